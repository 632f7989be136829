/*
 * Exercises the customer editor's contact history through its real dialogs: each helper registers
 * a dialog answerer and then calls the button handler that opens the dialog, and StoredHistory
 * reads the HistoryTable back from the profile database, so every check is on what was saved.
 * Helpers nest: AddToList answers a list dialog and, inside it, uses Type to answer the string
 * dialog that its Add button opens. Every test starts on a fresh profile through Open and closes
 * its main window at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CRM;
using Xunit;
using static CRM.Tests.MainFormTests;

namespace CRM.Tests
{
    public class HistoryTests
    {
        /// <summary>Runs the action on each open modal dialog of type T, as the user would (nested dialogs too).</summary>
        static IDisposable On<T>(Action<T> action) where T : Form
        {
            // OnDialog hands over every modal form; the type test lets only T's action run, and
            // disposing the returned timer stops the watching.
            return OnDialog(f => { if (f is T) action((T)f); });
        }

        /// <summary>The HistoryTable as stored in the profile's CRM.mdb.</summary>
        static CRMDataSet.HistoryTableDataTable StoredHistory()
        {
            CRMDataSetTableAdapters.HistoryTableTableAdapter adapter = new CRMDataSetTableAdapters.HistoryTableTableAdapter();
            // A new adapter pointed straight at the profile's CRM.mdb, so the read does not go
            // through any form's data set.
            adapter.Connection.ConnectionString = "Data Source=" + Path.Combine(DataFolder, "CRM.mdb");
            CRMDataSet.HistoryTableDataTable table = new CRMDataSet.HistoryTableDataTable();
            adapter.Fill(table);
            return table;
        }

        /// <summary>新規 in the editor: fills the history dialog and presses OK.</summary>
        static void NewEntry(CustomerDataControl editor, string title)
        {
            // The answerer is set up before the click because the dialog opens modally inside
            // Click and blocks there; the timer ticks in the dialog's own message loop and fills
            // it in.
            using (On<HistoryDlg>(d =>
            {
                Field<TextBox>(d, "txt_Title").Text = title;
                Field<TextBox>(d, "txt_Data").Text = title + "の内容";
                Field<Button>(d, "btn_Save").PerformClick();
            }))
            {
                Click(editor, "btn_CreateHistory_Click");
            }
        }

        /// <summary>Types text into the StringEditDlg that the action opens and presses OK.</summary>
        static void Type(string text, Action open)
        {
            using (On<StringEditDlg>(s =>
            {
                Field<TextBox>(s, "textBox1").Text = text;
                Field<Button>(s, "btn_OK").PerformClick();
            }))
            {
                open();
            }
        }

        /// <summary>一覧: adds an item in the list dialog that the action opens and presses OK.</summary>
        static void AddToList(string item, Action open)
        {
            using (On<CustomerFreeItem>(c =>
            {
                // Add opens a StringEditDlg on top of the list dialog; OnDialog gives that nested
                // dialog its own turn, so Type answers it before OK closes the list.
                Type(item, () => Field<Button>(c, "btn_Add").PerformClick());
                Field<Button>(c, "btn_OK").PerformClick();
            }))
            {
                open();
            }
        }

        [Fact]
        public void NewEntryIsStoredForTheCustomerAndShownAfterRestart()
        {
            MainForm form = Open();
            AddCustomers(form, "A", "B");
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            NewEntry(editor, "訪問");
            // Rows[1] is B, the last customer added and the one the editor shows, so its ID is the
            // key the new history row must carry.
            int b = (int)Stored().Rows[1]["ID"];
            CRMDataSet.HistoryTableDataTable stored = StoredHistory();
            Assert.Single(stored.Rows);
            Assert.Equal(b, stored.Rows[0]["CustomerID"]);
            Assert.Equal("訪問", stored.Rows[0]["Title"]);
            Assert.Equal("B", stored.Rows[0]["CustomerName"]);

            form.Close();
            MainForm again = Open(false);                                   // restart
            CustomerDataControl shown = Field<CustomerDataControl>(again, "customerDataControl1");
            DataGridView grid = Field<DataGridView>(shown, "dataGridView1");
            // Right after the restart, before any move, the history grid is empty.
            Assert.Equal(0, grid.Rows.Count);
            // B's dates are text that is no date (as a CSV may bring): B still shows its own fields and history.
            CRMDataSet.CRMDataTable customers = Field<CRMDataSet>(again, "CRMDataSet").CRM;
            // A gets remarks and a well-formed date, so a leftover from A would show if B's
            // unreadable values were skipped.
            customers.Rows[0]["Remarks"] = "Aの備考";
            customers.Rows[0]["UpdateDate"] = "2020年01月01日";
            customers.Rows[1]["Birthday"] = customers.Rows[1]["UpdateDate"] = "不明";
            // Move to A first, then to B, so B's fields must replace A's in the editor.
            Call(again, "btn_MoveData_Click", Field<Button>(again, "btn_toFirstData"), EventArgs.Empty);
            Call(again, "btn_MoveData_Click", Field<Button>(again, "btn_toLastData"), EventArgs.Empty);
            Assert.Equal("", Field<TextBox>(shown, "txt_Remarks").Text);
            Assert.Equal(DateTime.Today, Field<DateTimePicker>(shown, "dateTimePicker1").Value.Date);   // not A's date
            // B's one entry is still listed even though B's dates could not be read.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("訪問", grid.Rows[0].Cells["Title"].Value);
            again.Close();
        }

        [Fact]
        public void EditDeleteAndResetChangeTheStoredEntries()
        {
            MainForm form = Open();
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            AddCustomers(form, "A");
            NewEntry(editor, "他");
            AddCustomers(form, "B");
            NewEntry(editor, "一");
            NewEntry(editor, "二");
            DataGridView grid = Field<DataGridView>(editor, "dataGridView1");
            // The first of B's two entries; the edit dialog starts there and its Next button steps
            // to the second.
            grid.Rows[0].Selected = true;
            string counts = "";
            using (On<HistoryDlg>(d =>
            {
                counts += Field<TextBox>(d, "txt_Count").Text + " ";
                Field<TextBox>(d, "txt_Title").Text = "壱";
                Field<Button>(d, "btn_toNextData").PerformClick();
                counts += Field<TextBox>(d, "txt_Count").Text + " " + Field<TextBox>(d, "txt_Title").Text;
                Field<TextBox>(d, "txt_Title").Text = "弐";
                // Save comes after Next, yet both titles must be stored (壱 typed before Next, 弐
                // after), so paging must keep the first edit.
                Field<Button>(d, "btn_Save").PerformClick();
            }))
            {
                Click(editor, "btn_EditHistory_Click");
            }
            // 1/2 then 2/2: the dialog pages through B's entries only, not A's.
            Assert.Equal("1/2 2/2 二", counts);
            Assert.Equal(new[] { "他", "壱", "弐" }, Array.ConvertAll(StoredHistory().Select(), r => (string)r["Title"]));
            grid.Rows[1].Selected = true;
            // Row 1 of B's grid is 弐, the entry removed.
            Click(editor, "btn_DeleateHistory_Click");
            Assert.Equal(new[] { "他", "壱" }, Array.ConvertAll(StoredHistory().Select(), r => (string)r["Title"]));
            Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toFirstData"), EventArgs.Empty);
            using (Answer(DialogResult.OK)) Click(form, "btn_Delete_Click");           // 削除 of A takes its history
            Assert.Equal(new[] { "壱" }, Array.ConvertAll(StoredHistory().Select(), r => (string)r["Title"]));
            using (Answer(DialogResult.OK)) Click(form, "btn_Reset_Click");
            Assert.Empty(StoredHistory().Rows);
            form.Close();
        }

        [Fact]
        public void EmptyValuesAndNoSelectionAreShownAndSearched()
        {
            MainForm form = Open();
            AddCustomers(form, "A");
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            NewEntry(editor, "訪問");
            // An entry whose 内容 and 区分１ are empty (NULL) in the database.
            System.Data.DataRow row = Field<CRMDataSet>(editor, "cRMDataSet").HistoryTable.Rows[0];
            // Both columns are set to DBNull on the editor's own data set, written back and
            // reloaded, so the grid shows values as read from the database.
            row["Data"] = row["Group1"] = DBNull.Value;
            editor.UpdateTable();
            editor.FillTable();
            DataGridView grid = Field<DataGridView>(editor, "dataGridView1");
            TextBox data = Field<TextBox>(editor, "txt_Data");
            // A leftover value, so the assertion shows that the click cleared the box for the NULL
            // 内容.
            data.Text = "前の内容";
            Call(editor, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("", data.Text);
            grid.ClearSelection();                                          // Ctrl+click on the selected row
            Call(editor, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
            // With no row selected, a click must leave Edit disabled.
            Assert.False(Field<Button>(editor, "btn_EditHistory").Enabled);
            // 抽出 by the history's 区分１: it does not contain 電話.
            using (OnDialog(f =>
            {
                Field<ComboBox>(f, "cmb_kind").SelectedIndex = 5;
                Field<ComboBox>(f, "cmb_History").SelectedIndex = 2;
                Field<ComboBox>(f, "cmb_patern").SelectedIndex = 1;
                Field<TextBox>(f, "txt_string").Text = "電話";
                Field<Button>(f, "btn_Search").PerformClick();
            }))
            {
                Click(form, "btn_Extraction_Click");
            }
            // A NULL 区分１ must count as not containing the text, so the one customer stays in the
            // result.
            Assert.Equal(1, Field<DataGridView>(form, "extractionGridView1").Rows.Count);
            Assert.False(editor.SearchHistory((int)Stored().Rows[0]["ID"], "日付が", "電話", 1));   // a label typed in
            form.Close();
        }

        [Fact]
        public void LabelAndDivisionEditsAreKept()
        {
            MainForm form = Open();
            AddCustomers(form, "A");
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            object[] divisions = null;
            using (On<HistoryDlg>(d =>
            {
                Type("訪問先", () => Field<Button>(d, "btn_Free2").PerformClick());
                // GroupName3 opens the list dialog for 区分３, and 電話 is added there.
                AddToList("電話", () => Field<Button>(d, "btn_GroupName3").PerformClick());
                ComboBox group = Field<ComboBox>(d, "cmb_Group3");
                divisions = new object[group.Items.Count];
                // Copied inside the answerer, before Save closes the dialog, so the check sees the
                // combo as it stood after the list was edited.
                group.Items.CopyTo(divisions, 0);
                group.Text = "電話";
                Field<Button>(d, "btn_Save").PerformClick();
            }))
            {
                Click(editor, "btn_CreateHistory_Click");
            }
            Assert.Equal(new object[] { "電話" }, divisions);
            Assert.Equal("電話", StoredHistory().Rows[0]["Group3"]);
            // A new CustomerFreeItem has its own lists, so 電話 being there shows the edit outlived
            // the dialog that made it.
            Assert.Equal(new[] { "電話" }, new CustomerFreeItem().Division3.ToArray());
            // FreeItem.ini is read as Shift_JIS; its line index 1 must hold the label typed
            // through Free2.
            string[] labels = File.ReadAllLines(Path.Combine(DataFolder, "FreeItem.ini"), System.Text.Encoding.GetEncoding("Shift_JIS"));
            Assert.Equal("訪問先", labels[1]);
            form.Close();
        }

        [Fact]
        public void PickListEditsAreSavedAndListed()
        {
            MainForm form = Open();
            AddCustomers(form, "A");
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            CustomerAddressTabControl tab = Field<CustomerAddressTabControl>(editor, "customerAddressTabControl1");
            // The editor and the address tab each have one btn_EditList_Click; the sender button
            // chooses which list is edited.
            AddToList("顧客", () => Call(editor, "btn_EditList_Click", Field<Button>(editor, "btn_Group1"), EventArgs.Empty));
            AddToList("紹介", () => Call(editor, "btn_EditList_Click", Field<Button>(editor, "btn_Group2"), EventArgs.Empty));
            AddToList("営業部", () => Call(tab, "btn_EditList_Click", Field<Button>(tab, "btn_Belong"), EventArgs.Empty));
            AddToList("部長", () => Call(tab, "btn_EditList_Click", Field<Button>(tab, "btn_Position"), EventArgs.Empty));
            Assert.Equal("顧客 紹介 営業部 部長", string.Join(" ", new[] {
                Field<ComboBox>(editor, "cmb_Group1").Items[0], Field<ComboBox>(editor, "cmb_Group2").Items[0],
                Field<ComboBox>(tab, "cmb_Belong").Items[0], Field<ComboBox>(tab, "cmb_Position").Items[0] }));
            CustomerFreeItem saved = new CustomerFreeItem();
            // A new CustomerFreeItem shows all four items too, not just the combos on screen.
            Assert.Equal("顧客 紹介 営業部 部長", string.Join(" ", saved.Group1[0], saved.Group2[0], saved.Belong[0], saved.Position[0]));
            form.Close();
        }
    }
}
