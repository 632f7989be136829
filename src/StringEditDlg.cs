/*
 * Small text input dialog: the caller sets _EditStr and MaxString before ShowDialog and reads the
 * entered text back from _EditStr afterwards.
 */
using System;
using System.Windows.Forms;

namespace CRM
{
    public partial class StringEditDlg : Form
    {
        public string _EditStr = "";

        public int MaxString = -1;

        public StringEditDlg()
        {
            InitializeComponent();
    
        }

        private void StringEditDlg_Load(object sender, EventArgs e)
        {
            if (_EditStr != string.Empty)
                this.textBox1.Text = _EditStr;
            if (MaxString > 0)
                this.textBox1.MaxLength = MaxString;
        }

        /// <summary>
        /// The text is copied back on every close, Cancel included, so callers must check
        /// DialogResult before using it.
        /// </summary>
        private void StringEditDlg_FormClosing(object sender, FormClosingEventArgs e)
        {   
            this._EditStr = this.textBox1.Text;   

        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if ((this.Text.IndexOf("フリー項目") > -1) && (this.textBox1.Text.Length > 10))
            {
                MessageBox.Show("10文字以内で入力して下さい。");
                // None stops the OK button's own OK result from closing the dialog.
                this.DialogResult = DialogResult.None;
            }
                
        }
    }
}
