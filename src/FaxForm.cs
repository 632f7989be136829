using System;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// FAX送付状の様式選択
    /// </summary>
    public partial class FaxForm : Form
    {
        /// <summary>
        /// 選んだ様式 (0 = 標準, 1 = 表形式)。FaxEditForm が Template\Fax(nSelect+1).txt を読む。
        /// </summary>
        public int nSelect = 0;

        public FaxForm()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            nSelect = radioButton2.Checked ? 1 : 0;
        }
    }
}
