using System;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// 差し込みリスト: lists the fields MailForm.change_insertstring replaces and returns the
    /// clicked one, without the % marks, in SelectText.
    /// </summary>
    public partial class MargeForm : Form
    {
        public string SelectText = "";

        public MargeForm()
        {
            InitializeComponent();
        }

        private void listBox1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                SelectText = (string)listBox1.SelectedItem;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
