/*
 * Shared harness plus the main-window tests. Open builds a MainForm on the profile folder, wiped
 * unless asked otherwise, and the static helpers reach private members by reflection: Call and
 * Click run methods by name, Field reads fields, and Stored reads the CRM table back from CRM.mdb.
 * OnDialog, Answer and AnswerFile return WinForms timers that, while alive, look for modal dialogs
 * every 200 ms and answer them, so a handler blocked in ShowDialog can be driven from the same
 * thread. The other test classes import these through using static.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using Xunit;

namespace CRM.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The ApplicationData\SampleWorks\CRM folder, where CRM.mdb, Setting.crm, FreeItem.ini and
        /// the Picture folder are read; Open deletes it, so running the tests wipes whatever data
        /// it holds.
        /// </summary>
        internal static readonly string DataFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SampleWorks", "CRM");

        /// <summary>
        /// The last window opened; its remoting server must be released before the next MainForm
        /// loads.
        /// </summary>
        static MainForm last;

        /// <summary>The main window on a fresh profile, loaded as the program starts it.</summary>
        internal static MainForm Open(bool freshProfile = true)
        {
            // Open(false) keeps the folder, which is how the tests restart on the data a closed
            // window saved.
            if (freshProfile && Directory.Exists(DataFolder)) Directory.Delete(DataFolder, true);
            if (last != null) IpcTests.ReleaseServer(last);        // MainForm_Load starts Server() anew
            MainForm form = last = new MainForm();
            // Show runs the Load handler; DoEvents then lets the queued messages run before the
            // test touches controls.
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static object Call(object target, string method, params object[] args)
        {
            // Public and non-public instance methods are searched; the first one with a matching
            // name and parameter count wins, so overloads of equal count are not told apart.
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                // Invoke wraps anything the method throws in a TargetInvocationException.
                if (m.Name == method && m.GetParameters().Length == args.Length) return m.Invoke(target, args);
            }
            throw new MissingMethodException(method);
        }

        /// <summary>A button handler as a click calls it.</summary>
        internal static void Click(object target, string handler)
        {
            // A null sender with EventArgs.Empty, which is all these handlers get in the tests.
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>Answers every modal dialog (message boxes included) that opens while it lives.</summary>
        internal static IDisposable Answer(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it with that result, message boxes
            // included.
            return OnDialog(f => f.DialogResult = result);
        }

        /// <summary>
        /// Runs the action once on each modal dialog that comes to the top while it lives, as the
        /// user would; a dialog opened from inside the action gets its own turn.
        /// </summary>
        internal static IDisposable OnDialog(Action<Form> action)
        {
            // seen makes each dialog handled once, even while it stays open across many ticks.
            var seen = new System.Collections.Generic.HashSet<Form>();
            // A WinForms timer ticks on the UI thread from whatever message loop runs, and a modal
            // dialog runs its own, so it fires while the test's click is still blocked in
            // ShowDialog.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form top = null;
                foreach (Form f in Application.OpenForms)
                {
                    // Takes the last unseen modal form listed, one per tick.
                    if (f.Modal && !seen.Contains(f)) top = f;
                }
                if (top == null) return;
                seen.Add(top);
                // Run outside the tick, so that the timer can tick again inside a nested dialog.
                top.BeginInvoke(new MethodInvoker(delegate
                {
                    // If the action throws, the dialog is cancelled instead of left waiting, and
                    // the exception goes no further.
                    try { action(top); }
                    catch { top.DialogResult = DialogResult.Cancel; }
                }));
            };
            timer.Start();
            // The timer is the IDisposable; disposing it stops the ticks, so answering ends with
            // the using block.
            return timer;
        }

        /// <summary>Runs 抽出 with one text condition: 項目 by its index, and the text it is to contain.</summary>
        static void Extract(MainForm form, int item, string text)
        {
            using (OnDialog(f =>
            {
                // The index chooses the field the condition tests; the dialog's other settings
                // stay at their defaults.
                Field<ComboBox>(f, "cmb_Item").SelectedIndex = item;
                Field<TextBox>(f, "txt_string").Text = text;
                Field<Button>(f, "btn_Search").PerformClick();
            }))
            {
                Click(form, "btn_Extraction_Click");
            }
        }

        internal static T Field<T>(object target, string name)
        {
            // Only fields on the runtime type are searched, so a private field of a base class is
            // not found; a name that matches nothing ends in a NullReferenceException from
            // GetValue.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Answers the next file dialog with this path, as typing it and pressing Open/Save does.</summary>
        internal static IDisposable AnswerFile(string path)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            // With no seen set, it answers the first modal form on every tick until disposed, by
            // typing into the editable combo box and pressing the button captioned Open or Save.
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal) continue;
                    Find<ComboBox>(f, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    Find<Button>(f, b => b.Text == "Open" || b.Text == "Save").PerformClick();
                    // One dialog per tick.
                    break;
                }
            };
            timer.Start();
            return timer;
        }

        private static T Find<T>(Control parent, Predicate<T> match) where T : Control
        {
            // Depth first: a control is tested before its children, and its children before its
            // later siblings; null when nothing matches.
            foreach (Control c in parent.Controls)
            {
                if (c is T && match((T)c)) return (T)c;
                T inner = Find<T>(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>The CRM table as stored in the profile's CRM.mdb.</summary>
        internal static CRMDataSet.CRMDataTable Stored()
        {
            // Same reading as StoredHistory, for the CRM table.
            CRMDataSetTableAdapters.CRMTableAdapter adapter = new CRMDataSetTableAdapters.CRMTableAdapter();
            adapter.Connection.ConnectionString = "Data Source=" + Path.Combine(DataFolder, "CRM.mdb");
            CRMDataSet ds = new CRMDataSet();
            adapter.Fill(ds.CRM);
            return ds.CRM;
        }

        [Fact]
        public void AddTypeAndSave()
        {
            MainForm form = Open();
            AddCustomers(form, "青木 一郎", "井上 二郎", "上田 三郎");
            Assert.Equal(new[] { "青木 一郎", "井上 二郎", "上田 三郎" }, Array.ConvertAll(Stored().Select(), r => (string)r["CustomerName"]));
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            CustomerAddressTabControl tab = Field<CustomerAddressTabControl>(editor, "customerAddressTabControl1");
            Field<TextBox>(tab, "txt_Address1").Text = "東京都千代田区1-1";
            Field<TextBox>(tab, "txt_CompanyName").Text = "上田商事";
            Call(editor, "Item_Leave", tab, EventArgs.Empty);                    // leaving the tab saves
            Field<TextBox>(editor, "txt_Kana").Text = "ｳｴﾀﾞ";
            // Save-and-quit must write the pending kana edit and dispose the window.
            Click(form, "btn_Save_Click");                                          // 保存・終了
            Assert.Equal("ｳｴﾀﾞ", Stored().Rows[2]["Kana"]);
            Assert.True(form.IsDisposed);

            // The restart shows the address-tab fields kept, not only the editor's own fields.
            form = Open(false);                                                     // restart
            Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toLastData"), EventArgs.Empty);
            tab = Field<CustomerAddressTabControl>(Field<CustomerDataControl>(form, "customerDataControl1"), "customerAddressTabControl1");
            Assert.Equal("東京都千代田区1-1", Field<TextBox>(tab, "txt_Address1").Text);
            Assert.Equal("上田商事", Field<TextBox>(tab, "txt_CompanyName").Text);
            form.Close();
        }

        [Fact]
        public void MainWindowShowsItsControlsWhole()
        {
            MainForm form = Open();
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            var controls = new System.Collections.Generic.List<Control>();
            foreach (Control c in Field<SplitContainer>(form, "splitContainer1").Panel1.Controls) controls.Add(c); // the top buttons
            foreach (string name in new[] { "txt_Remarks", "btn_CreateHistory", "btn_EditHistory", "btn_DeleateHistory", "pic_QR" })
            {
                controls.Add(Field<Control>(editor, name));
            }
            foreach (Control c in controls)
            {
                // Bounds are in the parent's coordinates, so they are turned into screen
                // coordinates to compare against each ancestor's client area.
                System.Drawing.Rectangle r = c.Parent.RectangleToScreen(c.Bounds);
                for (Control p = c.Parent; p != null; p = p.Parent)
                {
                    // Every ancestor up to the form must hold the whole rectangle, or the control
                    // is clipped somewhere.
                    Assert.True(p.RectangleToScreen(p.ClientRectangle).Contains(r), c.Name + " is cut off");
                }
            }
            form.Close();
        }

        /// <summary>Adds customers with these names through the editor, as 追加 and typing do.</summary>
        internal static void AddCustomers(MainForm form, params string[] names)
        {
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            foreach (string name in names)
            {
                // AddData starts a new, empty customer in the editor.
                Call(form, "AddData");
                Field<TextBox>(editor, "txt_CustomerName").Text = name;
                // Leaving the field stores the typed name; without this the new row keeps no name.
                Call(editor, "Item_Leave", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void NavigationAndSortingMoveTheEditor()
        {
            MainForm form = Open();
            AddCustomers(form, "C", "A", "B");
            TextBox name = Field<TextBox>(Field<CustomerDataControl>(form, "customerDataControl1"), "txt_CustomerName");
            Label counter = Field<Label>(form, "lbl_Select");
            string seen = "";
            foreach (string button in new[] { "btn_toFirstData", "btn_toNextData", "btn_toNextData", "btn_toNextData", "btn_toBeforeData", "btn_toLastData" })
            {
                Call(form, "btn_MoveData_Click", Field<Button>(form, button), EventArgs.Empty);
                seen += name.Text + counter.Text + " ";
            }
            // Trace over rows C, A, B: First gives C 1/3, Next A 2/3, Next B 3/3, Next at the end
            // stays B 3/3, Before A 2/3, Last B 3/3.
            Assert.Equal("C1/3 A2/3 B3/3 B3/3 A2/3 B3/3 ", seen);

            // The buttons only move the selection; a click on the list's current row, raised before
            // the selection moves as Mono does, shows that row's customer and the next save goes to it.
            DataGridView grid = Field<DataGridView>(form, "CustomerDataGridView");
            int clicked = grid.CurrentCell.RowIndex;
            // Moves to the other end, so the click below is on a row that is no longer selected.
            Call(form, "btn_MoveData_Click", Field<Button>(form, clicked == 0 ? "btn_toLastData" : "btn_toFirstData"), EventArgs.Empty);
            Call(grid, "OnCellClick", new DataGridViewCellEventArgs(1, clicked));
            Assert.Equal(grid.Rows[clicked].Cells["CustomerName"].Value, name.Text);
            Field<TextBox>(Field<CustomerDataControl>(form, "customerDataControl1"), "txt_Kana").Text = "ｸﾘｯｸ";
            Call(Field<CustomerDataControl>(form, "customerDataControl1"), "Item_Leave", null, EventArgs.Empty);
            // Exactly one row has the clicked customer's name, and it alone got the kana.
            Assert.Equal(new[] { "ｸﾘｯｸ" }, Array.ConvertAll(Stored().Select("CustomerName = '" + name.Text + "'"), r => (string)r["Kana"]));
            Assert.Single(Stored().Select("Kana = 'ｸﾘｯｸ'"));

            // After sorting, First follows the grid's display order: ascending by name puts A
            // first.
            grid.Sort(grid.Columns["CustomerName"], System.ComponentModel.ListSortDirection.Ascending);
            Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toFirstData"), EventArgs.Empty);
            Assert.Equal("A", name.Text);
            grid.Sort(grid.Columns["CustomerName"], System.ComponentModel.ListSortDirection.Descending);
            grid.Sort(grid.Columns["CustomerName"], System.ComponentModel.ListSortDirection.Ascending);
            Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toFirstData"), EventArgs.Empty);
            Assert.Equal("C", name.Text);
            form.Close();
        }

        [Fact]
        public void PictureIsReadAndRemoved()
        {
            MainForm form = Open();
            AddCustomers(form, "A", "B");
            string picture = Path.Combine(Path.GetTempPath(), "crm-test.png");
            // A 4 x 4 bitmap, so the width check later shows this very file is displayed.
            using (var bmp = new System.Drawing.Bitmap(4, 4)) bmp.Save(picture);
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            Action move = () => Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toFirstData"), EventArgs.Empty);
            move();
            // AnswerFile types the path into the file dialog the handler opens.
            using (AnswerFile(picture)) Click(editor, "btn_ReadImage_Click");
            Assert.NotNull(editor.pic_Image.Image);
            string id = Stored().Rows[0]["ID"].ToString();
            // The Image column holds the customer's ID, and the picture is copied to Picture\<ID>
            // in the profile.
            Assert.Equal(id, Stored().Rows[0]["Image"]);
            Assert.True(File.Exists(Path.Combine(DataFolder, "Picture", id)));
            Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toNextData"), EventArgs.Empty);
            Assert.Null(editor.pic_Image.Image);                                   // B has no picture
            // A click on A loads it twice under Mono (RowEnter and CellClick): it shows at once.
            Call(Field<DataGridView>(form, "CustomerDataGridView"), "OnCellClick", new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(4, editor.pic_Image.Image.Width);
            move();
            Call(form, "AddData");                                                  // 追加 from A: an empty customer
            // A new customer added while A was shown must not carry A's picture.
            Assert.Null(editor.pic_Image.Image);
            move();
            Click(editor, "btn_DeleteImage_Click");
            Assert.Null(editor.pic_Image.Image);
            // Deleting sets the column to an empty string and removes the file.
            Assert.Equal("", Stored().Rows[0]["Image"]);
            Assert.False(File.Exists(Path.Combine(DataFolder, "Picture", id)));
            // A's picture file gone from the folder: A still shows its own 登録・更新日, in an empty box.
            using (AnswerFile(picture)) Click(editor, "btn_ReadImage_Click");
            File.Delete(Path.Combine(DataFolder, "Picture", id));
            // B gets a date of its own, so a leftover of B's date would show on A.
            Field<CRMDataSet>(form, "CRMDataSet").CRM.Rows[1]["UpdateDate"] = "2020/01/01";
            Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toNextData"), EventArgs.Empty);
            move();
            // Today is A's own date from when it was added, not B's 2020 date.
            Assert.Equal(DateTime.Today, Field<DateTimePicker>(editor, "dateTimePicker1").Value.Date);
            Assert.Null(editor.pic_Image.Image);
            form.Close();
        }

        [Fact]
        public void ExtractionShowsMatchesAndTicksPrint()
        {
            MainForm form = Open();
            AddCustomers(form, "青木", "井上", "青山");
            DataGridView list = Field<DataGridView>(form, "CustomerDataGridView");
            list.Sort(list.Columns["CustomerName"], System.ComponentModel.ListSortDirection.Descending);
            // Two of the three names contain 青, so two rows are extracted.
            Extract(form, 1, "青");
            DataGridView extraction = Field<DataGridView>(form, "extractionGridView1");
            Assert.True(extraction.Visible);
            Assert.Equal(2, extraction.Rows.Count);
            // The arrows move the one highlighted row, and the editor and counter follow it.
            TextBox name = Field<TextBox>(Field<CustomerDataControl>(form, "customerDataControl1"), "txt_CustomerName");
            // Expected texts are built from the rows themselves, so the check does not depend on
            // the extraction's row order.
            string seen = "", first = "1/2" + extraction.Rows[0].Cells["CustomerName"].Value, second = "2/2" + extraction.Rows[1].Cells["CustomerName"].Value;
            foreach (string button in new[] { "btn_toFirstData", "btn_toNextData", "btn_toBeforeData", "btn_toLastData" })
            {
                Call(form, "btn_MoveData_Click", Field<Button>(form, button), EventArgs.Empty);
                seen += Field<Label>(form, "lbl_Select").Text + name.Text + extraction.SelectedRows.Count + " ";
            }
            // Each move leaves exactly one selected row, with counter and name following it.
            Assert.Equal(first + "1 " + second + "1 " + first + "1 " + second + "1 ", seen);
            int print = (int)CustomerData.EColms.Print;
            Call(extraction, "OnCellClick", new DataGridViewCellEventArgs(print, 1));     // before the selection moves, as Mono does
            Assert.Equal(extraction.Rows[1].Cells["CustomerName"].Value, name.Text);
            // Ticking Print on extraction row 1 must store true for that customer alone, the third
            // stored row.
            Call(form, "extractionGridView1_CellContentClick", extraction, new DataGridViewCellEventArgs(print, 1));
            Assert.Equal(new[] { false, false, true }, Array.ConvertAll(Stored().Select(), r => (bool)r["Print"]));
            Click(form, "btn_EndExtraction_Click");
            Assert.True(Field<DataGridView>(form, "CustomerDataGridView").Visible);

            // A customer with no date (as imported from a CSV without one) matches no date condition;
            // 以降 and 以前 take in the day given.
            Field<CRMDataSet>(form, "CRMDataSet").CRM.Rows[1]["UpdateDate"] = "";
            // Patterns 0, 2 and 3 with today's date must each keep the two customers dated today
            // and drop row 1, whose date is now empty.
            foreach (int pattern in new[] { 0, 2, 3 })
            {
                using (OnDialog(f =>
                {
                    Field<ComboBox>(f, "cmb_kind").SelectedIndex = 1;                  // 登録・更新日で
                    Field<ComboBox>(f, "cmb_datepatern").SelectedIndex = pattern;     // と一致する, 以降, 以前
                    Field<TextBox>(f, "txt_string").Text = DateTime.Today.ToString("yyyy/MM/dd");
                    Field<Button>(f, "btn_Search").PerformClick();
                }))
                {
                    Click(form, "btn_Extraction_Click");
                }
                Assert.Equal(2, extraction.Rows.Count);
            }
            Extract(form, 6, "0");  // 登録区分, a number
            Assert.Equal(3, extraction.Rows.Count);

            // 名前 ends with 青山, または 名前 (then フリガナ) ends with the text: 上, one letter shorter
            // than each text, matches neither, and a null フリガナ passes over that customer alone.
            CRMDataSet.CRMDataTable table = Field<CRMDataSet>(form, "CRMDataSet").CRM;
            table.Rows[0]["Kana"] = "ｱｵｷ";
            table.Rows[1]["CustomerName"] = "上";
            table.Rows[1]["Kana"] = DBNull.Value;
            // With 青木: row 0 ends with 青木, row 2 with 青山, row 1 (上) matches neither, so 2. With ｷ
            // on フリガナ: row 0's ｱｵｷ matches, row 1's null kana is passed over, row 2 matches 青山, so
            // 2.
            foreach (string text in new[] { "青木", "ｷ" })
            {
                using (OnDialog(f =>
                {
                    Field<ComboBox>(f, "cmb_Item").SelectedIndex = 1;
                    Field<TextBox>(f, "txt_string").Text = "青山";
                    Field<ComboBox>(f, "cmb_patern").SelectedIndex = 5;
                    Field<RadioButton>(f, "rdo_or").Checked = true;
                    Field<ComboBox>(f, "cmb_Item2").SelectedIndex = text == "ｷ" ? 2 : 1;
                    Field<TextBox>(f, "txt_string2").Text = text;
                    Field<ComboBox>(f, "cmb_patern2").SelectedIndex = 5;
                    Field<Button>(f, "btn_Search").PerformClick();
                }))
                {
                    Click(form, "btn_Extraction_Click");
                }
                Assert.Equal(2, extraction.Rows.Count);
            }
            table.Rows[1]["CustomerName"] = DBNull.Value;                              // so does a null 名前
            Extract(form, 1, "青");
            // Row 1's null name drops out without error, leaving 青木 and 青山.
            Assert.Equal(2, extraction.Rows.Count);
            form.Close();
        }

        [Fact]
        public void SearchFindsNextAndPreviousAndSaysWhenNone()
        {
            MainForm form = Open();
            AddCustomers(form, "青木", "井上", "青山");
            Call(form, "btn_MoveData_Click", Field<Button>(form, "btn_toFirstData"), EventArgs.Empty);
            TextBox name = Field<TextBox>(Field<CustomerDataControl>(form, "customerDataControl1"), "txt_CustomerName");
            string seen = "";
            using (OnDialog(f =>
            {
                // Any dialog other than SearchForm is the no-match message; it is recorded and
                // dismissed.
                if (!(f is SearchForm)) { seen += "(none) "; f.DialogResult = DialogResult.OK; return; }
                // 条件2 by 履歴の文字列で, then 条件2なし and かつ again: its history item goes with the rest.
                Field<RadioButton>(f, "rdo_and").Checked = true;
                Field<ComboBox>(f, "cmb_kind2").SelectedIndex = 5;
                foreach (string button in new[] { "rdo_notserch2", "rdo_and", "rdo_notserch2" })
                {
                    Field<RadioButton>(f, button).Checked = true;
                    seen += Field<ComboBox>(f, "cmb_History2").Visible ? "履歴 " : "";
                }
                Field<ComboBox>(f, "cmb_Item").SelectedIndex = 1;
                Field<TextBox>(f, "txt_string").Text = "青";
                // Trace from 青木: after gives 青木, after 青山, before 青木, before finds none and stays
                // on 青木, after 青山, after finds none and stays on 青山.
                foreach (string button in new[] { "btn_seachafter", "btn_seachafter", "btn_seachbefore", "btn_seachbefore", "btn_seachafter", "btn_seachafter" })
                {
                    Field<Button>(f, button).PerformClick();
                    Application.DoEvents();
                    seen += name.Text + " ";
                }
                f.Close();
            }))
            {
                Click(form, "btn_Search_Click");
            }
            // (none) comes before the name because the message is answered during the click,
            // before the name is read.
            Assert.Equal("青木 青山 青木 (none) 青木 青山 (none) 青山 ", seen);
            form.Close();
        }

        [Fact]
        public void ProfileAndSettingsAreKeptAfterRestart()
        {
            MainForm form = Open();
            using (OnDialog(f =>
            {
                Field<TextBox>(f, "textBox_Company").Text = "山田商事";
                Field<Button>(f, "btn_OK").PerformClick();
            }))
            {
                Click(form, "btn_MyCompany_Click");
            }
            using (OnDialog(f =>
            {
                Field<TextBox>(f, "textBox_SMTPServer").Text = "127.0.0.1";
                Field<Button>(f, "btn_OK").PerformClick();
            }))
            {
                Click(form, "btn_Setting_Click");
            }
            form.Close();
            form = Open(false);
            Assert.Equal("山田商事", Field<MyCompanyData>(form, "myCompanyData").Company);
            // Setting.crm is read as lines of key=value text.
            Assert.Contains("SMTP Server=127.0.0.1", File.ReadAllLines(Path.Combine(DataFolder, "Setting.crm")));
            form.Close();
        }

        [Fact]
        public void HarmlessMistakesOnlyShowAMessage()
        {
            MainForm form = Open();
            string seen = "";
            using (OnDialog(f =>
            {
                // Records each dialog's type in the order it opens.
                seen += f.GetType().Name + " ";
                if (f is SearchForm)
                {
                    Field<Button>(f, "btn_seachafter").PerformClick();    // no search text
                    f.Close();
                }
                else if (f is MailForm) f.Close();
                else f.DialogResult = DialogResult.OK;
            }))
            {
                Click(form, "btn_Search_Click");                           // empty list: nothing opens
                Click(form, "btn_Delete_Click");                           // nothing selected
                Click(form, "btn_Mail_Click");                             // no customers
                AddCustomers(form, "青木");
                Click(form, "btn_Mail_Click");                             // nobody to send to
                Click(form, "btn_Search_Click");
                // The empty list's search opens nothing, so the first three messages come from
                // Delete and the two mail clicks, and the last from searching with no text inside
                // SearchForm.
                Assert.Equal("MessageBoxForm MessageBoxForm MessageBoxForm SearchForm MessageBoxForm ", seen);

                CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
                Field<TextBox>(editor, "txt_Mail").Text = "aoki@example.jp";
                Field<CheckBox>(editor, "chk_HopeMail").Checked = true;
                Call(editor, "Item_Leave", null, EventArgs.Empty);
                Click(form, "btn_Mail_Click");                             // 一斉メール opens
            }
            Assert.EndsWith("MailForm ", seen);
            // Still one customer: none of these clicks added or removed any.
            Assert.Single(Stored().Rows);

            form.mailsend = true;                                          // closing during a bulk send asks
            using (Answer(DialogResult.Cancel)) form.Close();
            // Cancel on the question keeps the window open.
            Assert.False(form.IsDisposed);
            form.mailsend = false;
            // Cleared, so this Close goes through without asking.
            form.Close();
        }

        [Fact]
        public void CopyDeleteAndReset()
        {
            MainForm form = Open();
            DataGridView grid = Field<DataGridView>(form, "CustomerDataGridView");
            AddCustomers(form, "A", "B");
            grid.Rows[0].Selected = true;
            // Copy appends a duplicate of the selected A at the end.
            using (Answer(DialogResult.OK)) Click(form, "btn_Copy_Click");
            Assert.Equal(new[] { "A", "B", "A" }, Array.ConvertAll(Stored().Select(), r => (string)r["CustomerName"]));
            grid.Rows[1].Selected = true;
            using (Answer(DialogResult.OK)) Click(form, "btn_Delete_Click");
            Assert.Equal(new[] { "A", "A" }, Array.ConvertAll(Stored().Select(), r => (string)r["CustomerName"]));

            // 削除 in the extraction view, of the customer that is also the main list's current row.
            AddCustomers(form, "Ono", "Kato");
            // Row 3 is Kato, made current in the main list.
            Call(grid, "OnCellClick", new DataGridViewCellEventArgs(1, 3));
            Extract(form, 1, "o");
            DataGridView extraction = Field<DataGridView>(form, "extractionGridView1");
            // The extraction holds Ono and Kato; row 1 is Kato, the customer also current in the
            // main list.
            Call(extraction, "OnCellClick", new DataGridViewCellEventArgs(1, 1));
            using (Answer(DialogResult.OK)) Click(form, "btn_Delete_Click");
            Assert.Equal(new[] { "A", "A", "Ono" }, Array.ConvertAll(Stored().Select(), r => (string)r["CustomerName"]));
            // The extraction drops the deleted row and keeps Ono.
            Assert.Equal(1, extraction.Rows.Count);
            Assert.Equal("Ono", extraction.Rows[0].Cells["CustomerName"].Value);
            // Deleting the last one leaves the editor off, with nobody to show, and the list on.
            using (Answer(DialogResult.OK)) Click(form, "btn_Delete_Click");
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            // No customer left to show, so the editor is disabled while the extraction stays
            // usable.
            Assert.False(editor.Enabled);
            Assert.True(extraction.Enabled);
            using (Answer(DialogResult.OK)) Click(form, "btn_Reset_Click");
            // Reset with OK empties the stored table.
            Assert.Empty(Stored().Rows);
            Call(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));   // an empty list's header
            form.Close();
        }
    }
}
