/*
 * Previews and prints a fax cover sheet. Load picks the template file from nSelect and stamps
 * today's date. SetParameter then turns the current customer row, the own-company data and the
 * date, pages and remarks boxes into parameter text for crmTemplate1. nSelect, crmDataSet1,
 * CurrentRow and myCompanyData must be set before the form loads, because Load reads them.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// FAX送付状の編集と印刷
    /// </summary>
    public partial class FaxEditForm : Form
    {
        /// <summary>
        /// Template choice: Load reads Template\Fax(nSelect+1).txt, so 1 opens Fax2.txt.
        /// </summary>
        public int nSelect;
        public CRMDataSet crmDataSet1;
        /// <summary>
        /// Row index into crmDataSet1.CRM.Rows; an index outside the table makes SetParameter
        /// throw.
        /// </summary>
        public int CurrentRow;
        public MyCompanyData myCompanyData;

        public FaxEditForm()
        {
            InitializeComponent();
        }

        private void FaxEditForm_Load(object sender, EventArgs e)
        {
            // 様式はプログラムのフォルダの Template\Fax1.txt, Fax2.txt (Shift_JIS)
            crmTemplate1.SetTemplateFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template\\Fax" + (nSelect + 1) + ".txt"));
            // Filled before SetParameter so the first preview already carries the date.
            textBox_Date.Text = DateTime.Today.ToString("yyyy年M月d日");
            SetParameter();
        }

        /// <summary>
        /// 宛先(顧客)・差出人(自社情報)・入力項目をパラメータ記述にしてプレビューを更新する
        /// </summary>
        private void SetParameter()
        {
            DataRow row = crmDataSet1.CRM.Rows[CurrentRow];
            // 会社FAXが無ければ個人のFAX
            string fax = row["CompanyFAX"].ToString();
            // When both columns are empty, ToFax is sent empty.
            if (fax == "")
            {
                fax = row["Fax"].ToString();
            }

            StringBuilder sb = new StringBuilder();
            AddParam(sb, "ToCompany", row["CompanyName"].ToString());
            AddParam(sb, "ToBelong", row["CompanyBelong"].ToString());
            AddParam(sb, "ToName", row["CustomerName"] + " " + row["Honorifics"]);
            AddParam(sb, "ToFax", fax);
            AddParam(sb, "FromCompany", myCompanyData.Company);
            AddParam(sb, "FromName", myCompanyData.Name);
            AddParam(sb, "FromAddress", myCompanyData.Address1 + " " + myCompanyData.Address2);
            AddParam(sb, "FromTel", myCompanyData.Tel);
            AddParam(sb, "FromFax", myCompanyData.Fax);
            AddParam(sb, "Date", textBox_Date.Text);
            AddParam(sb, "Pages", textBox_Pages.Text);

            // 備考は10文字目からが本文として読まれ、改行を含められる
            crmTemplate1.SetParameterText(sb.ToString(), "Bikou".PadRight(9) + textBox_Bikou.Text);
            // Repaints the preview with the new parameters.
            crmTemplate1.Invalidate();
        }

        // キー,"文字列",色(ARGB),サイズ(0はテンプレートの指定)
        private static void AddParam(StringBuilder sb, string key, string value)
        {
            // For key Pages and value 2 this appends Pages,"2",FF000000,0, which is opaque black
            // at the template's own size.
            sb.AppendLine(key + ",\"" + value + "\",FF000000,0");
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            SetParameter();
        }

        private void button_print_Click(object sender, EventArgs e)
        {
            // Binding the document first makes the printer chosen in the dialog apply to it.
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    printDocument1.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // HasMorePages stays false, so each print job is one page.
            crmTemplate1.Print(e);
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
