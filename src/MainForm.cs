/*
 * Runs the main window of a customer database whose records live in the CRM table of a typed
 * DataSet, loaded from and saved to CRM.mdb in the user's application-data folder through OleDb. A
 * selection in the bound grid, or in the extraction grid during an extraction, flows through
 * DataGridSelectChanged into Getdata or GetdatafromId and then into the customerDataControl1
 * editor. Edits flow back through SaveCustomerData, which copies the editor's values into the
 * DataRow with the selected ID and calls UpDataTable. Most operations save the editor before they
 * move the selection or refill the table, because the editor only ever holds the selected record.
 * The form also publishes an IPC remoting object through which another process can add a customer,
 * and it keeps its own company data in a binary file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters;
using System.Text;
using RemoteTranceObject;

namespace CRM
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Current user's roaming application-data folder. The database, the company-data file and
        /// the SampleWorks\CRM folder are all built under it, and connectString is formed as a
        /// resource prefix, this path and a resource suffix.
        /// </summary>
        static string appDataString = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
        // 接続文字
        string connectString = Properties.Resources.ConnectString_before + appDataString + Properties.Resources.ConnectString_after;
        
        /// <summary>
        /// Own-company data passed to the address and fax printing forms. LoadItems replaces it
        /// from the company-data file, and btn_MyCompany_Click replaces it with the dialog's
        /// result.
        /// </summary>
        MyCompanyData myCompanyData = new MyCompanyData();
        /// <summary>
        /// Checked in MainForm_FormClosing to ask before closing. It is public so other forms can
        /// set it, and nothing in this class sets it to true.
        /// </summary>
        public bool mailsend = false;
        /// <summary>
        /// Remoting object published by Server under the name "message". Its OnTrance event feeds
        /// m_msg_OnTrance.
        /// </summary>
        private ServiceClass m_msg;
        /// <summary>
        /// Set to true while code removes rows from CustomerDataGridView, so that
        /// CustomerDataGridView_RowEnter neither changes the selection nor loads the editor.
        /// </summary>
        bool clear = false;
        /// <summary>
        /// Counts Sorted events of the customer grid. CustomerDataGridView_Sorted resets it to 0 on
        /// the third event.
        /// </summary>
        int sortcount = 0;
        /// <summary>
        /// ID of the grid's current row, recorded when a column or row header is clicked.
        /// </summary>
        int id;


        #region 起動処理
        public MainForm()
        {
            // Builds the controls, the bound grid columns, the binding source and the DataSet. No
            // data is loaded until MainForm_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the data folder and database file, then loads company data and customers, and
        /// only then opens the IPC channel.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // CreateDirectory also creates SampleWorks if it is missing, so the file copy below
            // always has a target folder.
            if (!System.IO.Directory.Exists(appDataString+"\\SampleWorks\\CRM"))
            {
                System.IO.Directory.CreateDirectory(appDataString + "\\SampleWorks\\CRM");
            }
            // On first run a template CRM.mdb is copied in from the program's folder. An
            // existing database is never overwritten.
            if (!System.IO.File.Exists(appDataString + "\\SampleWorks\\CRM\\CRM.mdb"))
            {
                // The template must exist next to the executable. File.Copy throws otherwise, and
                // nothing here catches it, so the exception leaves MainForm_Load.
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CRM.mdb"), appDataString + "\\SampleWorks\\CRM\\CRM.mdb");
            }
            
            // Gives the editor control its back-reference to this form before any record is shown
            // in it.
            customerDataControl1.MainForm = this;
            // Reads the company-data file into myCompanyData. A missing or unreadable file leaves
            // the default MyCompanyData.
            LoadItems();
            // Fills the table and shows the first selected row in the editor.
            DateUpdate();
            // Called last, so a remote call cannot add a customer before the table and grid are
            // loaded. Registering the same channel name twice throws, so this runs once per
            // process.
            Server();

        }
        /// <summary>
        /// Opens an IPC server channel named "processtrancetest" and publishes m_msg on it as
        /// "message", so that another process on the same machine can connect to the object and
        /// raise OnTrance.
        /// </summary>
        private void Server()
        {
            //サーバチャンネルの定義
            System.Runtime.Remoting.Channels.Ipc.IpcServerChannel _server
                = new System.Runtime.Remoting.Channels.Ipc.IpcServerChannel("processtrancetest");
            //サーバチャンネルの登録
            try { System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(_server, true); }
            // Mono の IPC チャンネルはセキュリティ設定ができないため、その時はセキュリティなしで登録
            catch (System.Runtime.Remoting.RemotingException) { System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(_server, false); }
            // The channel URI is read here, but the returned value is not kept.
            _server.GetChannelUri();

            // The handler is attached before the object is published, so no call can reach the
            // object while it has no subscriber.
            m_msg = new ServiceClass();
            m_msg.OnTrance += new ServiceClass.CallEventHandler(m_msg_OnTrance);
            // Serverのリモートオブジェクトの登録
            System.Runtime.Remoting.RemotingServices.Marshal(m_msg, "message", typeof(ServiceClass));
        }
        /// <summary>
        /// Handles a company record sent by another process. It creates a new customer whose
        /// company fields come from the event and stores it in the database.
        /// </summary>
        private void m_msg_OnTrance(ServiceClass.ServiceClassoEventArg e)
        {
            // Remoting calls arrive on a thread other than the UI thread, so all grid and editor
            // work is marshalled with Invoke. The remote caller waits until this block finishes.
            this.Invoke(new MethodInvoker(delegate()
            {
                // AddData saves the current editor, inserts a blank row and selects it, so
                // SelectedCells[0] below is the new row.
                AddData();
                int GRow_Index = CustomerDataGridView.SelectedCells[0].RowIndex;
                
                CustomerData DataClass = new CustomerData();                            // クラス宣言
                // The new row's values are read back from the grid, so the only fields with
                // non-default values are the ones the event overwrites next.
                DataClass = Getdata(GRow_Index);
                DataClass.CompanyCode = e.CompanyCode;
                // The event argument's property is spelled CompanyNeme and is used as it stands.
                DataClass.CompanyName = e.CompanyNeme;
                DataClass.CompanyPost = e.CompanyPost;
                DataClass.CompanyAddress1 = e.CompanyAddress1;
                DataClass.CompanyAddress2 = e.CompanyAddress2;
                DataClass.CompanyTEL1 = e.CompanyTEL;
                DataClass.CompanyFAX = e.CompanyFAX;

                // The record goes into the editor first, because SaveCustomerData reads its data
                // from the editor and not from DataClass.
                customerDataControl1.SetData(DataClass);                                // 顧客データ設定
                // Writes the editor's values into the DataRow whose ID matches the selected grid
                // row and then calls UpDataTable. The extra UpDataTable and FillTable that follow
                // reload the grid with the stored values.
                SaveCustomerData();                                                     //  顧客データ保存
                UpDataTable();

                FillTable();
            }));
        }


        #endregion


        /// <summary>
        /// Full refresh: it reloads the table, re-shows the selected row in the editor and rereads
        /// the company-data file. btn_Backup_Click uses it after a restore.
        /// </summary>
        public void DateUpdate()
        {
            FillTable();
            DataGridSelectChanged();
            LoadItems();
        }
        #region 追加
        /// <summary>
        /// 顧客追加(タッチイベント)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddData(object sender, EventArgs e)
        {
            // The wait cursor covers the database update and the refill in AddData.
            Cursor.Current = Cursors.WaitCursor;
            AddData();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 追加処理
        /// </summary>
        private void AddData()
        {
            // The current editor contents are saved first, because adding a row and refilling
            // moves the selection, and unsaved edits would then be lost.
            SaveCustomerData();
            // Drops any sort that a column header put on the binding source, so the grid shows
            // rows in table order while the new row is looked up.
            CRMBindingSource.Sort = null;

            // The editor may have been disabled by DataGridSelectChanged when the grid was empty,
            // and adding the first row needs it enabled.
            customerDataControl1.Enabled = true;

            //　データ追加作業
            CustomerData addData = new CustomerData();
            // 999 is a temporary marker in Registration. After the refill, the loop below finds
            // the new row by this value.
            addData.Registration = 999;
            // GetObject is expected to return the values in the CRM table's column order, because
            // Rows.Add maps array positions to columns.
            CRMDataSet.CRM.Rows.Add(addData.GetObject());
            // Inserts the new row into the database, and FillTable then reloads the table so the
            // row carries the ID stored in the database.
            UpDataTable();
            FillTable();

            // First match wins. For example, with rows whose Registration is 0, 1 and 999, the
            // third row is reset to 0 and selected, and the loop stops.
            foreach (DataGridViewRow g in CustomerDataGridView.Rows)
            {
                try
                {
                    if ((int)g.Cells[(int)CustomerData.EColms.Registration].Value == 999)
                    {
                        // The marker is overwritten in the grid cell. This changes the bound
                        // DataRow, and a later SaveCustomerData or UpDataTable writes the value to
                        // the database.
                        g.Cells[(int)CustomerData.EColms.Registration].Value = 0;
                        g.Selected = true;
                        break;
                    }

                }
                catch
                {
                    // A Registration cell that cannot be cast to int, such as DBNull, is also
                    // taken as the new row, and it is reset and selected in the same way.
                    g.Cells[(int)CustomerData.EColms.Registration].Value = 0;
                    g.Selected = true;
                    break;
                }
            }
            // Loads the newly selected row into the editor and updates the position label.
            DataGridSelectChanged();
        }


        /// <summary>
        /// Returns the position in CRMDataSet.CRM.Rows of the customer selected in the grid, found
        /// by ID. For example, with table IDs 5, 8 and 12 and ID 8 selected, it returns 1. The
        /// result is -1 when the ID is 0 or less or is not in the table. It throws when no row is
        /// selected.
        /// </summary>
        private int SelectGridRow()
        {
            // The ID is read by column position, so the ID column must stay first in both the grid
            // and the EColms numbering.
            int id = (int)CustomerDataGridView.SelectedRows[0].Cells
                [(int)CustomerData.EColms.ID].Value;

            int res = 0;
            if (id > 0)
            {
                foreach (DataRow g in CRMDataSet.CRM.Rows)
                {
                    if ((int)g[(int)CustomerData.EColms.ID] == id)
                    {
                        // res counts table rows and not grid rows, so the result stays right while
                        // the grid is sorted differently from the table.
                        return res;
                    }
                    res++;
                }
                return -1;
            }
            else
            {
                return -1;
            }

        }
        #endregion

        #region データ表示関連
        /// <summary>
        /// データグリッドビュー選択位置変更(マウス選択)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomerDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the clicked row into the editor. Clicks on headers give an index of -1 and are
            // ignored.
            int colIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;

            if (colIndex < 0 || rowIndex < 0)
            {
                return;
            }

            // Mono raises CellClick before the selection moves, so the clicked cell is made current
            // (which selects its row) before the editor is loaded from the selection.
            CustomerDataGridView.CurrentCell = CustomerDataGridView[colIndex, rowIndex];
            // Runs after CurrentCell has moved, so SelectedCells[0] inside refers to the clicked
            // row.
            DataGridSelectChanged();
        }

        /// <summary>
        /// データグリッドビュー選択位置変更(プログラム不随意的選択)
        /// </summary>
        public void DataGridSelectChanged()
        {
            // Shows the selected row of whichever grid is visible. It sets the position label to
            // "current/total" and fills the editor, or it disables the editor and shows 0/0 when
            // the visible grid is empty.
            try
            {
                // The customer grid takes precedence. The extraction grid is used only while it is
                // shown in place of the customer grid during an extraction.
                if (CustomerDataGridView.Visible)
                {
                    if (CustomerDataGridView.Rows.Count < 1)
                    {
                        // With no rows there is nothing to edit, so the editor is disabled.
                        // AddData enables it again.
                        customerDataControl1.Enabled = false;
                        lbl_Select.Text = "0/0";
                    }
                    else
                    {
                        customerDataControl1.Enabled = true;
                        // The label is 1-based. With 10 rows and row index 2 selected, curnum is 3
                        // and the label reads "3/10". When no cell is selected, SelectedCells[0]
                        // throws ArgumentOutOfRangeException, and the catch below leaves the label
                        // and the editor unchanged.
                        int rowIndex = CustomerDataGridView.SelectedCells[0].RowIndex;
                        int maxnum = CustomerDataGridView.Rows.Count;
                        int curnum = rowIndex + 1;
                        lbl_Select.Text = curnum.ToString() + "/" + maxnum.ToString();

                        
                        CustomerData DataClass = new CustomerData();                // クラス宣言
                        // Getdata reads the grid row and not the DataRow, so the editor shows the
                        // values in the grid's current sort order position.
                        DataClass = Getdata(rowIndex);                              // データ取得

                        customerDataControl1.SetData(DataClass);                    // 顧客データ設定
                    }
                }
                else if (extractionGridView1.Visible)
                {
                    if (extractionGridView1.Rows.Count < 1)
                    {
                        customerDataControl1.Enabled = false;
                        lbl_Select.Text = "0/0";
                    }
                    else
                    {
                        customerDataControl1.Enabled = true;
                        int rowIndex = extractionGridView1.SelectedCells[0].RowIndex;
                        int maxnum = extractionGridView1.Rows.Count;
                        int curnum = rowIndex + 1;
                        lbl_Select.Text = curnum.ToString() + "/" + maxnum.ToString();

                        // The extraction grid holds its own rows, so the record is found by its ID
                        // in the customer grid rather than by row index.
                        int nID = (int)extractionGridView1.Rows[rowIndex].Cells["ID"].Value;
                        CustomerData DataClass = new CustomerData();                // クラス宣言
                        // GetdatafromId also selects the matching row in the hidden customer grid,
                        // so SaveCustomerData, which reads that grid's selection, saves to the
                        // same customer the editor shows.
                        DataClass = GetdatafromId(nID);                              // データ取得

                        customerDataControl1.SetData(DataClass);                    // 顧客データ設定
                    }

                }
            }
            catch (ArgumentOutOfRangeException ex)
            {

            }
        }

        #endregion

        #region データベース処理
        /// <summary>
        /// Reloads CRMDataSet.CRM from the database with a new connection. The adapter opens and
        /// closes the connection itself. Any failure is swallowed, so the table keeps what it held
        /// before.
        /// </summary>
        public void FillTable()
        {
            try
            {

                System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(connectString);

                CRMDataSetTableAdapters.CRMTableAdapter myDataAdapter = new CRMDataSetTableAdapters.CRMTableAdapter();
                myDataAdapter.Connection = myConnection;
                // Fill replaces the rows in the table object the grid is bound through, so the
                // grid refreshes without being rebound.
                myDataAdapter.Fill(CRMDataSet.CRM);
            }
            catch
            { }
        }
        /// <summary>
        /// Sends every pending insert, update and delete in CRMDataSet.CRM to the database through
        /// the adapter's commands. On success the adapter accepts the changes. Failures are
        /// swallowed, so a failed write shows no message.
        /// </summary>
        public void UpDataTable()
        {
            try
            {


                System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(connectString);

                CRMDataSetTableAdapters.CRMTableAdapter myDataAdapter = new CRMDataSetTableAdapters.CRMTableAdapter();
                myDataAdapter.Connection = myConnection;
                // Rows removed through the grid are deleted rows in the table, so this call also
                // carries deletions from btn_Delete_Click and btn_Reset_Click.
                myDataAdapter.Update(CRMDataSet.CRM);
            }
            catch
            { }
        }

        #endregion

        #region 保存
        /// <summary>
        /// 保存、終了ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Saves the editor before closing. MainForm_FormClosing still runs on Close and can
            // cancel it while mails are being sent.
            SaveCustomerData();  //データ保存

            Close();
        }

        /// <summary>
        /// 顧客データ保存処理
        /// </summary>
        public void SaveCustomerData()
        {
            // Writes the editor's record into the table row with the same ID as the selected grid
            // row, then pushes all pending changes to the database.
            try
            {
                CustomerData saveDate = customerDataControl1.GetData();                 // 顧客データ取得

                // When the grid has no selected row, SelectedRows[0] throws, and the catch ends
                // the method before anything is written or UpDataTable runs.
                int id = (int)CustomerDataGridView.SelectedRows[0].Cells
                    [(int)CustomerData.EColms.ID].Value;

                // An ID of 0 or less matches no stored row, so the copy is skipped, but
                // UpDataTable still sends any other pending changes.
                if (id > 0)
                {
                    foreach (DataRow g in CRMDataSet.CRM.Rows)
                    {
                        if ((int)g[(int)CustomerData.EColms.ID] == id)
                        {
                            // ItemArray replaces every column, including ID, with the values from
                            // GetObject, and it marks the row as Modified for the next
                            // UpDataTable.
                            g.ItemArray = saveDate.GetObject();
                            break;
                        }
                    }
                }

                UpDataTable();
            }
            catch (Exception e)
            {
                e.Data.ToString();
            }
        }

        #endregion


        #region ロード・セーブ関係
        /// <summary>
        /// Reads a record from the grid row at rowIndex, by column name. A DBNull cell leaves the
        /// CustomerData default. If a cast throws, the remaining fields are skipped and a partly
        /// filled object is returned. Returns null when the row has no cells.
        /// </summary>
        private CustomerData Getdata(int rowIndex)
        {
            CustomerData cData = new CustomerData();

            // An index out of range throws here, before the try. Callers such as
            // DataGridSelectChanged and m_msg_OnTrance must pass an index that exists.
            DataGridViewRow dRow = CustomerDataGridView.Rows[rowIndex];

            if (dRow.Cells.Count <= 0)
            {
                return null;
            }
            try
            {
                // Cells are found by grid column name, so the order of the columns in the grid
                // does not matter here.
                if (dRow.Cells["CustomerName"].Value != DBNull.Value)
                {
                    cData.Name = (string)dRow.Cells["CustomerName"].Value;
                }
                if (dRow.Cells["ID"].Value != DBNull.Value)
                {
                    cData.Id = (int)dRow.Cells["ID"].Value;
                }
                if (dRow.Cells["UpdateDate"].Value != DBNull.Value)
                {
                    cData.UpdateDate = (string)dRow.Cells["UpdateDate"].Value;
                }
                if (dRow.Cells["Print"].Value != DBNull.Value)
                {
                    cData.Print = (bool)dRow.Cells["Print"].Value;
                }
                if (dRow.Cells["Honorifics"].Value != DBNull.Value)
                {
                    cData.Honorifics = (string)dRow.Cells["Honorifics"].Value;
                }
                if (dRow.Cells["Kana"].Value != DBNull.Value)
                {
                    cData.Kana = (string)dRow.Cells["Kana"].Value;
                }
                if (dRow.Cells["Sex"].Value != DBNull.Value)
                {
                    cData.Sex = (string)dRow.Cells["Sex"].Value;
                }
                if (dRow.Cells["Birthday"].Value != DBNull.Value)
                {
                    cData.Birthday = (string)dRow.Cells["Birthday"].Value;
                }
                if (dRow.Cells["Mail"].Value != DBNull.Value)
                {
                    cData.Mail = (string)dRow.Cells["Mail"].Value;
                }
                if (dRow.Cells["HopeMail"].Value != DBNull.Value)
                {
                    cData.HopeMail = (bool)dRow.Cells["HopeMail"].Value;
                }
                if (dRow.Cells["Registration"].Value != DBNull.Value)
                {
                    cData.Registration = (int)dRow.Cells["Registration"].Value;
                }
                if (dRow.Cells["MailTo"].Value != DBNull.Value)
                {
                    cData.MailTo = (int)dRow.Cells["MailTo"].Value;
                }
                if (dRow.Cells["Post"].Value != DBNull.Value)
                {
                    cData.Post = (string)dRow.Cells["Post"].Value;
                }
                if (dRow.Cells["Address1"].Value != DBNull.Value)
                {
                    cData.Address1 = (string)dRow.Cells["Address1"].Value;
                }
                if (dRow.Cells["Address2"].Value != DBNull.Value)
                {
                    cData.Address2 = (string)dRow.Cells["Address2"].Value;
                }
                if (dRow.Cells["Tel1"].Value != DBNull.Value)
                {
                    cData.Tel1 = (string)dRow.Cells["Tel1"].Value;
                }
                if (dRow.Cells["Tel2"].Value != DBNull.Value)
                {
                    cData.Tel2 = (string)dRow.Cells["Tel2"].Value;
                }
                if (dRow.Cells["Fax"].Value != DBNull.Value)
                {
                    cData.Fax = (string)dRow.Cells["Fax"].Value;
                }
                if (dRow.Cells["Phone"].Value != DBNull.Value)
                {
                    cData.Phone = (string)dRow.Cells["Phone"].Value;
                }
                if (dRow.Cells["Mail1"].Value != DBNull.Value)
                {
                    cData.Mail1 = (string)dRow.Cells["Mail1"].Value;
                }
                if (dRow.Cells["Mail2"].Value != DBNull.Value)
                {
                    cData.Mail2 = (string)dRow.Cells["Mail2"].Value;
                }
                if (dRow.Cells["Url"].Value != DBNull.Value)
                {
                    cData.Url = (string)dRow.Cells["Url"].Value;
                }
                if (dRow.Cells["Joint1"].Value != DBNull.Value)
                {
                    cData.Joint1 = (string)dRow.Cells["Joint1"].Value;
                }
                if (dRow.Cells["Joint2"].Value != DBNull.Value)
                {
                    cData.Joint2 = (string)dRow.Cells["Joint2"].Value;
                }
                if (dRow.Cells["Joint3"].Value != DBNull.Value)
                {
                    cData.Joint3 = (string)dRow.Cells["Joint3"].Value;
                }
                if (dRow.Cells["Joint4"].Value != DBNull.Value)
                {
                    cData.Joint4 = (string)dRow.Cells["Joint4"].Value;
                }
                if (dRow.Cells["Honorifics1"].Value != DBNull.Value)
                {
                    cData.Honorifics1 = (string)dRow.Cells["Honorifics1"].Value;
                }
                if (dRow.Cells["Honorifics2"].Value != DBNull.Value)
                {
                    cData.Honorifics2 = (string)dRow.Cells["Honorifics2"].Value;
                }
                if (dRow.Cells["Honorifics3"].Value != DBNull.Value)
                {
                    cData.Honorifics3 = (string)dRow.Cells["Honorifics3"].Value;
                }
                if (dRow.Cells["Honorifics4"].Value != DBNull.Value)
                {
                    cData.Honorifics4 = (string)dRow.Cells["Honorifics4"].Value;
                }
                if (dRow.Cells["Print1"].Value != DBNull.Value)
                {
                    cData.Print1 = (bool)dRow.Cells["Print1"].Value;
                }
                if (dRow.Cells["Print2"].Value != DBNull.Value)
                {
                    cData.Print2 = (bool)dRow.Cells["Print2"].Value;
                }
                if (dRow.Cells["Print3"].Value != DBNull.Value)
                {
                    cData.Print3 = (bool)dRow.Cells["Print3"].Value;
                }
                if (dRow.Cells["Print4"].Value != DBNull.Value)
                {
                    cData.Print4 = (bool)dRow.Cells["Print4"].Value;
                }
                // The grid column named _CompanyName is bound to the CompanyName data property, so
                // its name differs from the CustomerData property it fills.
                if (dRow.Cells["_CompanyName"].Value != DBNull.Value)
                {
                    cData.CompanyName = (string)dRow.Cells["_CompanyName"].Value;
                }
                if (dRow.Cells["CompanyKana"].Value != DBNull.Value)
                {
                    cData.CompanyKana = (string)dRow.Cells["CompanyKana"].Value;
                }
                if (dRow.Cells["CompanyPost"].Value != DBNull.Value)
                {
                    cData.CompanyPost = (string)dRow.Cells["CompanyPost"].Value;
                }
                if (dRow.Cells["CompanyAddress1"].Value != DBNull.Value)
                {
                    cData.CompanyAddress1 = (string)dRow.Cells["CompanyAddress1"].Value;
                }
                if (dRow.Cells["CompanyAddress2"].Value != DBNull.Value)
                {
                    cData.CompanyAddress2 = (string)dRow.Cells["CompanyAddress2"].Value;
                }
                if (dRow.Cells["CompanyBelong"].Value != DBNull.Value)
                {
                    cData.CompanyBelong = (string)dRow.Cells["CompanyBelong"].Value;
                }
                if (dRow.Cells["CompanyPosition"].Value != DBNull.Value)
                {
                    cData.CompanyPosition = (string)dRow.Cells["CompanyPosition"].Value;
                }
                if (dRow.Cells["CompanyTEL1"].Value != DBNull.Value)
                {
                    cData.CompanyTEL1 = (string)dRow.Cells["CompanyTEL1"].Value;
                }
                if (dRow.Cells["CompanyTEL2"].Value != DBNull.Value)
                {
                    cData.CompanyTEL2 = (string)dRow.Cells["CompanyTEL2"].Value;
                }
                if (dRow.Cells["CompanyFAX"].Value != DBNull.Value)
                {
                    cData.CompanyFAX = (string)dRow.Cells["CompanyFAX"].Value;
                }
                if (dRow.Cells["CompanyPhone"].Value != DBNull.Value)
                {
                    cData.CompanyPhone = (string)dRow.Cells["CompanyPhone"].Value;
                }
                if (dRow.Cells["CompanyMail1"].Value != DBNull.Value)
                {
                    cData.CompanyMail1 = (string)dRow.Cells["CompanyMail1"].Value;
                }
                if (dRow.Cells["CompanyMail2"].Value != DBNull.Value)
                {
                    cData.CompanyMail2 = (string)dRow.Cells["CompanyMail2"].Value;
                }
                if (dRow.Cells["CompanyURL"].Value != DBNull.Value)
                {
                    cData.CompanyURL = (string)dRow.Cells["CompanyURL"].Value;
                }
                if (dRow.Cells["Mark1"].Value != DBNull.Value)
                {
                    cData.Mark1 = (bool)dRow.Cells["Mark1"].Value;
                }
                if (dRow.Cells["Mark2"].Value != DBNull.Value)
                {
                    cData.Mark2 = (bool)dRow.Cells["Mark2"].Value;
                }
                // The Class1 and Class2 grid columns fill the Group1 and Group2 properties of
                // CustomerData.
                if (dRow.Cells["Class1"].Value != DBNull.Value)
                {
                    cData.Group1 = (string)dRow.Cells["Class1"].Value;
                }
                if (dRow.Cells["Class2"].Value != DBNull.Value)
                {
                    cData.Group2 = (string)dRow.Cells["Class2"].Value;
                }
                if (dRow.Cells["Remarks"].Value != DBNull.Value)
                {
                    cData.Remarks = (string)dRow.Cells["Remarks"].Value;
                }
                if (dRow.Cells["Image"].Value != DBNull.Value)
                {
                    cData.Image = (string)dRow.Cells["Image"].Value;
                }
                if (dRow.Cells["CompanyCode"].Value != DBNull.Value)
                {
                    cData.CompanyCode = (string)dRow.Cells["CompanyCode"].Value;
                }
            }
            catch
            {

            }
            return cData;
        }

        /// <summary>
        /// Writes every field of data into the grid row at rowIndex. It stops at the first cell that
        /// throws and returns the same object it was given.
        /// </summary>
        private CustomerData Setdata(int rowIndex, CustomerData data)
        {
            // An index out of range throws here, outside the try.
            DataGridViewRow dRow = CustomerDataGridView.Rows[rowIndex];
            try
            {
                dRow.Cells["ID"].Value = data.Id;
                dRow.Cells["CustomerName"].Value = data.Name;
                dRow.Cells["UpdateDate"].Value = data.UpdateDate;
                dRow.Cells["Print"].Value = data.Print;
                dRow.Cells["Honorifics"].Value = data.Honorifics;
                dRow.Cells["Kana"].Value = data.Kana;
                dRow.Cells["Sex"].Value = data.Sex;
                dRow.Cells["Birthday"].Value = data.Birthday;
                dRow.Cells["Mail"].Value = data.Mail;
                dRow.Cells["HopeMail"].Value = data.HopeMail;
                dRow.Cells["Registration"].Value = data.Registration;
                dRow.Cells["MailTo"].Value = data.MailTo;
                dRow.Cells["Post"].Value = data.Post;
                dRow.Cells["Address1"].Value = data.Address1;
                dRow.Cells["Address2"].Value = data.Address2;
                dRow.Cells["Tel1"].Value = data.Tel1;
                dRow.Cells["Tel2"].Value = data.Tel2;
                dRow.Cells["Fax"].Value = data.Fax;
                dRow.Cells["Phone"].Value = data.Phone;
                dRow.Cells["Mail1"].Value = data.Mail1;
                dRow.Cells["Mail2"].Value = data.Mail2;
                dRow.Cells["Url"].Value = data.Url;
                dRow.Cells["Joint1"].Value = data.Joint1;
                dRow.Cells["Joint2"].Value = data.Joint2;
                dRow.Cells["Joint3"].Value = data.Joint3;
                dRow.Cells["Joint4"].Value = data.Joint4;
                dRow.Cells["Honorifics1"].Value = data.Honorifics1;
                dRow.Cells["Honorifics2"].Value = data.Honorifics2;
                dRow.Cells["Honorifics3"].Value = data.Honorifics3;
                dRow.Cells["Honorifics4"].Value = data.Honorifics4;
                dRow.Cells["Print1"].Value = data.Print1;
                dRow.Cells["Print2"].Value = data.Print2;
                dRow.Cells["Print3"].Value = data.Print3;
                dRow.Cells["Print4"].Value = data.Print4;
                // Writes through the _CompanyName column, which is bound to the CompanyName data
                // property.
                dRow.Cells["_CompanyName"].Value = data.CompanyName;
                dRow.Cells["CompanyKana"].Value = data.CompanyKana;
                dRow.Cells["CompanyPost"].Value = data.CompanyPost;
                dRow.Cells["CompanyAddress1"].Value = data.CompanyAddress1;
                dRow.Cells["CompanyAddress2"].Value = data.CompanyAddress2;
                dRow.Cells["CompanyBelong"].Value = data.CompanyBelong;
                dRow.Cells["CompanyPosition"].Value = data.CompanyPosition;
                dRow.Cells["CompanyTEL1"].Value = data.CompanyTEL1;
                dRow.Cells["CompanyTEL2"].Value = data.CompanyTEL2;
                dRow.Cells["CompanyFAX"].Value = data.CompanyFAX;
                dRow.Cells["CompanyPhone"].Value = data.CompanyPhone;
                dRow.Cells["CompanyMail1"].Value = data.CompanyMail1;
                dRow.Cells["CompanyMail2"].Value = data.CompanyMail2;
                dRow.Cells["CompanyURL"].Value = data.CompanyURL;
                dRow.Cells["Mark1"].Value = data.Mark1;
                dRow.Cells["Mark2"].Value = data.Mark2;
                // Group1 and Group2 go back into the Class1 and Class2 columns, the reverse of the
                // mapping in Getdata.
                dRow.Cells["Class1"].Value = data.Group1;
                dRow.Cells["Class2"].Value = data.Group2;
                dRow.Cells["Remarks"].Value = data.Remarks;
                dRow.Cells["Image"].Value = data.Image;
                dRow.Cells["CompanyCode"].Value = data.CompanyCode;
            }
            catch
            {

            }
            return data;

        }
        #endregion
        
        #region 操作ボタンタッチイベント関連
        /// <summary>
        /// 先頭、最後、前、次へ移動操作イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MoveData_Click(object sender, EventArgs e)
        {
            // Shared handler for the four navigation buttons. It tells them apart by comparing
            // sender and moves the selection within whichever grid is visible.
            if (CustomerDataGridView.Visible)
            {
                // With no rows there is nothing to select, and the editor is left as it is.
                if (CustomerDataGridView.Rows.Count <= 0)
                {
                    return;
                }
                //最後のデータへ
                if ((Button)sender == btn_toLastData)
                {
                    // Both grids are set to MultiSelect false, so selecting one row deselects the
                    // previous one.
                    CustomerDataGridView.Rows[CustomerDataGridView.Rows.Count - 1].Selected = true;
                }

                //前データへ
                if ((Button)sender == btn_toBeforeData)
                {
                    // Moving back from the first row stays on row 0. For example, from index 3 it
                    // goes to 2, and from index 0 it stays at 0.
                    int nowIndex = CustomerDataGridView.SelectedRows[0].Index;
                    if (nowIndex != 0)
                    {
                        nowIndex--;
                    }

                    CustomerDataGridView.Rows[nowIndex].Selected = true;
                }

                //次データへ
                if ((Button)sender == btn_toNextData)
                {
                    // Moving forward stops at the last row. With 5 rows, index 4 stays at 4.
                    int nowIndex = CustomerDataGridView.SelectedRows[0].Index;
                    if (nowIndex != CustomerDataGridView.Rows.Count - 1)
                    {
                        nowIndex++;
                    }

                    CustomerDataGridView.Rows[nowIndex].Selected = true;
                }
                //先頭データへ
                if ((Button)sender == btn_toFirstData)
                {
                    CustomerDataGridView.Rows[0].Selected = true;
                }
            }
            else if (extractionGridView1.Visible)
            {
                // Same navigation as above on the extraction grid. The editor then finds the
                // record through its ID in DataGridSelectChanged.
                if (extractionGridView1.Rows.Count <= 0)
                {
                    return;
                }
                //最後のデータへ
                if ((Button)sender == btn_toLastData)
                {
                    extractionGridView1.Rows[extractionGridView1.Rows.Count - 1].Selected = true;
                }

                //前データへ
                if ((Button)sender == btn_toBeforeData)
                {
                    int nowIndex = extractionGridView1.SelectedRows[0].Index;
                    if (nowIndex != 0)
                    {
                        nowIndex--;
                    }

                    extractionGridView1.Rows[nowIndex].Selected = true;
                }

                //次データへ
                if ((Button)sender == btn_toNextData)
                {
                    int nowIndex =  extractionGridView1.SelectedRows[0].Index;
                    if (nowIndex != extractionGridView1.Rows.Count - 1)
                    {
                        nowIndex++;
                    }

                    extractionGridView1.Rows[nowIndex].Selected = true;
                }
                //先頭データへ
                if ((Button)sender == btn_toFirstData)
                {
                    extractionGridView1.Rows[0].Selected = true;
                }
            }

            // Selecting a row in code does not run the CellClick handler, so the editor is
            // refreshed here explicitly.
            DataGridSelectChanged();
        }
        #endregion


        #region メニューボタンタッチイベント関係

        /// <summary>
        /// 印刷ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Printing needs at least one customer in the table.
            if (this.CRMDataSet.CRM.Rows.Count == 0)
            {
                MessageBox.Show("顧客データが登録されていません。");
                return;
            }

            PrintMenu pmenu = new PrintMenu();

            // Rereads company data from the file so that the printing forms get the latest saved
            // values.
            LoadItems();

            if (pmenu.ShowDialog() == DialogResult.OK)
            {
                // Table position of the selected customer from SelectGridRow. The address and fax
                // forms take it as their current row, and the list form does not use it.
                int nCurrent = SelectGridRow();
                switch (pmenu.Target)
                {
                    case PrintMenu.MenuNum.Address: //宛名印刷
                        // The address form receives the whole dataset together with the current
                        // row and the company data, and it runs modally.
                        AddressForm addressForm = new AddressForm();
                        addressForm.crmDataSet1 = CRMDataSet;
                        addressForm.CurrentRow = nCurrent;
                        addressForm.myCompanyData = myCompanyData;
                        addressForm.ShowDialog();

                        break;

                    case PrintMenu.MenuNum.List: //リスト印刷
                        // List printing works from the whole dataset.
                        ListForm listForm = new ListForm();
                        listForm.crmDataSet1 = CRMDataSet;
                        listForm.ShowDialog();

                        break;

                    case PrintMenu.MenuNum.Fax: //FAX送付状
                        {
                            // The fax form is a first step. Its nSelect value is passed on to
                            // FaxEditForm only when the user confirms with OK.
                            FaxForm fax = new FaxForm();
                            if (fax.ShowDialog() == DialogResult.OK)
                            {
                                
                                FaxEditForm faxedit = new FaxEditForm();
                                faxedit.nSelect = fax.nSelect;
                                faxedit.crmDataSet1 = CRMDataSet;
                                faxedit.CurrentRow = nCurrent;
                                faxedit.myCompanyData = myCompanyData;
                                faxedit.ShowDialog();
                            }
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// メール送信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Mail_Click(object sender, EventArgs e)
        {
            // Checks that at least one row is marked HopeMail and has a non-blank Mail value
            // before it opens the mail form.
            if(CRMDataSet.CRM.Rows.Count == 0)
            {
                MessageBox.Show("顧客データが登録されていません。");
                return;
            }
            // 送信先があるか判定
            int count = 0;
            // Both casts assume the columns are not DBNull. A DBNull HopeMail or Mail value throws
            // here, and nothing in this handler catches it.
            for (int i = 0; i < CRMDataSet.CRM.Rows.Count; i++)
            {
                if ((bool)CRMDataSet.CRM.Rows[i][(int)CustomerData.EColms.HopeMail])
                {
                    string adress = (string)CRMDataSet.CRM.Rows[i][(int)CustomerData.EColms.Mail];
                    // Trim makes a value that holds only spaces count as blank, so " " is not
                    // counted.
                    if (adress.Trim() != "")
                    {
                        count++;
                    }
                }
            }
            if (count == 0)
            {
                MessageBox.Show("送信先の設定がありません。");
                return;
            }

            // The mail form gets the dataset and a back-reference to this form, which it can use
            // for members such as mailsend and AddHistoryData.
            MailForm mailform = new MailForm();
            mailform.crmDataSet1 = CRMDataSet;
            mailform.main = this;
            mailform.ShowDialog();
        }

        private void btn_Setting_Click(object sender, EventArgs e)
        {
            // After the settings dialog closes, the editor is repainted so that it picks up
            // changed settings when it draws.
            EnvForm menv = new EnvForm();
            menv.ShowDialog();
            customerDataControl1.Invalidate();
        }
        #endregion


        /// <summary>
        /// 履歴追加
        /// </summary>
        /// <param name="data"></param>
        public void AddHistoryData(ref HistoryData data)
        {
            // Adds a history row for the customer selected in the main grid. It fills ComID and
            // Name from that row before the row is added. The row goes into the in-memory
            // HistoryTable only, and this method does not write it to the database.
            DataGridViewRow dRow = CustomerDataGridView.Rows[CustomerDataGridView.SelectedRows[0].Index];
            data.ComID = (int)dRow.Cells["ID"].Value;
            data.Name = (string)dRow.Cells["CustomerName"].Value;
            CRMDataSet.HistoryTable.Rows.Add(data.GetObject());
        }




        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Deletes the selected customer after the user confirms. It then selects the row that
            // took its place, or the row above it when the last row was deleted.
            if (MessageBox.Show("選択中の顧客情報を削除します。\r\nよろしいですか？",
                "確認", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Without a selected row there is nothing to delete, even after the user confirms.
                if(CustomerDataGridView.SelectedRows.Count < 1)
                {
                    return;
                }
                // Index saved before the removal, because after the removal the same index points
                // to the row that followed the deleted one.
                int nextSelectIndex = CustomerDataGridView.SelectedRows[0].Index;
                if (CustomerDataGridView.SelectedRows.Count == 1)
                {
                    int id =(int)CustomerDataGridView.SelectedRows[0].Cells[(int)CustomerData.EColms.ID].Value;
                    // The customer's history is removed while the history grid still shows it;
                    // removing the row moves to the next customer and refilters that grid.
                    customerDataControl1.DeleteHistory(id);
                    // Removing a bound grid row deletes the DataRow through the binding source.
                    // UpDataTable below sends the delete to the database. The row entered on the
                    // way loads nothing: in extraction view it would look up the removed customer.
                    clear = true;
                    CustomerDataGridView.Rows.Remove(CustomerDataGridView.SelectedRows[0]);
                    clear = false;
                }
                // Sends the deletion to the database.
                UpDataTable();

                // During an extraction, the row is also removed from the extraction grid, and the
                // next selection is taken from that grid instead.
                if (extractionGridView1.Visible)
                {
                    nextSelectIndex = extractionGridView1.SelectedRows[0].Index;
                    extractionGridView1.Rows.Remove(extractionGridView1.SelectedRows[0]);
                    try
                    {
                        // With 5 rows, deleting index 2 selects the new index 2. Deleting index 4
                        // makes Rows[4] throw, and the catch selects index 3. Deleting the only
                        // row selects nothing, and DataGridSelectChanged then shows 0/0.
                        extractionGridView1.Rows[nextSelectIndex].Selected = true;
                    }
                    catch
                    {
                        if (nextSelectIndex > 0)
                        {
                            extractionGridView1.Rows[nextSelectIndex - 1].Selected = true;
                        }
                    }
                }
                else
                {
                    try
                    {
                        // The same fallback as above applies to the customer grid.
                        CustomerDataGridView.Rows[nextSelectIndex].Selected = true;
                    }
                    catch
                    {
                        if (nextSelectIndex > 0)
                        {
                            CustomerDataGridView.Rows[nextSelectIndex - 1].Selected = true;
                        }
                    }
                }
                // Loads the newly selected record into the editor, or disables the editor when no
                // rows are left.
                DataGridSelectChanged();
            }
        }

        /// <summary>
        /// 全体初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // After confirmation, deletes every customer from the grid and the database, then
            // clears the editor and the history view.
            if (MessageBox.Show("顧客データを初期化します。\r\nよろしいですか？",
                "確認", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Suppresses RowEnter while rows are removed one by one, so the editor is not
                // reloaded for each row on the way.
                clear = true;

                // The loop runs once per table row and always removes the top grid row, so every
                // bound row is deleted whatever the sort order.
                foreach (DataRow dr in CRMDataSet.CRM.Rows)
                {
                    CustomerDataGridView.Rows.RemoveAt(0);
                }

                // Sends all the deletions in one update. FillTable then reloads the table, which
                // should now be empty.
                UpDataTable();

                FillTable();
                clear = false;
                DataGridSelectChanged();
                CustomerData cData = new CustomerData();
                // A new CustomerData blanks every field in the editor, because
                // DataGridSelectChanged leaves the last values in place when the grid is empty.
                customerDataControl1.SetData(cData);
                // Clears the history shown in the editor as well.
                customerDataControl1.ClearHistory();

                Cursor.Current = Cursors.Default;

                MessageBox.Show("初期化が完了しました。");
            }
        }

        /// <summary>
        /// Duplicates the selected customer as a new database row, then selects the original record
        /// again.
        /// </summary>
        private void btn_Copy_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("選択中のデータをコピーしますか。",
                "確認", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if(CustomerDataGridView.SelectedRows.Count < 1)
                {
                    return;
                }

                // Finds the selected customer's position in the table, which may differ from its
                // position in the grid when the grid is sorted.
                int GRow_Index = SelectGridRow();
                int id = 0;

                if (CustomerDataGridView.SelectedRows.Count == 1)
                {
                    // ItemArray returns a new array, so the values are copied and the source row
                    // is not changed.
                    object[] addData = this.CRMDataSet.CRM.Rows[GRow_Index].ItemArray;
                    id = (int)addData[0];
                    // The first element is the ID column. It is cleared so that the copy is not
                    // added under the source's ID, which would conflict with the existing key.
                    addData[0] = null;
                    this.CRMDataSet.CRM.Rows.Add(addData);

                }
                // Inserts the copy into the database, and FillTable reloads the table with the ID
                // the database gave the copy.
                UpDataTable();

                FillTable();
                // The original ID is selected again after the refill. For example, copying ID 8
                // leaves ID 8 selected, not the new copy.
                if (id > 0)
                {
                    foreach (DataGridViewRow g in CustomerDataGridView.Rows)
                    {
                        if ((int)g.Cells[(int)CustomerData.EColms.ID].Value == id)
                        {
                            g.Selected = true;
                            break;
                        }
                    }
                }

                DataGridSelectChanged();
            }
        }

        private void CustomerDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)CustomerData.EColms.Print)
            {

            }
        }

        /// <summary>
        /// Rereads the company-data file, shows it in the dialog, and writes the result back to the
        /// file only when the user confirms with OK.
        /// </summary>
        private void btn_MyCompany_Click(object sender, EventArgs e)
        {
            LoadItems();
            MyCompanyForm mform = new MyCompanyForm();
            mform._myCompanyData = myCompanyData;
            if (mform.ShowDialog() == DialogResult.OK)
            {
                // The dialog's object replaces the current company data before it is written to
                // the file.
                myCompanyData = mform._myCompanyData;
                SaveItems();
            }

        }
        /// <summary>
        /// Writes myCompanyData to the company-data file with BinaryFormatter. The old file is
        /// deleted first because FileMode.CreateNew fails when the file exists.
        /// </summary>
        void SaveItems()
        {
            string fileName = "";
            // The path is appDataString\SampleWorks\CRM followed by the file name taken from
            // resources.
            fileName = appDataString + Path.DirectorySeparatorChar + "SampleWorks" + Path.DirectorySeparatorChar + "CRM" + Path.DirectorySeparatorChar + Properties.Resources.MyCompanyFile;
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            FileStream fs = null;
            // Any IO or serialization exception leaves this method without Close being reached,
            // because there is no try or finally here.
            fs = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write);
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(fs, myCompanyData);
            if (fs != null)
            {
                fs.Close();
            }
        }
        /// <summary>
        /// ファイルの読み込み
        /// </summary>
        /// <returns></returns>
        bool LoadItems()
        {
            // Reads myCompanyData back from the company-data file. It returns false when the file
            // is missing or cannot be deserialized, and in both cases myCompanyData keeps its
            // previous value.
            string fileName = "";
            fileName = appDataString + Path.DirectorySeparatorChar + "SampleWorks" + Path.DirectorySeparatorChar + "CRM" + Path.DirectorySeparatorChar + Properties.Resources.MyCompanyFile;
            bool res = true;
            if (File.Exists(fileName))
            {
                FileStream fs = null;
                try
                {
                    fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryFormatter bf = new BinaryFormatter();
                    // The cast requires the file to hold a MyCompanyData graph as written by
                    // SaveItems. Any other content throws and ends in the catch below.
                    myCompanyData = (MyCompanyData)bf.Deserialize(fs);
                }
                catch
                {
                    res = false;
                }
                finally
                {
                    // The finally block closes the stream after success and after failure alike.
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            else
            {
                // A missing file is reported as false but is not treated as an error. Callers here
                // ignore the result.
                res = false;
            }
            return res;
        }

        private void btn_SendInfomation_Click(object sender, EventArgs e)
        {
            try
            {
                // Table position of the selected customer. When nothing is selected, or the ID is
                // not found and -1 comes back, the row access below throws and the catch ends the
                // handler without opening a message.
                int GRow_Index = SelectGridRow();
                // This builds a mailto link with no recipient and only a body. "%0D%0A" is an
                // encoded CR LF, which gives one line per field.
                // Each value is escaped, so that '&', '#' or '%' in the data does not end the body.
                string Value(string column) { return Uri.EscapeDataString(CRMDataSet.CRM.Rows[GRow_Index][column].ToString()); }
                string mailto = "mailto:?&body=";
                mailto += "名前: " + Value("CustomerName") + "%0D%0A";
                mailto += "住所: " + Value("Address1") + Value("Address2") + "%0D%0A";
                mailto += "電話1: " + Value("Tel1") + "%0D%0A";
                mailto += "電話2: " + Value("Tel2") + "%0D%0A";
                mailto += "FAX: " + Value("Fax") + "%0D%0A";
                mailto += "メール1: " + Value("Mail1") + "%0D%0A";
                mailto += "メール2: " + Value("Mail2") + "%0D%0A";
                mailto += "会社名: " + Value("CompanyName") + "%0D%0A";
                mailto += "部署: " + Value("CompanyBelong") + "%0D%0A";
                mailto += "役職: " + Value("CompanyPosition") + "%0D%0A";
                mailto += "住所(会社): " + Value("CompanyAddress1") + Value("CompanyAddress2") + "%0D%0A";
                mailto += "電話1(会社): " + Value("CompanyTEL1") + "%0D%0A";
                mailto += "電話2(会社): " + Value("CompanyTEL2") + "%0D%0A";
                mailto += "FAX(会社): " + Value("CompanyFAX") + "%0D%0A";
                mailto += "メール1(会社): " + Value("CompanyMail1") + "%0D%0A";
                mailto += "メール2(会社): " + Value("CompanyMail2") + "%0D%0A";

                MailLink.Open(mailto);
            }
            catch
            {
            }
        }

        private void btn_Export_Click(object sender, EventArgs e)
        {
            // Remembers the selected row index so that it can be selected again after the
            // import/export dialog, which may change the rows.
            int id = 0;
            if (CustomerDataGridView.SelectedRows.Count > 0)
            {
                id = CustomerDataGridView.SelectedRows[0].Index;
            }
            InportExportForm importform = new InportExportForm();
            importform.mainform = this;
            // lbl_Extraction is visible exactly while an extraction is shown, so the dialog gets
            // the grid the user is looking at.
            if (lbl_Extraction.Visible)
            {
                importform.datagrid = extractionGridView1;
            }
            else
            {
                importform.datagrid = CustomerDataGridView;
            }
            importform.ShowDialog();
            // Selects the same index again and reloads the editor. The grid must still have a row
            // at that index after the dialog.
            if (CustomerDataGridView.SelectedRows.Count > 0)
            {
                CustomerDataGridView.Rows[id].Selected = true;
                DataGridSelectChanged();
            }
        }

        /// <summary>
        /// Runs the backup dialog and reloads everything when it ends with OK.
        /// </summary>
        private void btn_Backup_Click(object sender, EventArgs e)
        {
            BackupForm backform = new BackupForm();
            // Clears the editor picture's image location before the dialog runs.
            customerDataControl1.pic_Image.ImageLocation = null;
            if (backform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // After OK, the database and the company-data file are reread, because the dialog
                // may have replaced them.
                DateUpdate();
            }
            // Refreshes the editor in either case, including after a cancelled dialog.
            DataGridSelectChanged();
        }

        /// <summary>
        /// csvのインポート
        /// </summary>
        /// <param name="CSVMapDB">csvデータ</param>
        /// <param name="CSVLen">csvの行数</param>
        /// <returns>成否</returns>
        public bool AddCsvData(string[,] CSVMapDB, int CSVLen)
        {

            // Imports CSVLen rows from CSVMapDB, whose columns follow the CRM table's column
            // order. Each value is converted by column type, and each row is added to the table.
            // Rows that fail are skipped and described in an error log. It returns false when any
            // row failed.
            bool res = true;
            string ErrorLog = "";

            int colsNum = CRMDataSet.CRM.Columns.Count;
            List<DataRow> drlist = new List<DataRow>();
            DataTable table = this.CRMDataSet.CRM.Copy();
            // Pending edits are pushed first, so that the single update after the import contains
            // only the imported rows and those edits.
            UpDataTable();
            // i is a 0-based CSV row, and j is both the CSV column and the table column, cast to
            // EColms to choose the conversion.
            for (int i = 0; i < CSVLen; i++)
            {
                object[] cells = new object[colsNum];
                for (int j = 0; j < colsNum; j++)
                {
                    switch ((CustomerData.EColms)j)
                    {
                        // The ID is left null for every imported row, so each row is added as a
                        // new record and the CSV's ID value is ignored.
                        case CustomerData.EColms.ID: // UID
                            cells[j] = null;
                            break;
                        //  True or False型
                        case CustomerData.EColms.Print: //印刷
                        case CustomerData.EColms.HopeMail: //送信可否
                        case CustomerData.EColms.Print1: //印刷１					
                        case CustomerData.EColms.Print2: //印刷２					
                        case CustomerData.EColms.Print3: //印刷３					
                        case CustomerData.EColms.Print4: //印刷４
                        case CustomerData.EColms.Mark1: //会社マーク
                        case CustomerData.EColms.Mark2: //会社マーク						
                            // Only the exact strings "true", "TRUE" and "True" give true. Values
                            // such as "1", "yes" or an empty cell give false.
                            cells[j] = false;
                            if (CSVMapDB[i, j] == "true" ||
                                CSVMapDB[i, j] == "TRUE" ||
                                CSVMapDB[i, j] == "True")
                            {
                                cells[j] = true;
                            }
                            break;
                        //  int型
                        case CustomerData.EColms.Registration: //登録区分						
                        case CustomerData.EColms.MailTo: //送付先
                            // Only "1" gives 1, and anything else gives 0. For example, "2" or ""
                            // both import as 0.
                            cells[j] = 0;
                            if (CSVMapDB[i, j] == "1")
                            {
                                cells[j] = 1;
                            }
                            break;

                        //  敬称  未入力なら「様」を入れる
                        case CustomerData.EColms.Honorifics: //敬称
                        case CustomerData.EColms.Honorifics1: //敬称１
                        case CustomerData.EColms.Honorifics2: //敬称２
                        case CustomerData.EColms.Honorifics3: //敬称３
                        case CustomerData.EColms.Honorifics4: //敬称４
                            // An empty or missing honorific becomes "様", so every imported name
                            // has a title.
                            cells[j] = CSVMapDB[i, j];
                            if (CSVMapDB[i, j] == null || CSVMapDB[i, j] == "")
                            {
                                cells[j] = "様";
                            }
                            break;
                        // 名前とか全角取られると困るもの
                        case CustomerData.EColms.Kana: //フリガナ
                        case CustomerData.EColms.CompanyKana: //会社フリガナ
                            // Converts hiragana to katakana, then to narrow (half-width) forms,
                            // with 1041 passed as the locale ID. For example, full-width katakana
                            // input ends up half-width, and latin letters end up narrow.
                            string kanaTemp = Microsoft.VisualBasic.Strings.StrConv(CSVMapDB[i, j], Microsoft.VisualBasic.VbStrConv.Katakana, 1041);
                            cells[j] = Microsoft.VisualBasic.Strings.StrConv(kanaTemp, Microsoft.VisualBasic.VbStrConv.Narrow, 1041);
                            break;
                        //画像ファイル
                        case CustomerData.EColms.Image: //イメージファイル
                            cells[j + 1] = CSVMapDB[i, j];
                            if (cells[j + 1] == null)
                            {
                                cells[j + 1] = "";
                            }
                            break;

                        default: //文字列型
                            // Null text fields become "" so string columns never hold DBNull after
                            // import. CompanyCode keeps what the image case above put there.
                            cells[j] = cells[j] ?? CSVMapDB[i, j];
                            if (cells[j] == null)
                            {
                                cells[j] = "";
                            }
                            break;
                    }
                }

                // Each row is added on its own, so one bad row does not stop the import of the
                // rows after it.
                try
                {
                    CRMDataSet.CRM.Rows.Add(cells);
                }
                catch(System.Data.NoNullAllowedException ex)
                {
                    // Messages number CSV rows from 1. For example, a failure at i = 2 is reported
                    // as row 3.
                    ErrorLog += "CSVファイル" + (i + 1).ToString() + "行目　[ID]が入力されていないか、半角英数ではありません。" + Environment.NewLine;
                    res = false;
                }
                catch(System.Data.ConstraintException ex)
                {
                    // ConstraintException comes from a unique or key constraint on the table. The
                    // message attributes it to a duplicated ID.
                    ErrorLog += "CSVファイル" + (i + 1).ToString() + "行目　[ID]が重複しています。" + Environment.NewLine;
                    res = false;
                }
                catch
                {
                    ErrorLog += "CSVファイル" + (i + 1).ToString() + "行目　" + Environment.NewLine;
                    res = false;
                }
            }
            // One database update for all imported rows, then a reload so that the grid shows them
            // with their stored IDs.
            UpDataTable();
            FillTable();
            if (!res)
            {
                if (DialogResult.Yes == MessageBox.Show("CSVの読み込みに失敗しました。\n" +
                    "エラーの詳細はエラーログに書き込まれますので、\n作成後、ご確認ください。\n\n" +
                    "エラーログを作成しますか？", "読み込みエラー", MessageBoxButtons.YesNo, MessageBoxIcon.Error))
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    // The default file name is "CRMError_" followed by the date as yyyyMMdd and
                    // the hour and minute without zero padding. For example, 9:05 adds "95".
                    saveFileDialog1.FileName = "CRMError_"+DateTime.Today.Date.ToString("yyyyMMdd")+DateTime.Now.Hour.ToString()+DateTime.Now.Minute.ToString();
                    saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    saveFileDialog1.Filter = "テキストファイル|*.txt";
                    // ダイアログボックスのタイトルを指定します。
                    saveFileDialog1.Title = "エラーログファイル名を設定して下さい";
                    // ダイアログボックスを閉じる前に現在のディレクトリを復元するようにします。
                    saveFileDialog1.RestoreDirectory = true;
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The log is written with code page 932 rather than UTF-8, and false means
                        // that an existing file of the same name is overwritten.
                        StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, false, Encoding.GetEncoding(932));
                        sw.Write(ErrorLog);
                        sw.Close();
                        MessageBox.Show("エラーログを作成しました。","完了");
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Returns the selected customer's ID as text. It throws when no row is selected.
        /// </summary>
        public string GetID()
        {
            return CustomerDataGridView.SelectedRows[0].Cells["ID"].Value.ToString();
        }

        private void CustomerDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Selects every customer grid row whose ID equals id, then loads the selection into the
        /// editor. An ID that is not present leaves the selection unchanged.
        /// </summary>
        public void SelectChange(int id)
        {
            foreach (DataGridViewRow dr in CustomerDataGridView.Rows)
            {

                if ((int)dr.Cells["id"].Value == id)
                {
                    dr.Selected = true;
                }

            }
            DataGridSelectChanged();
        }

        /// <summary>
        /// Turns the extraction button back on.
        /// </summary>
        public void EndSearch()
        {
            btn_Extraction.Enabled = true;
        }

        private void CustomerDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While a reset or 削除 is removing rows, row entry must not change the selection or
            // load data.
            if (clear)
            {
                return;
            }
            // Makes the entered row the selected one, so that SelectedCells[0] in
            // DataGridSelectChanged points at it when keyboard or code moves the current row.
            CustomerDataGridView.Rows[e.RowIndex].Selected = true;
            DataGridSelectChanged();
        }

        private void extractionGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int colIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;
            

            if (colIndex < 0 || rowIndex < 0)
            {
                return;
            }

            // Moves the current cell to the clicked cell, which also selects its row, before the
            // editor is loaded. Header clicks with index -1 are ignored above.
            extractionGridView1.CurrentCell = extractionGridView1[colIndex, rowIndex];
            DataGridSelectChanged();
        }

        private void extractionGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }


        /// <summary>
        /// Finds the customer grid row with this ID, selects it, and returns its values. If no row
        /// matches, it returns a default CustomerData.
        /// </summary>
        private CustomerData GetdatafromId(int id)
        {
            CustomerData cData = new CustomerData();

            foreach (DataGridViewRow dRow in CustomerDataGridView.Rows)
            {
                if ((int)dRow.Cells["ID"].Value == id)
                {
                    // The selection moves even while the customer grid is hidden, so that
                    // SaveCustomerData and other code that reads that grid's selection work on the
                    // record the editor shows.
                    dRow.Selected = true;
                    try
                    {
                        if (dRow.Cells["CustomerName"].Value != DBNull.Value)
                        {
                            cData.Name = (string)dRow.Cells["CustomerName"].Value;
                        }
                        if (dRow.Cells["ID"].Value != DBNull.Value)
                        {
                            cData.Id = (int)dRow.Cells["ID"].Value;
                        }
                        if (dRow.Cells["UpdateDate"].Value != DBNull.Value)
                        {
                            cData.UpdateDate = (string)dRow.Cells["UpdateDate"].Value;
                        }
                        if (dRow.Cells["Print"].Value != DBNull.Value)
                        {
                            cData.Print = (bool)dRow.Cells["Print"].Value;
                        }
                        if (dRow.Cells["Honorifics"].Value != DBNull.Value)
                        {
                            cData.Honorifics = (string)dRow.Cells["Honorifics"].Value;
                        }
                        if (dRow.Cells["Kana"].Value != DBNull.Value)
                        {
                            cData.Kana = (string)dRow.Cells["Kana"].Value;
                        }
                        if (dRow.Cells["Sex"].Value != DBNull.Value)
                        {
                            cData.Sex = (string)dRow.Cells["Sex"].Value;
                        }
                        if (dRow.Cells["Birthday"].Value != DBNull.Value)
                        {
                            cData.Birthday = (string)dRow.Cells["Birthday"].Value;
                        }
                        if (dRow.Cells["Mail"].Value != DBNull.Value)
                        {
                            cData.Mail = (string)dRow.Cells["Mail"].Value;
                        }
                        if (dRow.Cells["HopeMail"].Value != DBNull.Value)
                        {
                            cData.HopeMail = (bool)dRow.Cells["HopeMail"].Value;
                        }
                        if (dRow.Cells["Registration"].Value != DBNull.Value)
                        {
                            cData.Registration = (int)dRow.Cells["Registration"].Value;
                        }
                        if (dRow.Cells["MailTo"].Value != DBNull.Value)
                        {
                            cData.MailTo = (int)dRow.Cells["MailTo"].Value;
                        }
                        if (dRow.Cells["Post"].Value != DBNull.Value)
                        {
                            cData.Post = (string)dRow.Cells["Post"].Value;
                        }
                        if (dRow.Cells["Address1"].Value != DBNull.Value)
                        {
                            cData.Address1 = (string)dRow.Cells["Address1"].Value;
                        }
                        if (dRow.Cells["Address2"].Value != DBNull.Value)
                        {
                            cData.Address2 = (string)dRow.Cells["Address2"].Value;
                        }
                        if (dRow.Cells["Tel1"].Value != DBNull.Value)
                        {
                            cData.Tel1 = (string)dRow.Cells["Tel1"].Value;
                        }
                        if (dRow.Cells["Tel2"].Value != DBNull.Value)
                        {
                            cData.Tel2 = (string)dRow.Cells["Tel2"].Value;
                        }
                        if (dRow.Cells["Fax"].Value != DBNull.Value)
                        {
                            cData.Fax = (string)dRow.Cells["Fax"].Value;
                        }
                        if (dRow.Cells["Phone"].Value != DBNull.Value)
                        {
                            cData.Phone = (string)dRow.Cells["Phone"].Value;
                        }
                        if (dRow.Cells["Mail1"].Value != DBNull.Value)
                        {
                            cData.Mail1 = (string)dRow.Cells["Mail1"].Value;
                        }
                        if (dRow.Cells["Mail2"].Value != DBNull.Value)
                        {
                            cData.Mail2 = (string)dRow.Cells["Mail2"].Value;
                        }
                        if (dRow.Cells["Url"].Value != DBNull.Value)
                        {
                            cData.Url = (string)dRow.Cells["Url"].Value;
                        }
                        if (dRow.Cells["Joint1"].Value != DBNull.Value)
                        {
                            cData.Joint1 = (string)dRow.Cells["Joint1"].Value;
                        }
                        if (dRow.Cells["Joint2"].Value != DBNull.Value)
                        {
                            cData.Joint2 = (string)dRow.Cells["Joint2"].Value;
                        }
                        if (dRow.Cells["Joint3"].Value != DBNull.Value)
                        {
                            cData.Joint3 = (string)dRow.Cells["Joint3"].Value;
                        }
                        if (dRow.Cells["Joint4"].Value != DBNull.Value)
                        {
                            cData.Joint4 = (string)dRow.Cells["Joint4"].Value;
                        }
                        if (dRow.Cells["Honorifics1"].Value != DBNull.Value)
                        {
                            cData.Honorifics1 = (string)dRow.Cells["Honorifics1"].Value;
                        }
                        if (dRow.Cells["Honorifics2"].Value != DBNull.Value)
                        {
                            cData.Honorifics2 = (string)dRow.Cells["Honorifics2"].Value;
                        }
                        if (dRow.Cells["Honorifics3"].Value != DBNull.Value)
                        {
                            cData.Honorifics3 = (string)dRow.Cells["Honorifics3"].Value;
                        }
                        if (dRow.Cells["Honorifics4"].Value != DBNull.Value)
                        {
                            cData.Honorifics4 = (string)dRow.Cells["Honorifics4"].Value;
                        }
                        if (dRow.Cells["Print1"].Value != DBNull.Value)
                        {
                            cData.Print1 = (bool)dRow.Cells["Print1"].Value;
                        }
                        if (dRow.Cells["Print2"].Value != DBNull.Value)
                        {
                            cData.Print2 = (bool)dRow.Cells["Print2"].Value;
                        }
                        if (dRow.Cells["Print3"].Value != DBNull.Value)
                        {
                            cData.Print3 = (bool)dRow.Cells["Print3"].Value;
                        }
                        if (dRow.Cells["Print4"].Value != DBNull.Value)
                        {
                            cData.Print4 = (bool)dRow.Cells["Print4"].Value;
                        }
                        if (dRow.Cells["_CompanyName"].Value != DBNull.Value)
                        {
                            cData.CompanyName = (string)dRow.Cells["_CompanyName"].Value;
                        }
                        if (dRow.Cells["CompanyKana"].Value != DBNull.Value)
                        {
                            cData.CompanyKana = (string)dRow.Cells["CompanyKana"].Value;
                        }
                        if (dRow.Cells["CompanyPost"].Value != DBNull.Value)
                        {
                            cData.CompanyPost = (string)dRow.Cells["CompanyPost"].Value;
                        }
                        if (dRow.Cells["CompanyAddress1"].Value != DBNull.Value)
                        {
                            cData.CompanyAddress1 = (string)dRow.Cells["CompanyAddress1"].Value;
                        }
                        if (dRow.Cells["CompanyAddress2"].Value != DBNull.Value)
                        {
                            cData.CompanyAddress2 = (string)dRow.Cells["CompanyAddress2"].Value;
                        }
                        if (dRow.Cells["CompanyBelong"].Value != DBNull.Value)
                        {
                            cData.CompanyBelong = (string)dRow.Cells["CompanyBelong"].Value;
                        }
                        if (dRow.Cells["CompanyPosition"].Value != DBNull.Value)
                        {
                            cData.CompanyPosition = (string)dRow.Cells["CompanyPosition"].Value;
                        }
                        if (dRow.Cells["CompanyTEL1"].Value != DBNull.Value)
                        {
                            cData.CompanyTEL1 = (string)dRow.Cells["CompanyTEL1"].Value;
                        }
                        if (dRow.Cells["CompanyTEL2"].Value != DBNull.Value)
                        {
                            cData.CompanyTEL2 = (string)dRow.Cells["CompanyTEL2"].Value;
                        }
                        if (dRow.Cells["CompanyFAX"].Value != DBNull.Value)
                        {
                            cData.CompanyFAX = (string)dRow.Cells["CompanyFAX"].Value;
                        }
                        if (dRow.Cells["CompanyPhone"].Value != DBNull.Value)
                        {
                            cData.CompanyPhone = (string)dRow.Cells["CompanyPhone"].Value;
                        }
                        if (dRow.Cells["CompanyMail1"].Value != DBNull.Value)
                        {
                            cData.CompanyMail1 = (string)dRow.Cells["CompanyMail1"].Value;
                        }
                        if (dRow.Cells["CompanyMail2"].Value != DBNull.Value)
                        {
                            cData.CompanyMail2 = (string)dRow.Cells["CompanyMail2"].Value;
                        }
                        if (dRow.Cells["CompanyURL"].Value != DBNull.Value)
                        {
                            cData.CompanyURL = (string)dRow.Cells["CompanyURL"].Value;
                        }
                        if (dRow.Cells["Mark1"].Value != DBNull.Value)
                        {
                            cData.Mark1 = (bool)dRow.Cells["Mark1"].Value;
                        }
                        if (dRow.Cells["Mark2"].Value != DBNull.Value)
                        {
                            cData.Mark2 = (bool)dRow.Cells["Mark2"].Value;
                        }
                        if (dRow.Cells["Class1"].Value != DBNull.Value)
                        {
                            cData.Group1 = (string)dRow.Cells["Class1"].Value;
                        }
                        if (dRow.Cells["Class2"].Value != DBNull.Value)
                        {
                            cData.Group2 = (string)dRow.Cells["Class2"].Value;
                        }
                        if (dRow.Cells["Remarks"].Value != DBNull.Value)
                        {
                            cData.Remarks = (string)dRow.Cells["Remarks"].Value;
                        }
                        if (dRow.Cells["Image"].Value != DBNull.Value)
                        {
                            cData.Image = (string)dRow.Cells["Image"].Value;
                        }
                        if (dRow.Cells["CompanyCode"].Value != DBNull.Value)
                        {
                            cData.CompanyCode = (string)dRow.Cells["CompanyCode"].Value;
                        }

                        // Stops after the first matching row. If a cast throws, the catch lets the
                        // loop go on, and the partly filled object is returned.
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return cData;
        }

        /// <summary>
        /// The search form gets a back-reference to this form. The search does nothing when there
        /// are no customers.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            if(CustomerDataGridView.Rows.Count < 1)
            {
                return;
            }
            SearchForm searchform = new SearchForm();
            searchform.main = this;
            searchform.ShowDialog();
        }

        /// <summary>
        /// Replaces the customer grid with the extraction grid and shows the extraction dialog. It
        /// keeps extraction mode when the dialog ends with OK and restores the normal view
        /// otherwise.
        /// </summary>
        private void btn_Extraction_Click(object sender, EventArgs e)
        {
            if (CustomerDataGridView.Rows.Count < 1)
            {
                return;
            }
            lbl_Extraction.Visible = true;
            extractionGridView1.Visible = true;
            CustomerDataGridView.Visible = false;
            btn_EndExtraction.Enabled = true;
            // Add, reset, copy, export and backup stay off while an extraction is shown. Cancel
            // below and btn_EndExtraction_Click turn them on again.
            btn_AddData.Enabled = false;
            btn_Reset.Enabled = false;
            btn_Copy.Enabled = false;

            ExtractionForm searchform = new ExtractionForm();
            searchform.crmDataSet1 = CRMDataSet;
            searchform.main = this;
            btn_Extraction.Enabled = false;
            btn_Export.Enabled = false;
            btn_Backup.Enabled = false;
            // The extraction form fills the extraction grid through its crmDataSet1 and main
            // references while it is open.
            if (searchform.ShowDialog() == DialogResult.OK)
            {
                // After a confirmed extraction, search and extraction stay off until
                // btn_EndExtraction ends it.
                btn_Search.Enabled = false;
                btn_Extraction.Enabled = false;
                DataGridSelectChanged();
            }
            else
            {
                lbl_Extraction.Visible = false;
                extractionGridView1.Visible = false;
                CustomerDataGridView.Visible = true;
                btn_AddData.Enabled = true;
                btn_Copy.Enabled = true;
                btn_EndExtraction.Enabled = false;
                btn_Reset.Enabled = true;
                btn_Export.Enabled = true;
                btn_Backup.Enabled = true;
            }
            
        }

        /// <summary>
        /// Toggles the Print flag of an extraction row and writes the new value to the matching
        /// table row and the database. The extraction grid is read-only, so the checkbox only
        /// changes here.
        /// </summary>
        private void extractionGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {            
            if (e.ColumnIndex == (int)CustomerData.EColms.Print &&
                 e.RowIndex >= 0 && e.RowIndex < extractionGridView1.Rows.Count)
            {                
                // The cast assumes the Print cell holds a bool. A DBNull value throws here.
                if ((bool)extractionGridView1.Rows[e.RowIndex].Cells["Print"].Value)
                {
                    extractionGridView1.Rows[e.RowIndex].Cells["Print"].Value = false;
                }
                else
                {
                    extractionGridView1.Rows[e.RowIndex].Cells["Print"].Value = true;
                }
                int id = (int)extractionGridView1.Rows[e.RowIndex].Cells["ID"].Value;

                // Rows.Find looks the row up by the table's primary key, taken from the ID column.
                // IndexOf then turns the row into the index used below.
                int GRow_Index = this.CRMDataSet.CRM.Rows.IndexOf(this.CRMDataSet.CRM.Rows.Find(id));
                this.CRMDataSet.CRM.Rows[GRow_Index]["Print"] = extractionGridView1.Rows[e.RowIndex].Cells["Print"].Value;
                UpDataTable();
            }
        }

        /// <summary>
        /// Leaves extraction mode: it shows the customer grid again and turns all the buttons that
        /// btn_Extraction_Click disabled back on.
        /// </summary>
        private void btn_EndExtraction_Click(object sender, EventArgs e)
        {
            btn_Search.Enabled = true;
            btn_Extraction.Enabled = true;
            lbl_Extraction.Visible = false;
            extractionGridView1.Visible = false;
            CustomerDataGridView.Visible = true;
            btn_EndExtraction.Enabled = false;
            btn_AddData.Enabled = true;
            btn_Copy.Enabled = true;
            btn_Reset.Enabled = true;
            btn_Export.Enabled = true;
            btn_Backup.Enabled = true;
        }

        /// <summary>
        /// Each MouseEnter and MouseLeave pair below swaps a menu button's image between a hover
        /// variant, with the suffix 2, and the normal resource.
        /// </summary>
        private void btn_MyCompany_MouseEnter(object sender, EventArgs e)
        {
            this.btn_MyCompany.Image = global::CRM.Properties.Resources.btn_menuMycompany2;
        }

        private void btn_MyCompany_MouseLeave(object sender, EventArgs e)
        {
            this.btn_MyCompany.Image = global::CRM.Properties.Resources.btn_menuMycompany;
        }

        private void btn_Print_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Print.Image = global::CRM.Properties.Resources.btn_menuPrint2;
        }

        private void btn_Print_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Print.Image = global::CRM.Properties.Resources.btn_menuPrint;
        }
        
        private void btn_Copy_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Copy.Image = global::CRM.Properties.Resources.btn_menuCopy2;
        }

        private void btn_Copy_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Copy.Image = global::CRM.Properties.Resources.btn_menuCopy;
        }

        private void btn_Delete_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Delete.Image = global::CRM.Properties.Resources.btn_menuDelete2;
        }

        private void btn_Delete_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Delete.Image = global::CRM.Properties.Resources.btn_menuDelete;
        }

        private void btn_Export_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Export.Image = global::CRM.Properties.Resources.btn_menuIO2;
        }

        private void btn_Export_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Export.Image = global::CRM.Properties.Resources.btn_menuIO;
        }

        private void btn_Backup_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Backup.Image = global::CRM.Properties.Resources.btn_menuBackup2;
        }

        private void btn_Backup_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Backup.Image = global::CRM.Properties.Resources.btn_menuBackup;
        }

        private void btn_Setting_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Setting.Image = global::CRM.Properties.Resources.btn_menuSetting2;
        }

        private void btn_Setting_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Setting.Image = global::CRM.Properties.Resources.btn_menuSetting;
        }

        private void btn_Mail_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Mail.Image = global::CRM.Properties.Resources.btn_menuMail2;
        }

        private void btn_Mail_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Mail.Image = global::CRM.Properties.Resources.btn_menuMail;
        }

        private void btn_SendInfomation_MouseEnter(object sender, EventArgs e)
        {
            this.btn_SendInfomation.Image = global::CRM.Properties.Resources.btn_menuInfo2;
        }

        private void btn_SendInfomation_MouseLeave(object sender, EventArgs e)
        {
            this.btn_SendInfomation.Image = global::CRM.Properties.Resources.btn_menuInfo;
        }

        private void btn_Reset_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Reset.Image = global::CRM.Properties.Resources.btn_menuReset2;
        }

        private void btn_Reset_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Reset.Image = global::CRM.Properties.Resources.btn_menuReset;
        }

        private void btn_Save_MouseEnter(object sender, EventArgs e)
        {
            this.btn_Save.Image = global::CRM.Properties.Resources.btn_menuExit2;
        }

        private void btn_Save_MouseLeave(object sender, EventArgs e)
        {
            this.btn_Save.Image = global::CRM.Properties.Resources.btn_menuExit;
        }

        /// <summary>
        /// While mailsend is true, the user must confirm closing, and choosing Cancel keeps the
        /// form open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mailsend)
            {
                if (DialogResult.Cancel == 
                    MessageBox.Show("メールの送信中です。\r\n終了するとメールの一斉送信が中断されます。\r\n終了しますか？",
                "確認", MessageBoxButtons.OKCancel))
                {
                    e.Cancel = true;
                }
            }
        }

        private void customerDataControl1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Records the ID of the current row before the sort that the header click triggers.
        /// </summary>
        private void CustomerDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (CustomerDataGridView.CurrentRow != null)
                id = (int)CustomerDataGridView.CurrentRow.Cells[(int)CustomerData.EColms.ID].Value;
        }

        /// <summary>
        /// The counter counts sorts on any column. The first two sorts are kept, and the third
        /// removes the sort and resets the count to 0. For example, clicking the 氏名 header three
        /// times gives ascending, then descending, and then the unsorted table order.
        /// </summary>
        private void CustomerDataGridView_Sorted(object sender, EventArgs e)
        {
            try
            {
                if (sortcount == 2)
                {
                    // Clearing the sort string returns the binding source to table order. The ID
                    // column's header is then marked ascending to match.
                    CRMBindingSource.Sort = null;
                    CustomerDataGridView.Columns[(int)CustomerData.EColms.ID].HeaderCell.SortGlyphDirection =
                     SortOrder.Ascending;
                    sortcount=0;
                    // The selected row may now be in a different place, so the editor and the
                    // position label are refreshed.
                    DataGridSelectChanged();
                }
                else
                {
                    sortcount++;
                }
            }
            catch
            {
            }
        }

        private void CustomerDataGridView_ColumnHeaderMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (CustomerDataGridView.CurrentRow != null)
                id = (int)CustomerDataGridView.CurrentRow.Cells[(int)CustomerData.EColms.ID].Value;
        }

        /// <summary>
        /// Records the current row's ID. It throws when the grid has no current row, because there
        /// is no null check here.
        /// </summary>
        private void CustomerDataGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            id = (int)CustomerDataGridView.CurrentRow.Cells[(int)CustomerData.EColms.ID].Value;
        }
    }
}
