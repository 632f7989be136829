/*
 * Shows one customer's record for viewing and editing: the personal fields, a picture, a QR code
 * built from the contact data, and that customer's history entries from HistoryTable. SetData
 * fills the controls from a CustomerData and narrows the history grid to that customer, and
 * GetData reads the controls back into a CustomerData. An edit stamps the update date through
 * Item_TextChanged, and leaving a field saves through SaveAll and MainForm. History entries are
 * added, edited and deleted through HistoryDlg, and every change is written with UpdateTable and
 * reloaded with FillTable through the table adapter. MainForm must be assigned before any save,
 * image or history handler runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using QRMAKERADLib;


namespace CRM
{
    public partial class CustomerDataControl : UserControl
    {
        /// <summary>
        /// Per-user application data folder. It is placed between the two resource parts of
        /// connectString.
        /// </summary>
        private static string appDataString = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        
        /// <summary>
        /// Set by the owner. SaveAll, both image buttons and AddHistoryData call through it, so a
        /// null value makes them throw.
        /// </summary>
        public MainForm MainForm;
        /// <summary>
        /// Supplies the PICTUREBOX folder, the SETTING file read by DrawQR and the HISTORY CSV read
        /// by LoadEasyMitData.
        /// </summary>
        private TextSerialize ts = new TextSerialize();
        /// <summary>
        /// Assigned to the adapter's connection before every Fill and Update, so the database is
        /// found under the user's application data folder.
        /// </summary>
        private string connectString = CRM.Properties.Resources.ConnectString_before 
            + appDataString + CRM.Properties.Resources.ConnectString_after;

        /// <summary>
        /// Rebuilt by LoadEasyMitData on each SetData with eleven text columns filled from the
        /// HISTORY CSV. ChangeMitData searches it.
        /// </summary>
        public DataTable dtHistory;
        /// <summary>
        /// Customer ID last given to LoadEasyMitData. ChangeMitData matches column 10 against it as
        /// text.
        /// </summary>
        private int ComID;

        public CustomerDataControl()
        {
            // Must run first, because every control used below, pic_Image included, is created
            // there.
            InitializeComponent();
            // A picture is loaded as its location is set. Mono otherwise loads it in the background
            // with one WebClient: a second set while it loads (a click raises RowEnter and
            // CellClick) fails and leaves the "loading" placeholder.
            pic_Image.WaitOnLoad = true;
        }
        private void CustomerDataControl_Load(object sender, EventArgs e)
        {
            // Fills the two group combo lists once from the stored lists.
            ListSet();

            // Gives the address tab control a reference back to this control.
            customerAddressTabControl1.datacontrol = this;

            txt_Remarks.ScrollBars = ScrollBars.Vertical;
        }

        #region Customerｸﾗｽに情報を取得する
        /// <summary>
        /// 入力されたデータを取得する（Customerｸﾗｽへ）
        /// </summary>
        /// <returns>顧客クラスへ</returns>
        public CustomerData GetData()
        {
            // The object actually returned comes from the address tab's TabGetData. The lines
            // below write this control's own fields onto it.
            CustomerData customerData = new CustomerData();

            customerData = customerAddressTabControl1.TabGetData();

            customerData.Name = txt_CustomerName.Text;
            customerData.Honorifics = cmb_Honorifics.Text;
            customerData.Kana = txt_Kana.Text;
            customerData.Sex = cmb_Sex.Text;
            // Only the date part is kept, as text in "yyyy年MM月dd日" form. SetData parses it back
            // with DateTime.TryParse.
            customerData.Birthday = dtp_Birthday.Value.Date.ToString("yyyy年MM月dd日");
            customerData.Mail = txt_Mail.Text;
            customerData.HopeMail = chk_HopeMail.Checked;
            // Registration and MailTo are stored as list indexes (0 for 個人, 1 for 会社), not as
            // text. They are -1 when nothing is selected.
            customerData.Registration = cmb_Registration.SelectedIndex;
            customerData.MailTo = cmb_MailTo.SelectedIndex; 
            customerData.Mark1 = chk_Mark1.Checked; 
            customerData.Mark2 = chk_Mark2.Checked;
            customerData.Group1 = cmb_Group1.Text;
            customerData.Group2 = cmb_Group2.Text;
            customerData.Remarks = txt_Remarks.Text;
            // Image holds the file name inside PICTUREBOX, not a full path. A null Tag becomes an
            // empty string.
            if (pic_Image.Tag == null || (string)pic_Image.Tag == string.Empty)
            {
                customerData.Image = string.Empty;
            }
            else
            {
                customerData.Image = (string)pic_Image.Tag;
            }
            // The update date comes from the picker that Item_TextChanged sets to the current time
            // on each edit.
            customerData.UpdateDate = dateTimePicker1.Value.Date.ToString("yyyy年MM月dd日");

            return customerData;
        }

        /// <summary>
        /// Fills every control from customerData, then reloads the history grid for customerData.Id
        /// and the estimate CSV.
        /// </summary>
        public void SetData(CustomerData customerData)
        {
            // Detaching keeps the assignments below from counting as edits. While attached,
            // Item_TextChanged sets the update-date picker to now, which would overwrite the
            // loaded UpdateDate.
            txt_CustomerName.TextChanged -= new EventHandler(this.Item_TextChanged);
            cmb_Honorifics.TextChanged -= new EventHandler(this.Item_TextChanged);
            txt_Kana.TextChanged -= new EventHandler(this.Item_TextChanged);
            cmb_Sex.TextChanged -= new EventHandler(this.Item_TextChanged);
            dtp_Birthday.TextChanged -= new EventHandler(this.Item_TextChanged);
            txt_Mail.TextChanged -= new EventHandler(this.Item_TextChanged);
            chk_HopeMail.TextChanged -= new EventHandler(this.Item_TextChanged);
            cmb_Registration.TextChanged -= new EventHandler(this.Item_TextChanged);
            cmb_MailTo.TextChanged -= new EventHandler(this.Item_TextChanged);
            cmb_Group1.TextChanged -= new EventHandler(this.Item_TextChanged);
            cmb_Group2.TextChanged -= new EventHandler(this.Item_TextChanged);
            txt_Remarks.TextChanged -= new EventHandler(this.Item_TextChanged);
            chk_Mark1.CheckedChanged -= new EventHandler(this.Item_TextChanged);
            chk_Mark2.CheckedChanged -= new EventHandler(this.Item_TextChanged);
            chk_HopeMail.CheckedChanged -= new EventHandler(this.Item_TextChanged);
            // Any exception here skips the remaining assignments and is swallowed. FillTable and
            // the re-attaching below still run.
            try
            {
                // Address data goes to the tab control first. The QR text later reads TEL1 and
                // Mail1 back from it.
                customerAddressTabControl1.TabSetData(customerData);

                txt_CustomerName.Text = customerData.Name;
                cmb_Honorifics.Text = customerData.Honorifics;
                txt_Kana.Text = customerData.Kana;
                cmb_Sex.Text = customerData.Sex;

                if (DateTime.TryParse(customerData.Birthday, out DateTime birthday))
                {
                    // Birthday is expected in the "yyyy年MM月dd日" form that GetData writes. Text that
                    // is no date (as a CSV may bring) shows today, as an empty one does.
                    dtp_Birthday.Value = birthday;
                }
                else
                {
                    dtp_Birthday.Value = DateTime.Today;
                }

                txt_Mail.Text = customerData.Mail;
                chk_HopeMail.Checked = customerData.HopeMail;
                // SelectedIndex accepts only -1 up to the last item (1 here). Any other stored
                // value throws, and through the catch leaves every later field unset.
                cmb_Registration.SelectedIndex = customerData.Registration;
                cmb_MailTo.SelectedIndex = customerData.MailTo;
                chk_Mark1.Checked = customerData.Mark1;
                chk_Mark2.Checked = customerData.Mark2;
                cmb_Group1.Text = customerData.Group1;
                cmb_Group2.Text = customerData.Group2;
                txt_Remarks.Text = customerData.Remarks;
                // The Tag keeps the bare file name, so GetData returns it unchanged whether or not
                // the file exists.
                pic_Image.Tag = customerData.Image;
                // A picture file that is gone (deleted with the customer whose ID named it) leaves the
                // box empty: loading it would throw and skip the rest of this method.
                if ((pic_Image.Tag != null) && ((string)pic_Image.Tag != string.Empty)
                    && File.Exists(ts.PICTUREBOX + Path.DirectorySeparatorChar + customerData.Image))
                {
                    pic_Image.ImageLocation = ts.PICTUREBOX + Path.DirectorySeparatorChar + customerData.Image;
                }
                else
                {
                    pic_Image.ImageLocation = null;
                }
                // Zoom fits the picture inside the 144×136 box and keeps its aspect ratio.
                pic_Image.SizeMode = PictureBoxSizeMode.Zoom;
                // Redraws the QR code for the newly loaded name, reading, phone and mail.
                pic_QR.Invalidate();
                // An empty UpdateDate, or one that is no date, shows today, as 生年月日 does: the
                // previous customer's date left in the picker would be saved onto this one.
                if (DateTime.TryParse(customerData.UpdateDate, out DateTime updateDate))
                {
                    dateTimePicker1.Value = updateDate;
                }
                else
                {
                    dateTimePicker1.Value = DateTime.Today;
                }
                // Narrows the grid to this customer's history rows and refreshes the detail text
                // and buttons.
                SetHistoryData(customerData.Id);

                // Also records Id as ComID for ChangeMitData.
                LoadEasyMitData(customerData.Id);
            }
            catch(Exception)
            { }
            // Reloads HistoryTable. The Filter set by SetHistoryData stays on the binding source,
            // so the grid keeps showing only this customer's rows.
            FillTable();
            Invalidate();

            // Re-attaches Item_TextChanged to each control listed, so later user edits stamp the
            // update date again.
            txt_CustomerName.TextChanged += new EventHandler(this.Item_TextChanged);
            cmb_Honorifics.TextChanged += new EventHandler(this.Item_TextChanged);
            txt_Kana.TextChanged += new EventHandler(this.Item_TextChanged);
            cmb_Sex.TextChanged += new EventHandler(this.Item_TextChanged);
            dtp_Birthday.TextChanged += new EventHandler(this.Item_TextChanged);
            txt_Mail.TextChanged += new EventHandler(this.Item_TextChanged);
            chk_HopeMail.TextChanged += new EventHandler(this.Item_TextChanged);
            cmb_Registration.TextChanged += new EventHandler(this.Item_TextChanged);
            cmb_MailTo.TextChanged += new EventHandler(this.Item_TextChanged);
            cmb_Group1.TextChanged += new EventHandler(this.Item_TextChanged);
            cmb_Group2.TextChanged += new EventHandler(this.Item_TextChanged);
            txt_Remarks.TextChanged += new EventHandler(this.Item_TextChanged);
            chk_Mark1.CheckedChanged += new EventHandler(this.Item_TextChanged);
            chk_Mark2.CheckedChanged += new EventHandler(this.Item_TextChanged);
            chk_HopeMail.CheckedChanged += new EventHandler(this.Item_TextChanged);
        }
        #endregion

        #region 【DataTableとしてValueSetへ】現在別で保持しているデータのセット
        /// <summary>
        /// 現在別で保持しているDataTableを使ってデータ表示する
        /// </summary>
        /// <param name="id"></param>
        public void SetHistoryData(int id)
        {
            // DataTableをHistoryTableにロードし、
            FillTable();
            // 並び替え条件として登録情報のidを渡して、
            string filtertext = String.Empty;
            // For id 12 this gives the row filter (CustomerID = '12').
            filtertext += "(CustomerID = '" + id.ToString() + "')";

            // The filter narrows only what the grid shows. cRMDataSet.HistoryTable still holds
            // every customer's rows, which EditHistoryData, ClearHistory and SearchHistory work
            // on.
            cRMDataSetBindingSource.Filter = filtertext;

            // 指定したいidに合わせてデータセットする
            GridViewSelectChange();
        }
        #endregion

        #region 履歴テーブルの読込と更新(FillTable、UpdateTable)
        /// <summary>
        /// Replaces the in-memory HistoryTable with the database contents, because the adapter is
        /// set to ClearBeforeFill. Any failure is swallowed, so callers get no sign of it.
        /// </summary>
        public void FillTable()
        {
            try
            {
                // Set before every call, so the adapter always uses the path built from the
                // AppData folder.
                historyTableTableAdapter1.Connection.ConnectionString = connectString;
                this.historyTableTableAdapter1.Fill(this.cRMDataSet.HistoryTable);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Writes the added, modified and deleted rows of HistoryTable to the database. A failure
        /// is swallowed and the pending changes stay in memory.
        /// </summary>
        public void UpdateTable()
        {
            try
            {
                historyTableTableAdapter1.Connection.ConnectionString = connectString;
                this.historyTableTableAdapter1.Update(this.cRMDataSet.HistoryTable);
            }
            catch (Exception)
            { }

        }
        #endregion

        #region その他の情報（生年月日より年齢を計算して表示する）
        /// <summary>
        /// This also runs when SetData assigns the birthday.
        /// </summary>
        private void dtp_Birthday_ValueChanged(object sender, EventArgs e)
        {
            // Any failure leaves txt_Age showing the previous text.
            try
            {
                //Age
                System.DateTime BirthDay;
                BirthDay = dtp_Birthday.Value;
                System.DateTime FDDate = BirthDay.Date;
                // Counts whole days from midnight of the birth date to the current time.
                System.TimeSpan TS = System.DateTime.Now - FDDate;
                int AgeDays = 0;
                int Age;
                // One day is taken off per 29 February from the birth date up to today, and the
                // rest is divided by 365. For example, born 1990-06-15 and computed on 2020-06-15:
                // 10958 days, minus 8 leap days (1992–2020), gives 10950, and 10950 / 365 = 30.
                for (int i = FDDate.Year; i <= System.DateTime.Now.Year; i++)
                {
                    // IsLeapYear is tested first. new DateTime(i, 2, 29) throws in a non-leap
                    // year, and && skips it there.
                    if (System.DateTime.IsLeapYear(i) && new DateTime(i, 2, 29) >= FDDate && new DateTime(i, 2, 29) <= System.DateTime.Now)
                    {
                        AgeDays += 1;
                    }
                }
                // Integer division truncates. A birth date after today gives a negative day count
                // and so an age of 0 or less.
                Age = (TS.Days - AgeDays) / 365;
                txt_Age.Text = Age.ToString() + "才";
            }
            catch
            {
            }
        }
        #endregion

        #region 画像系の処理の実行
        /// <summary>
        /// Copies the chosen file into PICTUREBOX under the current customer ID as its name, with
        /// no extension, and overwrites any earlier picture of that customer. SaveAll runs even
        /// when the dialog is cancelled.
        /// </summary>
        private void btn_ReadImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = CRM.Properties.Resources.Image_Filter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // ファイル取り込み先ディレクトリ
                if (!Directory.Exists(ts.PICTUREBOX))
                {
                    // The folder is created on first use. ClearHistory may have removed it.
                    Directory.CreateDirectory(ts.PICTUREBOX);
                }

                // 取り込み先のファイル名
                string customerID = MainForm.GetID();
                
                // ファイル取り込み
                File.Copy(dialog.FileName, ts.PICTUREBOX + Path.DirectorySeparatorChar + customerID, true);

                // 画像の表示の設定
                pic_Image.ImageLocation = ts.PICTUREBOX + Path.DirectorySeparatorChar + customerID;
                // The Tag carries the file name that GetData reports as Image.
                pic_Image.Tag = customerID;

            }
            SaveAll();
        }

        /// <summary>
        /// Deletes the file named by the current customer ID, if it exists. Clearing the Tag makes
        /// GetData report an empty Image, and SaveAll stores that.
        /// </summary>
        private void btn_DeleteImage_Click(object sender, EventArgs e)
        {
            string FilePath = ts.PICTUREBOX + Path.DirectorySeparatorChar + MainForm.GetID();
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
            }

            pic_Image.Tag = null;
            pic_Image.ImageLocation = null;
            pic_Image.Invalidate();
            SaveAll();
        }
        #endregion

        #region 履歴情報の新規登録、編集、削除
        #region 新規登録は別ウィンドウで表示、入力後、DB登録
        private void btn_CreateHistory_Click(object sender, EventArgs e)
        {
            // true opens the dialog for a new entry. Form_CDC gives it a reference back to this
            // control.
            HistoryDlg historyDlg = new HistoryDlg(true);
            historyDlg.Form_CDC = this;

            if (historyDlg.ShowDialog() == DialogResult.OK)
            {
                // Its return value is not used here.
                historyDlg.GetData();
            }
            historyDlg.Dispose();
            // Runs whether the dialog was confirmed or cancelled.
            UpdateTable();
        }
        #endregion
        #region 編集はDataGridView上で選択された項目が別ウィンドウで表示、編集後、DataGridView表示、DB登録
        private void btn_EditHistory_Click(object sender, EventArgs e)
        {
            // Editing needs exactly one selected row. The grid allows only single selection.
            if (dataGridView1.SelectedRows.Count != 1) return;

            HistoryDlg historyDlg = new HistoryDlg(false);
            historyDlg.Form_CDC = this;
            // The dialog counts and steps through this customer's entries only, as the grid shows them.
            foreach (DataRowView v in cRMDataSetBindingSource) historyDlg.HistoryTable.ImportRow(v.Row);
            // The index counts grid rows, that is the filtered rows of this customer only.
            historyDlg.SelectNum = dataGridView1.SelectedRows[0].Index;
            historyDlg.HistoryNum = dataGridView1.Rows.Count;
            // Fills the dialog from the selected grid row's cells.
            historyDlg.SetData(HistorySelectChange(historyDlg.SelectNum));

            if (historyDlg.ShowDialog() == DialogResult.OK)
            {
                HistoryData data = historyDlg.GetData();
                // Writes the edited entry back to the row with the same ID and saves it.
                // GridViewSelectChange then refreshes the detail text.
                EditHistoryData(data);
                GridViewSelectChange();
            }
            historyDlg.Dispose();
                        
        }
        #endregion
        #region 削除はDataGridView上で選択された項目を削除し、DB削除
        private void btn_DeleateHistory_Click(object sender, EventArgs e)
        {
            // Nothing selected means nothing to delete.
            if (dataGridView1.SelectedRows.Count <= 0) return;
            try
            {
                DataGridViewRow data = dataGridView1.SelectedRows[0];
                // The grid is bound, so removing the row removes it through the binding source and
                // marks its data row deleted. UpdateTable below then deletes it in the database.
                dataGridView1.Rows.Remove(data);

                // 選択中の項目削除したのでもう一つの選択項目所得（削除後）
                if (dataGridView1.SelectedRows.Count <= 0)
                {
                    // No row left selected: nothing is left to edit or delete, and no detail text
                    // is shown.
                    btn_EditHistory.Enabled = false;
                    btn_DeleateHistory.Enabled = false;
                    txt_Data.Text = String.Empty;
                }
                else
                {
                    GridViewSelectChange();
                }
            }
            catch
            { }
            // Runs even if the removal threw, which writes whatever changes are pending.
            UpdateTable();
        }
        #endregion
        #endregion

        #region 履歴情報の登録、編集
        #region+HistoryDataの登録（新規の場合）
        /// <summary>
        /// The order matters: the customer is saved first, MainForm then adjusts data by reference,
        /// and only after that is the row added and written. FillTable reloads afterwards so the
        /// grid shows the values stored in the database.
        /// </summary>
        public void AddHistoryData(HistoryData data)
        {

            // 現在の顧客データをDBへ保存
            MainForm.SaveCustomerData();

            // 画像ファイルのテンポラリを書き換える（リネームする）
            MainForm.AddHistoryData(ref data);

            // ここでDBにHistoryDataを入力する
            cRMDataSet.HistoryTable.Rows.Add(data.GetObject());

            // DBにあがったので更新をかける
            UpdateTable();
            // Reloads so the new row carries the values the database stored for it.
            FillTable();
        }
        #endregion
        #region DB書き換え（編集の場合）
        /// <summary>
        /// Applies an edited entry to the row with the same ID, searching all customers' rows, then
        /// writes and reloads.
        /// </summary>
        public void EditHistoryData(HistoryData data)
        {
            // 画像ファイルのテンポラリを書き換える（リネームする）
            MainForm.AddHistoryData(ref data);

            // ここでDBにHistoryDataを入力する
            foreach (DataRow row in cRMDataSet.HistoryTable.Rows)
            {
                // Every row with a matching ID is overwritten.
                if ((int)row["ID"] == data.Id)
                {
                    // Assigning ItemArray replaces every column value and marks the row modified,
                    // so UpdateTable issues an update for it.
                    row.ItemArray = data.GetObject();
                }
            }

            UpdateTable();
            FillTable();
        }
        #endregion
        #region 画面上の表に表示されている履歴情報を取得する

        #region データ読み込み
        /// <summary>
        /// 画面上の表に表示されている履歴情報を取得する
        /// </summary>
        public HistoryData HistorySelectChange(int select)
        {
            // Fields whose cell is DBNull keep the defaults of a new HistoryData.
            HistoryData data = new HistoryData();

            // An index outside the grid, or a cell of another type, is swallowed. The data read up
            // to that point is returned.
            try
            {
                // select indexes the grid rows, which are this customer's filtered rows, not
                // HistoryTable.
                DataGridViewRow row = dataGridView1.Rows[select];

                if (row.Cells["ID"].Value != DBNull.Value){
                    data.Id = (int)row.Cells["ID"].Value;
                }
                if (row.Cells["h_CustomerName"].Value != DBNull.Value)
                {
                    data.Name = (string)row.Cells["h_CustomerName"].Value;
                }
                if (row.Cells["h_DateTime"].Value != DBNull.Value)
                {
                    data.DateTime = (string)row.Cells["h_DateTime"].Value;
                }
                if (row.Cells["Free1"].Value != DBNull.Value)
                {
                    data.Free1 = (string)row.Cells["Free1"].Value;
                }
                if (row.Cells["Free2"].Value != DBNull.Value)
                {
                    data.Free2 = (string)row.Cells["Free2"].Value;
                }
                if (row.Cells["Free3"].Value != DBNull.Value)
                {
                    data.Free3 = (string)row.Cells["Free3"].Value;
                }
                if (row.Cells["Free4"].Value != DBNull.Value)
                {
                    data.Free4 = (string)row.Cells["Free4"].Value;
                }
                if (row.Cells["Free5"].Value != DBNull.Value)
                {
                    data.Free5 = (string)row.Cells["Free5"].Value;
                }
                if (row.Cells["Free6"].Value != DBNull.Value)
                {
                    data.Free6 = (string)row.Cells["Free6"].Value;
                }
                if (row.Cells["Title"].Value != DBNull.Value)
                {
                    data.Title = (string)row.Cells["Title"].Value;
                }
                if (row.Cells["Data"].Value != DBNull.Value)
                {
                    data.Data = (string)row.Cells["Data"].Value;
                }
                if (row.Cells["Group1"].Value!= DBNull.Value)
                {
                    data.Group1 = (string)row.Cells["Group1"].Value;
                }
                if (row.Cells["Group2"].Value != DBNull.Value)
                {
                    data.Group2 = (string)row.Cells["Group2"].Value;
                }
                if (row.Cells["Group3"].Value != DBNull.Value)
                {
                    data.Group3 = (string)row.Cells["Group3"].Value;
                }
            }
            catch
            { }

            return data;
        }
        #endregion
        #region 選択された履歴情報の項目を内容項目へセット

        #region 空の場合
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any click on a cell updates the detail text and the edit/delete buttons.
            GridViewSelectChange();
        }
        #endregion
        #region 操作する際
        /// <summary>
        /// Keeps the edit and delete buttons and txt_Data in step with the grid's selection.
        /// </summary>
        private void GridViewSelectChange()
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                btn_EditHistory.Enabled = true;
                btn_DeleateHistory.Enabled = true;
                // The Data column is hidden in the grid, and its text is shown in txt_Data
                // instead. An empty (DBNull) one shows as empty.
                txt_Data.Text = dataGridView1.SelectedRows[0].Cells["Data"].Value as string;
            }
            else
            {
                btn_EditHistory.Enabled = false;
                btn_DeleateHistory.Enabled = false;
                txt_Data.Text = string.Empty;
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region Delete
        #region 特定のIDから得て削除する
        /// <summary>
        /// Removes every history row of customer delId, deletes that customer's picture file, and
        /// then writes and reloads.
        /// </summary>
        public void DeleteHistory(int delId)
        {
            List<DataGridViewRow> deleteRow = new List<DataGridViewRow>();
            // Only rows the grid currently shows are checked, so the current filter must include
            // delId.
            for (int i = 0; i <= dataGridView1.Rows.Count - 1; i++)
            {
                if ((int)dataGridView1.Rows[i].Cells["CustomerID"].Value == delId)
                {
                    deleteRow.Add(dataGridView1.Rows[i]);
                }
            }

            // Rows are first collected and then removed. Removing inside the index loop would
            // shift the later rows and skip some of them.
            foreach (DataGridViewRow row in deleteRow)
            {
                dataGridView1.Rows.Remove(row);
            }

            txt_Data.Text = "";
            #region 他のコードで行っている処理
            // 画像を削除する
            string FilePath = ts.PICTUREBOX + Path.DirectorySeparatorChar + delId;
            // The picture box is cleared whichever customer it was showing.
            pic_Image.Tag = null;
            pic_Image.ImageLocation = null;
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
            }

            // DBの更新
            UpdateTable();
            // Reloading after the write brings the table back in line with the database.
            FillTable();
            #endregion
        }
        #endregion
        #region データベースをクリアする
        /// <summary>
        /// Deletes every history row of all customers and removes the whole picture folder, then
        /// writes and reloads.
        /// </summary>
        public void ClearHistory()
        {
            // Deleted (not just removed) rows, so that UpdateTable deletes them in the database too.
            foreach (DataRow row in cRMDataSet.HistoryTable.Select()) row.Delete();

            pic_Image.Tag = null;
            pic_Image.ImageLocation = null;
            if (Directory.Exists(ts.PICTUREBOX))
            {
                // The delete is recursive, so every customer's picture goes with it.
                Directory.Delete(ts.PICTUREBOX, true);
            }

            txt_Data.Text = "";

            // DBの更新
            UpdateTable();
            FillTable();
        }
        #endregion
        #endregion

        #region 検索
        /// <summary>
        /// Returns true when any HistoryTable row of customer searchID matches. All rows are
        /// searched, not just the grid's filtered ones. Val picks the test: 0 contains, 1 does not
        /// contain, 2 equals, 3 differs, 4 starts with, 5 ends with. Any other Val gives false.
        /// </summary>
        public bool SearchHistory(int searchID, string SelectItem, string SearchStr, int Val)
        {
            // SelectItem must be one of the five labels Filter maps to a column name. Any other
            // label matches nothing.
            string filter = Filter(SelectItem);
            if (filter == string.Empty) return false;
            string compStr = "";
            int customerID = -1;
            foreach (DataRow row in this.cRMDataSet.HistoryTable.Rows)
            {
                // An empty (DBNull) value is compared as empty text.
                compStr = row[filter].ToString();
                // The customer check runs for every row. The first match returns at once.
                customerID = (int)row["CustomerID"];
                switch (Val)
                {
                    case 0:
                        // An empty SearchStr matches any row of the customer, since IndexOf of an
                        // empty string returns 0.
                        if ((compStr.IndexOf(SearchStr) > -1) && (customerID == searchID))
                        {
                            return true;
                        }
                        break;
                    case 1:
                        if ((compStr.IndexOf(SearchStr) == -1) && (customerID == searchID))
                        {
                            return true;
                        }
                        break;
                    case 2:
                        if ((compStr == SearchStr) && (customerID == searchID))
                        {
                            return true;
                        }
                        break;
                    case 3:
                        if ((compStr != SearchStr) && (customerID == searchID))
                        {
                            return true;
                        }
                        break;
                    case 4:
                        // Starts with: for "見積書" and "見積", IndexOf is 0.
                        if ((compStr.IndexOf(SearchStr) == 0) && (customerID == searchID))
                        {
                            return true;
                        }
                        break;
                    case 5:
                        // Ends with: for "見積書" and "書", the length 3 is at least 1 and LastIndexOf
                        // gives 2, which equals 3 − 1, so it matches.
                        if ((compStr.Length >= SearchStr.Length) && (compStr.LastIndexOf(SearchStr) == (compStr.Length - SearchStr.Length)) && (customerID == searchID))
                        {
                            return true;
                        }
                        break;
                }
            }
            return false;
        }
        /// <summary>
        /// Maps a search label to a HistoryTable column name. Any other label gives an empty
        /// string, which SearchHistory treats as no match.
        /// </summary>
        private string Filter(string item)
        {
            string filter = string.Empty;
            switch (item)
            {
                case "タイトルが":
                    filter = "Title";
                    break;
                case "内容が":
                    filter = "Data";
                    break;
                case "区分１が":
                    filter = "Group1";
                    break;
                case "区分２が":
                    filter = "Group2";
                    break;
                case "区分３が":
                    filter = "Group3";
                    break;
            }
            return filter;
        }
        #endregion

        #region メール履歴
        /// <summary>
        /// メール履歴を追加する
        /// </summary>
        /// <param name="data"></param>
        public void AddMailHistorydata(HistoryData data)
        {
            // Reloads first, so the new row is added to the current database contents rather than
            // to stale in-memory rows.
            FillTable();
            cRMDataSet.HistoryTable.Rows.Add(data.GetObject());

            // DBにあがったので更新をかける
            UpdateTable();
            // Reloads so the added row shows the values the database stored.
            FillTable();
        }
        #endregion

        #region 一覧
        private void btn_EditList_Click(object sender, EventArgs e)
        {
            // Both list buttons share this handler, and sender tells them apart.
            if ((Button)sender == btn_Group1)
            {
                #region 区分１の場合
                // The number passed picks the list the dialog edits (3 for 分類１, 4 for 分類２ here).
                CustomerFreeItem c = new CustomerFreeItem(3);
                if (c.ShowDialog() == DialogResult.OK)
                {
                    // On OK, the combo's list is replaced with the edited list. The text currently
                    // in the combo is left as it is.
                    cmb_Group1.Items.Clear();
                    foreach (string add in c.Group1)
                    {
                        cmb_Group1.Items.Add(add);
                    }
                }
                #endregion
            }
            else if ((Button)sender == btn_Group2)
            {
                #region 区分２の場合

                CustomerFreeItem c = new CustomerFreeItem(4);
                if (c.ShowDialog() == DialogResult.OK)
                {
                    cmb_Group2.Items.Clear();
                    foreach (string add in c.Group2)
                    {
                        cmb_Group2.Items.Add(add);
                    }
                }
                #endregion
            }
        }
        #endregion

        #region 一覧のファイルよりリストを作成
        /// <summary>
        /// Appends the stored Group1 and Group2 lists to the combos. It runs once, from Load, so
        /// the lists start empty.
        /// </summary>
        private void ListSet()
        {
            CustomerFreeItem c = new CustomerFreeItem();
            foreach (string add in c.Group1)
            {
                cmb_Group1.Items.Add(add);
            }
            foreach (string add in c.Group2)
            {
                cmb_Group2.Items.Add(add);
            }
        }
        #endregion

        #region QR
        /// <summary>
        /// QRコードの印刷
        /// </summary>
        private void DrawQR(Graphics g, RectangleF outerBounds, int nType)
        {
            bool errFlg = false;
            
            string ErrStr = "QR\nエラー";
            // With no name, nothing is drawn, not even the error text.
            if (txt_CustomerName.Text == String.Empty) return;

            string career = string.Empty;
            try
            {
                // Reads the settings file line by line. The last line starting with "QR Career="
                // wins. A missing file is swallowed and leaves career empty.
                using (StreamReader streamReader = new StreamReader(ts.SETTING))
                {
                    while (streamReader.Peek() > -1 )
                    {
                        string buf = streamReader.ReadLine();
                        if (buf.IndexOf("QR Career=") == 0)
                        {
                            // Takes the text after the 10-character prefix "QR Career=".
                            career = buf.Substring(10);
                        }
                    }
                }
            }
            catch
            { }

            string sent = string.Empty;
            // "sbau" selects the MEMORY: form with CRLF-separated lines. Any other value, empty
            // included, selects MECARD. For name A, reading B, phone 1 and mail m, the MECARD text
            // is "MECARD:N:A;SOUND:B;TEL:1;EMAIL:m;;".
            if (career == "sbau")
            {
                sent = "MEMORY:\r\n";
                sent += "NAME1:" + txt_CustomerName.Text + "\r\n";
                sent += "NAME2:" + txt_Kana.Text + "\r\n";
                sent += "TEL1:" + customerAddressTabControl1.GetTEL1() + "\r\n";
                sent += "MAIL1:" + customerAddressTabControl1.GetMail1() + "\r\n";
            }
            else
            {
                sent = "MECARD:N:" + txt_CustomerName.Text + ";";
                sent += "SOUND:" + txt_Kana.Text + ";";
                sent += "TEL:" + customerAddressTabControl1.GetTEL1() + ";";
                sent += "EMAIL:" + customerAddressTabControl1.GetMail1() + ";;";
            }

            // Drawing uses the picture box's own coordinates, so only the size of its Bounds is
            // used and the origin is 0,0.
            RectangleF bounds = new RectangleF(0, 0, outerBounds.Width, outerBounds.Height);

            if (sent != "")
            {
                // The QR component lives on a hidden form. Every setting, InputData included, must
                // be assigned before Refresh renders the code into Picture.
                QrMakerAdForm oForm = new QrMakerAdForm();
                oForm.Activate();
                oForm.Hide();
                oForm.SetDefault(oForm.AxQRmakerAd);
                oForm.AxQRmakerAd.ChkDigit = enumOnOff.mpbON;
                oForm.AxQRmakerAd.ChrDisplay = enumChrDisplay.enumChrDisplay_Auto;
                oForm.AxQRmakerAd.CellUnit = 2540;
                oForm.AxQRmakerAd.CellPitch = 100;
                oForm.AxQRmakerAd.QuietZone = 1;
                oForm.AxQRmakerAd.EccLevel = enumEccLevel.enumEccLevel_L7;
                oForm.AxQRmakerAd.InputData = sent;
                oForm.AxQRmakerAd.CellAdjust = 0;
                oForm.AxQRmakerAd.ModelNo = enumModelNo.mpbModel2;
                oForm.AxQRmakerAd.Refresh();

                try
                {
                    //QRコード表示
                    Image image = oForm.AxQRmakerAd.Picture;
                    RectangleF myRect = new RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height);
                    // Shrinks the image by one pixel on each side, so a 123×123 box draws it at
                    // 1,1 with size 121×121 and the white fill shows around it.
                    myRect.Inflate(-1, -1);
                    g.FillRectangle(Brushes.White, bounds);
                    g.DrawImage(image, myRect);
                }
                catch (System.Exception)
                {
                    errFlg = true;
                }

                // A new hosting form is created and disposed on every paint.
                oForm.Close();
                oForm.Dispose();
            }
            else
            {
                errFlg = true;
                ErrStr = "QR\n未入力";
            }
            #region エラーの場合
            if (errFlg == true)
            {
                StringFormat format = new StringFormat();
                //水平方向の中央に表示
                format.Alignment = StringAlignment.Center;
                //垂直方向の中央に表示
                format.LineAlignment = StringAlignment.Center;
                SolidBrush brush = new SolidBrush(Color.Black);
                // The font scales with the box: width 123 gives cell 12.3 and a 24.6-point font.
                // Very small boxes are held to a 2-point font.
                float cell = bounds.Width / 10;
                if (cell < 1)
                {
                    cell = 1;
                }
                Font font = new Font("ＭＳ Ｐゴシック", 2 * cell);
                g.DrawString(ErrStr, font, brush, bounds, format);
                font.Dispose();
                brush.Dispose();
                format.Dispose();
            }
            #endregion
        }
        #region QRコードペイントイベント
        private void pic_QR_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            
            // Each paint regenerates the QR code from the current field values.
            DrawQR(g, pic_QR.Bounds, 2);
        }
        #endregion

        #region QR上でクリックした場合
        private void pic_QR_Click(object sender, EventArgs e)
        {
            // Also wired to the name box's TextChanged, so typing a name redraws the code.
            pic_QR.Invalidate();
        }
        #endregion
        #endregion

        #region 送信ボタン
        private void btn_send_Click(object sender, EventArgs e)
        {
            // An empty address opens nothing.
            if (txt_Mail.Text == String.Empty) return;

            string MailStr = "mailto:" + txt_Mail.Text;
            try
            {
                // Opens the mailto: link. Any failure is swallowed without a message.
                MailLink.Open(MailStr);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region イベント

        #region 全般
        /// <summary>
        /// ふりがなの入力際、ＩＭＥの入力で文字列を戻さない
        /// 内部で変換し、きちんと直接表示で入力できるようにする
        /// </summary>
        private void rubiTextBox1_ImeCompositedKata(object sender, RubiTextBox.ImeCompositionEventArgs e)
        {
            // Each IME composition of the name appends its kana reading to the reading box, so a
            // name entered in parts builds its reading in parts.
            txt_Kana.Text += e.InputString;
        }

        private void txt_Kana_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 変化が見られたらSave
        /// </summary>
        void Item_Leave(object sender, EventArgs e)
        {
            // Every field leave saves the whole record, whether or not anything changed.
            SaveAll();
        }

        public void SaveAll()
        {
            // ID控え
            MainForm.SaveCustomerData();
            // Redraws the QR code so it matches the saved values.
            pic_QR.Invalidate();
        }
        #endregion

        #region 見積

        private void LoadEasyMitData(int id)
        {
            //初期化
            dtHistory = new DataTable();
            // The trailing numbers are the column indexes. ChangeMitData relies on 10 being 会社ID.
            dtHistory.Columns.Add("ファイル名");             //0
            dtHistory.Columns.Add("最終更新");               //1
            dtHistory.Columns.Add("見積");                   //2
            dtHistory.Columns.Add("納品");                   //3
            dtHistory.Columns.Add("請求");                   //4
            dtHistory.Columns.Add("受領");                   //5
            dtHistory.Columns.Add("領収");                   //6
            dtHistory.Columns.Add("合計請求");               //7
            dtHistory.Columns.Add("メモ");                   //8
            dtHistory.Columns.Add("会社名");                 //9
            dtHistory.Columns.Add("会社ID");                 //10

            // A missing or unreadable file leaves the table empty. The false result is not
            // checked.
            ReadCsvToDt(ts.HISTORY, ref dtHistory);

            ComID = id;
        }
        private DataRow ChangeMitData()
        {
            // Null until SetData has loaded the estimate data.
            if (dtHistory == null) return null;
            foreach (DataRow row in dtHistory.Rows)
            {
                // Returns the first row whose 会社ID text equals ComID, or null when there is none.
                if (row[10].ToString() == ComID.ToString())
                {
                    return row;
                }
            }
            return null;
        }

        private void btn_Mit_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the program from the application's own folder. The button is hidden in
                // the designer, and a failure to start is swallowed.
                Process.Start(System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar + "EasyMit2.exe");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region csv読込
        // CSVファイルからDataTable取得
        public bool ReadCsvToDt(string fPath, ref DataTable dt)
        {
            string csvText = "";

            try
            {
                // The file is read as Shift_JIS. Any failure, a malformed quote from CsvTextToDt
                // included, returns false, and rows already added stay in dt.
                using (StreamReader sr = new StreamReader(fPath, Encoding.GetEncoding("Shift_JIS")))
                {
                    // ファイル終端まで全て読み込む
                    csvText = sr.ReadToEnd();

                    // Text型のCsv文字列をDataTableに展開
                    CsvTextToDt(csvText, ref dt);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        // Text型のCsv文字列をDataTableに変換
        public static bool CsvTextToDt(string csvText, ref DataTable dt)
        {
            // Leading and trailing line breaks are removed, so blank lines at either end add no
            // rows. Empty text adds nothing and returns true.
            csvText = csvText.Trim('\r', '\n');

            const char SPACE = ' ';
            const char TAB = '\t';
            const char QUOTE = '"';
            const char COMMA = ',';
            const char LF = '\n';

            // Each line must have no more fields than dt has columns. An extra field overruns
            // adata and throws.
            string[] adata = new string[dt.Columns.Count];
            int nText = csvText.Length;
            int nIndex = 0;
            int nArray = 0;
            string strWord = "";
            int nRow = 0;
            int j;

            #region 1文字ずつ読み込む
            while (nIndex < nText)
            {
                //空白区読み飛ばし
                while ((nIndex < nText) && (csvText[nIndex] == SPACE || csvText[nIndex] == TAB))
                {
                    // Blanks before a field are skipped in both the quoted and the unquoted case.
                    nIndex++;
                }

                //引用符ケース
                if ((nIndex < nText) && (csvText[nIndex] == QUOTE))
                {
                    j = nIndex;
                    while (true)
                    {
                        // A doubled quote is part of the value, so the search goes on. A quote
                        // with no closing partner throws. A quoted field may contain commas and
                        // line feeds.
                        j = csvText.IndexOf(QUOTE, j + 1);
                        if (j < 0)
                        {
                            throw new ApplicationException("\"が不正");
                        }
                        if (j + 1 == nText || csvText[j + 1] != QUOTE) break;
                        j++;
                    }
                    //strWord（単語）に値を代入
                    strWord = csvText.Substring(nIndex, j - nIndex + 1);
                    // Drops the outer quotes and turns "" into ", so "a""b" becomes a"b.
                    strWord = strWord.Substring(1, strWord.Length - 2).Replace("\"\"", "\"");
                    j++;

                    //区切りまで読み飛ばし
                    while ((j < nText) && (csvText[j] != COMMA && csvText[j] != LF)) j++;
                }
                else
                {
                    //引用符なしケース
                    j = nIndex;
                    while (j < nText && (csvText[j] != COMMA && csvText[j] != LF)) j++;

                    strWord = csvText.Substring(nIndex, j - nIndex);
                    // TrimEnd also removes the CR before an LF, so CRLF files read like LF files.
                    strWord = strWord.TrimEnd();
                }
                adata[nArray] = strWord;
                nArray++;

                //DataTableに値セット
                if ((j >= nText) || (csvText[j] == LF))
                {
                    //*↓ヘッダ行はスキップ*
                    nRow++;
                    // The first line is the header and is never added.
                    if (nRow > 1)
                    {
                        DataRow row = dt.NewRow();
                        for (int col = 0; col < dt.Columns.Count; col++)
                            row[col] = adata[col];
                        dt.Rows.Add(row);
                    }
                    nArray = 0;
                    // A shorter next line leaves its missing fields null, not this line's values.
                    adata = new string[dt.Columns.Count];
                    // The end of the text ends reading after its last line has been stored.
                    if (j >= nText) break;
                }
                // The next field starts just after the comma or LF.
                nIndex = j + 1;
            }
            #endregion

            return true;
        }

        #endregion

        private void Item_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control, as Tab does.
                ProcessTabKey(true);
            }
        }
        private void txt_Remarks_TextChanged(object sender, EventArgs e)
        {
            // The text is kept as typed. The message appears again on each further change while
            // the text is longer than 255 characters.
            if (((TextBox)sender).Text.Length > 255)
            {
                MessageBox.Show("入力文字列の範囲を超えました。255文字以内で入力して下さい！");
            }
        }

        public void Item_TextChanged(object sender, EventArgs e)
        {
            // The update-date picker itself is excluded, so changing it does not reset it. Any
            // other edit stamps the current time, which GetData saves as the update date.
            if (sender != dateTimePicker1)
            {
               dateTimePicker1.Value = DateTime.Now;
            }
        }
        #endregion
    }
}
