/*
 * Exports customers to CSV through MainForm's 入出力 button and imports them back, answering each
 * dialog by its type through OnDialog. On import, the mapping dialog pairs a CSV column with a
 * database field for each press of the attach button. A later import can reuse the previous
 * mapping through the restore button. The rows stored in the database are then compared field by
 * field with the originals, so a value that lands on the wrong row or column fails the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CRM;
using Xunit;
using static CRM.Tests.MainFormTests;

namespace CRM.Tests
{
    public class CsvTests
    {
        /// <summary>
        /// A depth-first walk of all nested controls, used to find the file dialog's editable combo
        /// box and its Open button without knowing their field names.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in All(c)) yield return inner;
            }
        }

        /// <summary>入出力 as the user runs it: the action works the InportExportForm.</summary>
        static void InportExport(MainForm form, string file, Action<Form> action)
        {
            using (OnDialog(f =>
            {
                // A dialog with an editable combo box is taken to be the file-open dialog, which
                // is sent the path and then Open.
                if (f is InportExportForm || f is Form_CSVConnect) action(f);
                else if (f is ExportForm)
                {
                    Field<TextBox>(f, "textBox_File").Text = file;
                    Field<Button>(f, "btn_OK").PerformClick();
                }
                else if (All(f).OfType<ComboBox>().Any(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                {
                    All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
                else f.DialogResult = DialogResult.OK;      // 追加の注意 and 完了
            }))
            {
                Click(form, "btn_Export_Click");
            }
        }

        [Fact]
        public void ExportedCustomersAreImportedAgainAsEqual()
        {
            MainForm form = Open();
            AddCustomers(form, "青木 一郎", "井上 二郎", "上田 三郎");
            string file = Path.Combine(Path.GetTempPath(), "crm-test.csv");
            InportExport(form, file, f => Field<Button>(f, "btn_Export").PerformClick());
            // Three customers give three lines, so the export writes no header line.
            Assert.Equal(3, File.ReadAllLines(file).Length);

            DataGridView grid = Field<DataGridView>(form, "CustomerDataGridView");
            var columns = new CRMDataSet().CRM.Columns;
            Action<Form> attach = f =>
            {
                ListBox csv = Field<ListBox>(f, "listBoxCSV"), db = Field<ListBox>(f, "listBoxDB");
                // Each grid column in turn onto its field: the unmapped ID (and, for the last, Image)
                // columns stay listed before it.
                for (int c = 1; c < grid.Columns.Count; c++)
                {
                    // The field index is the column's position in the CRM table; for example, a
                    // field after Image gets CSV index 2 and database index Image - 1.
                    int field = columns.IndexOf(grid.Columns[c].DataPropertyName);
                    if (field == (int)CustomerData.EColms.Image) continue;
                    csv.SelectedIndex = field > (int)CustomerData.EColms.Image ? 2 : 1;
                    db.SelectedIndex = Math.Min(field, (int)CustomerData.EColms.Image) - 1;
                    Field<Button>(f, "btnAttach").PerformClick();
                }
            };
            Action<Form> restore = f => Field<Button>(f, "btn_RoadCsvList").PerformClick();
            // Moving to the second customer before each import lets the check below confirm that
            // the editor and the grid selection still agree afterwards.
            Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toFirstData"), EventArgs.Empty);
            Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toNextData"), EventArgs.Empty);      // the second customer
            TextBox name = Field<TextBox>(Field<CustomerDataControl>(form, "customerDataControl1"), "txt_CustomerName");
            foreach (Action<Form> map in new[] { attach, restore })
            {
                InportExport(form, file, f =>
                {
                    if (f is InportExportForm) Field<Button>(f, "btn_Inport").PerformClick();
                    else { map(f); Field<Button>(f, "btnOK").PerformClick(); }
                });
                Assert.Equal(grid.SelectedRows[0].Cells["CustomerName"].Value, name.Text);   // the next save goes to the one shown
            }
            var rows = Stored().Select();
            // Three exported rows plus two imports of three rows each make nine.
            Assert.Equal(9, rows.Length);
            for (int i = 3; i < 9; i++)
            {
                foreach (System.Data.DataColumn col in columns)
                {
                    // Row i must equal row i % 3, so each import reproduces the three originals in
                    // order; ID and Image are left out because they are not mapped.
                    if (col.ColumnName != "ID" && col.ColumnName != "Image") Assert.Equal(rows[i % 3][col.ColumnName], rows[i][col.ColumnName]);
                }
            }
            form.Close();
        }

        [Fact]
        public void ShortRowsAndARestoredMappingKeepEachValueOnItsRow()
        {
            MainForm form = Open();
            string file = Path.Combine(Path.GetTempPath(), "crm-short.csv");
            // The file is written in code page 932 (Shift_JIS), and its middle row has a single
            // field.
            File.WriteAllLines(file, new[] { "山田,090,メモ", "田中", "佐藤,080,メモ2" }, System.Text.Encoding.GetEncoding(932));
            Action<Form, int, CustomerData.EColms> attach = (f, csv, field) =>
            {
                Field<ListBox>(f, "listBoxCSV").SelectedIndex = csv;
                // The database list starts at the field after ID, hence the - 1.
                Field<ListBox>(f, "listBoxDB").SelectedIndex = (int)field - 1;
                Field<Button>(f, "btnAttach").PerformClick();
            };
            // 名前 and 備考 by hand; then, the next time, a column onto メール by mistake before 前回の割り当てを実行.
            Action<Form>[] maps = {
                f => { attach(f, 0, CustomerData.EColms.CustomerName); attach(f, 1, CustomerData.EColms.Remarks); },
                f => { attach(f, 1, CustomerData.EColms.Mail); Field<Button>(f, "btn_RoadCsvList").PerformClick(); } };
            // The first import maps the columns by hand; the second makes a wrong mapping first
            // and then restores the previous one.
            foreach (Action<Form> map in maps)
            {
                InportExport(form, file, f =>
                {
                    if (f is InportExportForm) Field<Button>(f, "btn_Inport").PerformClick();
                    else { map(f); Field<Button>(f, "btnOK").PerformClick(); }
                });
            }
            // Each stored row concatenates its name, remarks and mail: the short row has no
            // remarks, and the mail is empty everywhere, so the stray mapping was replaced and no
            // value moved to another row.
            Assert.Equal("山田メモ 田中 佐藤メモ2 山田メモ 田中 佐藤メモ2 ",
                string.Concat(Stored().Select().Select(r => r["CustomerName"] + "" + r["Remarks"] + r["Mail"] + " ")));
            form.Close();
        }
    }
}
