using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CRM.Properties;

namespace CRM
{
    /// <summary>
    /// エクスポート: writes the rows of datagrid to a CSV file in the form the import reads back:
    /// Shift_JIS, comma-separated, one line a row, every column in grid order.
    /// </summary>
    public partial class ExportForm : Form
    {
        public DataGridView datagrid;

        public ExportForm()
        {
            InitializeComponent();
        }

        private void btn_Browse_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sf.Filter = Resources.CSV_Filter;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                textBox_File.Text = sf.FileName;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (textBox_File.Text == string.Empty)
            {
                MessageBox.Show("出力ファイルを指定して下さい。", "確認");
                DialogResult = DialogResult.None;
                return;
            }
            StreamWriter sw;
            try
            {
                // Code page 932 is Shift_JIS, the encoding the import reads.
                sw = new StreamWriter(textBox_File.Text, false, Encoding.GetEncoding(932));
            }
            catch
            {
                MessageBox.Show("ファイルを開けません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DialogResult = DialogResult.None;
                return;
            }
            // No header line: the import takes every line as a customer.
            List<string> cells = new List<string>();
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                cells.Clear();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cells.Add(Convert.ToString(cell.Value));
                }
                sw.WriteLine(string.Join(",", cells.ToArray()));
            }
            sw.Close();
        }
    }
}
