namespace CRM
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.btn_SendInfomation = new System.Windows.Forms.Button();
            this.btn_Mail = new System.Windows.Forms.Button();
            this.btn_Setting = new System.Windows.Forms.Button();
            this.btn_Backup = new System.Windows.Forms.Button();
            this.btn_Export = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Copy = new System.Windows.Forms.Button();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_MyCompany = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btn_EndExtraction = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_Extraction = new System.Windows.Forms.Button();
            this.lbl_Select = new System.Windows.Forms.Label();
            this.btn_toLastData = new System.Windows.Forms.Button();
            this.btn_toNextData = new System.Windows.Forms.Button();
            this.btn_toBeforeData = new System.Windows.Forms.Button();
            this.btn_toFirstData = new System.Windows.Forms.Button();
            this.btn_AddData = new System.Windows.Forms.Button();
            this.customerDataControl1 = new CRM.CustomerDataControl();
            this.extractionGridView1 = new CRM.ExtractionGridView();
            this.lbl_Extraction = new System.Windows.Forms.Label();
            this.CustomerDataGridView = new CRM.SearchGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Print = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Honorifics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HopeMail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Registration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MailTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Post = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mail1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mail2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Joint1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Joint2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Joint3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Joint4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Honorifics1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Honorifics2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Honorifics3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Honorifics4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Print1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Print2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Print3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Print4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyAddress1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyAddress2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyBelong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyTEL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyTEL2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyFAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyMail1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyMail2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyURL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mark1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Mark2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Class1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Class2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Image = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CRMDataSet = new CRM.CRMDataSet();
            this.tableAdapterManager1 = new CRM.CRMDataSetTableAdapters.TableAdapterManager();
            this.crmTableAdapter1 = new CRM.CRMDataSetTableAdapters.CRMTableAdapter();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extractionGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRMDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.MaximumSize = new System.Drawing.Size(992, 731);
            this.splitContainer1.MinimumSize = new System.Drawing.Size(992, 731);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btn_Reset);
            this.splitContainer1.Panel1.Controls.Add(this.btn_SendInfomation);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Mail);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Setting);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Backup);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Export);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Delete);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Copy);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Print);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Save);
            this.splitContainer1.Panel1.Controls.Add(this.btn_MyCompany);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(992, 731);
            this.splitContainer1.SplitterDistance = 85;
            this.splitContainer1.TabIndex = 0;
            // 
            // btn_Reset
            // 
            this.btn_Reset.Image = global::CRM.Properties.Resources.btn_menuReset;
            this.btn_Reset.Location = new System.Drawing.Point(807, 15);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(75, 63);
            this.btn_Reset.TabIndex = 10;
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.MouseLeave += new System.EventHandler(this.btn_Reset_MouseLeave);
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            this.btn_Reset.MouseEnter += new System.EventHandler(this.btn_Reset_MouseEnter);
            // 
            // btn_SendInfomation
            // 
            this.btn_SendInfomation.Image = global::CRM.Properties.Resources.btn_menuInfo;
            this.btn_SendInfomation.Location = new System.Drawing.Point(720, 15);
            this.btn_SendInfomation.Name = "btn_SendInfomation";
            this.btn_SendInfomation.Size = new System.Drawing.Size(75, 63);
            this.btn_SendInfomation.TabIndex = 9;
            this.btn_SendInfomation.UseVisualStyleBackColor = true;
            this.btn_SendInfomation.MouseLeave += new System.EventHandler(this.btn_SendInfomation_MouseLeave);
            this.btn_SendInfomation.Click += new System.EventHandler(this.btn_SendInfomation_Click);
            this.btn_SendInfomation.MouseEnter += new System.EventHandler(this.btn_SendInfomation_MouseEnter);
            // 
            // btn_Mail
            // 
            this.btn_Mail.Image = global::CRM.Properties.Resources.btn_menuMail;
            this.btn_Mail.Location = new System.Drawing.Point(633, 15);
            this.btn_Mail.Name = "btn_Mail";
            this.btn_Mail.Size = new System.Drawing.Size(75, 63);
            this.btn_Mail.TabIndex = 8;
            this.btn_Mail.UseVisualStyleBackColor = true;
            this.btn_Mail.MouseLeave += new System.EventHandler(this.btn_Mail_MouseLeave);
            this.btn_Mail.Click += new System.EventHandler(this.btn_Mail_Click);
            this.btn_Mail.MouseEnter += new System.EventHandler(this.btn_Mail_MouseEnter);
            // 
            // btn_Setting
            // 
            this.btn_Setting.Image = global::CRM.Properties.Resources.btn_menuSetting;
            this.btn_Setting.Location = new System.Drawing.Point(546, 15);
            this.btn_Setting.Name = "btn_Setting";
            this.btn_Setting.Size = new System.Drawing.Size(75, 63);
            this.btn_Setting.TabIndex = 7;
            this.btn_Setting.UseVisualStyleBackColor = true;
            this.btn_Setting.MouseLeave += new System.EventHandler(this.btn_Setting_MouseLeave);
            this.btn_Setting.Click += new System.EventHandler(this.btn_Setting_Click);
            this.btn_Setting.MouseEnter += new System.EventHandler(this.btn_Setting_MouseEnter);
            // 
            // btn_Backup
            // 
            this.btn_Backup.Image = global::CRM.Properties.Resources.btn_menuBackup;
            this.btn_Backup.Location = new System.Drawing.Point(459, 15);
            this.btn_Backup.Name = "btn_Backup";
            this.btn_Backup.Size = new System.Drawing.Size(75, 63);
            this.btn_Backup.TabIndex = 6;
            this.btn_Backup.UseVisualStyleBackColor = true;
            this.btn_Backup.MouseLeave += new System.EventHandler(this.btn_Backup_MouseLeave);
            this.btn_Backup.Click += new System.EventHandler(this.btn_Backup_Click);
            this.btn_Backup.MouseEnter += new System.EventHandler(this.btn_Backup_MouseEnter);
            // 
            // btn_Export
            // 
            this.btn_Export.Image = global::CRM.Properties.Resources.btn_menuIO;
            this.btn_Export.Location = new System.Drawing.Point(372, 15);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(75, 63);
            this.btn_Export.TabIndex = 5;
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.MouseLeave += new System.EventHandler(this.btn_Export_MouseLeave);
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            this.btn_Export.MouseEnter += new System.EventHandler(this.btn_Export_MouseEnter);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Image = global::CRM.Properties.Resources.btn_menuDelete;
            this.btn_Delete.Location = new System.Drawing.Point(285, 15);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 63);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.MouseLeave += new System.EventHandler(this.btn_Delete_MouseLeave);
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            this.btn_Delete.MouseEnter += new System.EventHandler(this.btn_Delete_MouseEnter);
            // 
            // btn_Copy
            // 
            this.btn_Copy.Image = global::CRM.Properties.Resources.btn_menuCopy;
            this.btn_Copy.Location = new System.Drawing.Point(198, 15);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(75, 63);
            this.btn_Copy.TabIndex = 3;
            this.btn_Copy.UseVisualStyleBackColor = true;
            this.btn_Copy.MouseLeave += new System.EventHandler(this.btn_Copy_MouseLeave);
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            this.btn_Copy.MouseEnter += new System.EventHandler(this.btn_Copy_MouseEnter);
            // 
            // btn_Print
            // 
            this.btn_Print.Image = global::CRM.Properties.Resources.btn_menuPrint;
            this.btn_Print.Location = new System.Drawing.Point(111, 15);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 63);
            this.btn_Print.TabIndex = 2;
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.MouseLeave += new System.EventHandler(this.btn_Print_MouseLeave);
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseEnter += new System.EventHandler(this.btn_Print_MouseEnter);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Save.Image = global::CRM.Properties.Resources.btn_menuExit;
            this.btn_Save.Location = new System.Drawing.Point(894, 15);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 63);
            this.btn_Save.TabIndex = 1;
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.MouseLeave += new System.EventHandler(this.btn_Save_MouseLeave);
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            this.btn_Save.MouseEnter += new System.EventHandler(this.btn_Save_MouseEnter);
            // 
            // btn_MyCompany
            // 
            this.btn_MyCompany.Image = global::CRM.Properties.Resources.btn_menuMycompany;
            this.btn_MyCompany.Location = new System.Drawing.Point(24, 15);
            this.btn_MyCompany.Name = "btn_MyCompany";
            this.btn_MyCompany.Size = new System.Drawing.Size(75, 63);
            this.btn_MyCompany.TabIndex = 0;
            this.btn_MyCompany.UseVisualStyleBackColor = true;
            this.btn_MyCompany.MouseLeave += new System.EventHandler(this.btn_MyCompany_MouseLeave);
            this.btn_MyCompany.Click += new System.EventHandler(this.btn_MyCompany_Click);
            this.btn_MyCompany.MouseEnter += new System.EventHandler(this.btn_MyCompany_MouseEnter);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.btn_EndExtraction);
            this.splitContainer2.Panel1.Controls.Add(this.btn_Search);
            this.splitContainer2.Panel1.Controls.Add(this.btn_Extraction);
            this.splitContainer2.Panel1.Controls.Add(this.lbl_Select);
            this.splitContainer2.Panel1.Controls.Add(this.btn_toLastData);
            this.splitContainer2.Panel1.Controls.Add(this.btn_toNextData);
            this.splitContainer2.Panel1.Controls.Add(this.btn_toBeforeData);
            this.splitContainer2.Panel1.Controls.Add(this.btn_toFirstData);
            this.splitContainer2.Panel1.Controls.Add(this.btn_AddData);
            this.splitContainer2.Panel1.Controls.Add(this.customerDataControl1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.extractionGridView1);
            this.splitContainer2.Panel2.Controls.Add(this.lbl_Extraction);
            this.splitContainer2.Panel2.Controls.Add(this.CustomerDataGridView);
            this.splitContainer2.Size = new System.Drawing.Size(992, 642);
            this.splitContainer2.SplitterDistance = 697;
            this.splitContainer2.TabIndex = 0;
            // 
            // btn_EndExtraction
            // 
            this.btn_EndExtraction.Enabled = false;
            this.btn_EndExtraction.Location = new System.Drawing.Point(603, 65);
            this.btn_EndExtraction.Name = "btn_EndExtraction";
            this.btn_EndExtraction.Size = new System.Drawing.Size(78, 23);
            this.btn_EndExtraction.TabIndex = 9;
            this.btn_EndExtraction.Text = "抽出の解除";
            this.btn_EndExtraction.UseVisualStyleBackColor = true;
            this.btn_EndExtraction.Click += new System.EventHandler(this.btn_EndExtraction_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(603, 9);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(78, 23);
            this.btn_Search.TabIndex = 8;
            this.btn_Search.Text = "検索";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_Extraction
            // 
            this.btn_Extraction.Location = new System.Drawing.Point(603, 36);
            this.btn_Extraction.Name = "btn_Extraction";
            this.btn_Extraction.Size = new System.Drawing.Size(78, 23);
            this.btn_Extraction.TabIndex = 7;
            this.btn_Extraction.Text = "抽出";
            this.btn_Extraction.UseVisualStyleBackColor = true;
            this.btn_Extraction.Click += new System.EventHandler(this.btn_Extraction_Click);
            // 
            // lbl_Select
            // 
            this.lbl_Select.BackColor = System.Drawing.Color.White;
            this.lbl_Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Select.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Select.Location = new System.Drawing.Point(288, 0);
            this.lbl_Select.Name = "lbl_Select";
            this.lbl_Select.Size = new System.Drawing.Size(120, 24);
            this.lbl_Select.TabIndex = 6;
            this.lbl_Select.Text = "0/0";
            this.lbl_Select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_toLastData
            // 
            this.btn_toLastData.Location = new System.Drawing.Point(96, 24);
            this.btn_toLastData.Name = "btn_toLastData";
            this.btn_toLastData.Size = new System.Drawing.Size(32, 24);
            this.btn_toLastData.TabIndex = 5;
            this.btn_toLastData.Text = ">>";
            this.btn_toLastData.UseVisualStyleBackColor = true;
            this.btn_toLastData.Click += new System.EventHandler(this.btn_MoveData_Click);
            // 
            // btn_toNextData
            // 
            this.btn_toNextData.Location = new System.Drawing.Point(72, 24);
            this.btn_toNextData.Name = "btn_toNextData";
            this.btn_toNextData.Size = new System.Drawing.Size(24, 24);
            this.btn_toNextData.TabIndex = 4;
            this.btn_toNextData.Text = ">";
            this.btn_toNextData.UseVisualStyleBackColor = true;
            this.btn_toNextData.Click += new System.EventHandler(this.btn_MoveData_Click);
            // 
            // btn_toBeforeData
            // 
            this.btn_toBeforeData.Location = new System.Drawing.Point(48, 24);
            this.btn_toBeforeData.Name = "btn_toBeforeData";
            this.btn_toBeforeData.Size = new System.Drawing.Size(24, 24);
            this.btn_toBeforeData.TabIndex = 3;
            this.btn_toBeforeData.Text = "<";
            this.btn_toBeforeData.UseVisualStyleBackColor = true;
            this.btn_toBeforeData.Click += new System.EventHandler(this.btn_MoveData_Click);
            // 
            // btn_toFirstData
            // 
            this.btn_toFirstData.Location = new System.Drawing.Point(16, 24);
            this.btn_toFirstData.Name = "btn_toFirstData";
            this.btn_toFirstData.Size = new System.Drawing.Size(32, 24);
            this.btn_toFirstData.TabIndex = 2;
            this.btn_toFirstData.Text = "<<";
            this.btn_toFirstData.UseVisualStyleBackColor = true;
            this.btn_toFirstData.Click += new System.EventHandler(this.btn_MoveData_Click);
            // 
            // btn_AddData
            // 
            this.btn_AddData.Location = new System.Drawing.Point(16, 0);
            this.btn_AddData.Name = "btn_AddData";
            this.btn_AddData.Size = new System.Drawing.Size(112, 24);
            this.btn_AddData.TabIndex = 1;
            this.btn_AddData.Text = "追加";
            this.btn_AddData.UseVisualStyleBackColor = true;
            this.btn_AddData.Click += new System.EventHandler(this.AddData);
            // 
            // customerDataControl1
            // 
            this.customerDataControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerDataControl1.Location = new System.Drawing.Point(0, 0);
            this.customerDataControl1.Name = "customerDataControl1";
            this.customerDataControl1.Size = new System.Drawing.Size(710, 638);
            this.customerDataControl1.TabIndex = 0;
            this.customerDataControl1.Load += new System.EventHandler(this.customerDataControl1_Load);
            // 
            // extractionGridView1
            // 
            this.extractionGridView1.AllowUserToAddRows = false;
            this.extractionGridView1.AllowUserToDeleteRows = false;
            this.extractionGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extractionGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extractionGridView1.crmDataSet = null;
            this.extractionGridView1.Location = new System.Drawing.Point(0, 17);
            this.extractionGridView1.MultiSelect = false;
            this.extractionGridView1.Name = "extractionGridView1";
            this.extractionGridView1.ReadOnly = true;
            this.extractionGridView1.RowHeadersVisible = false;
            this.extractionGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.extractionGridView1.RowTemplate.Height = 21;
            this.extractionGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extractionGridView1.Size = new System.Drawing.Size(280, 614);
            this.extractionGridView1.TabIndex = 16;
            this.extractionGridView1.Visible = false;
            this.extractionGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.extractionGridView1_RowEnter);
            this.extractionGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extractionGridView1_CellClick);
            this.extractionGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extractionGridView1_CellContentClick);
            // 
            // lbl_Extraction
            // 
            this.lbl_Extraction.AutoSize = true;
            this.lbl_Extraction.Location = new System.Drawing.Point(2, 4);
            this.lbl_Extraction.Name = "lbl_Extraction";
            this.lbl_Extraction.Size = new System.Drawing.Size(53, 12);
            this.lbl_Extraction.TabIndex = 11;
            this.lbl_Extraction.Text = "※抽出中";
            this.lbl_Extraction.Visible = false;
            // 
            // CustomerDataGridView
            // 
            this.CustomerDataGridView.AllowUserToAddRows = false;
            this.CustomerDataGridView.AllowUserToDeleteRows = false;
            this.CustomerDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomerDataGridView.AutoGenerateColumns = false;
            this.CustomerDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CustomerDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.UpdateDate,
            this.Print,
            this.CustomerName,
            this.Honorifics,
            this.Kana,
            this.Sex,
            this.Birthday,
            this.Mail,
            this.HopeMail,
            this.Registration,
            this.MailTo,
            this.Post,
            this.Address1,
            this.Address2,
            this.Tel1,
            this.Tel2,
            this.Fax,
            this.Phone,
            this.Mail1,
            this.Mail2,
            this.Url,
            this.Joint1,
            this.Joint2,
            this.Joint3,
            this.Joint4,
            this.Honorifics1,
            this.Honorifics2,
            this.Honorifics3,
            this.Honorifics4,
            this.Print1,
            this.Print2,
            this.Print3,
            this.Print4,
            this._CompanyName,
            this.CompanyKana,
            this.CompanyPost,
            this.CompanyAddress1,
            this.CompanyAddress2,
            this.CompanyBelong,
            this.CompanyPosition,
            this.CompanyTEL1,
            this.CompanyTEL2,
            this.CompanyFAX,
            this.CompanyPhone,
            this.CompanyMail1,
            this.CompanyMail2,
            this.CompanyURL,
            this.Mark1,
            this.Mark2,
            this.Class1,
            this.Class2,
            this.Remarks,
            this.Image,
            this.CompanyCode});
            this.CustomerDataGridView.DataSource = this.CRMBindingSource;
            this.CustomerDataGridView.Location = new System.Drawing.Point(0, 0);
            this.CustomerDataGridView.MultiSelect = false;
            this.CustomerDataGridView.Name = "CustomerDataGridView";
            this.CustomerDataGridView.RowHeadersVisible = false;
            this.CustomerDataGridView.RowTemplate.Height = 21;
            this.CustomerDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CustomerDataGridView.Size = new System.Drawing.Size(282, 633);
            this.CustomerDataGridView.TabIndex = 15;
            this.CustomerDataGridView.Sorted += new System.EventHandler(this.CustomerDataGridView_Sorted);
            this.CustomerDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.CustomerDataGridView_RowEnter);
            this.CustomerDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.CustomerDataGridView_ColumnHeaderMouseClick);
            this.CustomerDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CustomerDataGridView_CellClick);
            this.CustomerDataGridView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.CustomerDataGridView_RowHeaderMouseClick);
            this.CustomerDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CustomerDataGridView_CellContentClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // UpdateDate
            // 
            this.UpdateDate.DataPropertyName = "UpdateDate";
            this.UpdateDate.HeaderText = "更新日時";
            this.UpdateDate.Name = "UpdateDate";
            this.UpdateDate.Visible = false;
            // 
            // Print
            // 
            this.Print.DataPropertyName = "Print";
            this.Print.HeaderText = "印刷";
            this.Print.Name = "Print";
            this.Print.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Print.Width = 40;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.HeaderText = "氏名";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            this.CustomerName.Width = 115;
            // 
            // Honorifics
            // 
            this.Honorifics.DataPropertyName = "Honorifics";
            this.Honorifics.HeaderText = "敬称";
            this.Honorifics.Name = "Honorifics";
            this.Honorifics.Visible = false;
            // 
            // Kana
            // 
            this.Kana.DataPropertyName = "Kana";
            this.Kana.HeaderText = "ﾌﾘｶﾞﾅ";
            this.Kana.Name = "Kana";
            this.Kana.Visible = false;
            // 
            // Sex
            // 
            this.Sex.DataPropertyName = "Sex";
            this.Sex.HeaderText = "性別";
            this.Sex.Name = "Sex";
            this.Sex.Visible = false;
            // 
            // Birthday
            // 
            this.Birthday.DataPropertyName = "Birthday";
            this.Birthday.HeaderText = "生年月日";
            this.Birthday.Name = "Birthday";
            this.Birthday.Visible = false;
            // 
            // Mail
            // 
            this.Mail.DataPropertyName = "Mail";
            this.Mail.HeaderText = "一括メール";
            this.Mail.Name = "Mail";
            this.Mail.Visible = false;
            // 
            // HopeMail
            // 
            this.HopeMail.DataPropertyName = "HopeMail";
            this.HopeMail.HeaderText = "送信希望";
            this.HopeMail.Name = "HopeMail";
            this.HopeMail.Visible = false;
            // 
            // Registration
            // 
            this.Registration.DataPropertyName = "Registration";
            this.Registration.HeaderText = "登録区分";
            this.Registration.Name = "Registration";
            this.Registration.Visible = false;
            // 
            // MailTo
            // 
            this.MailTo.DataPropertyName = "MailTo";
            this.MailTo.HeaderText = "送付先";
            this.MailTo.Name = "MailTo";
            this.MailTo.Visible = false;
            // 
            // Post
            // 
            this.Post.DataPropertyName = "Post";
            this.Post.HeaderText = "郵便番号";
            this.Post.Name = "Post";
            this.Post.Visible = false;
            // 
            // Address1
            // 
            this.Address1.DataPropertyName = "Address1";
            this.Address1.HeaderText = "住所１";
            this.Address1.Name = "Address1";
            this.Address1.Visible = false;
            // 
            // Address2
            // 
            this.Address2.DataPropertyName = "Address2";
            this.Address2.HeaderText = "住所２";
            this.Address2.Name = "Address2";
            this.Address2.Visible = false;
            // 
            // Tel1
            // 
            this.Tel1.DataPropertyName = "Tel1";
            this.Tel1.HeaderText = "電話番号１";
            this.Tel1.Name = "Tel1";
            this.Tel1.Visible = false;
            // 
            // Tel2
            // 
            this.Tel2.DataPropertyName = "Tel2";
            this.Tel2.HeaderText = "電話番号２";
            this.Tel2.Name = "Tel2";
            this.Tel2.Visible = false;
            // 
            // Fax
            // 
            this.Fax.DataPropertyName = "Fax";
            this.Fax.HeaderText = "Fax";
            this.Fax.Name = "Fax";
            this.Fax.Visible = false;
            // 
            // Phone
            // 
            this.Phone.DataPropertyName = "Phone";
            this.Phone.HeaderText = "携帯";
            this.Phone.Name = "Phone";
            this.Phone.Visible = false;
            // 
            // Mail1
            // 
            this.Mail1.DataPropertyName = "Mail1";
            this.Mail1.HeaderText = "メール１";
            this.Mail1.Name = "Mail1";
            this.Mail1.Visible = false;
            // 
            // Mail2
            // 
            this.Mail2.DataPropertyName = "Mail2";
            this.Mail2.HeaderText = "メール２";
            this.Mail2.Name = "Mail2";
            this.Mail2.Visible = false;
            // 
            // Url
            // 
            this.Url.DataPropertyName = "Url";
            this.Url.HeaderText = "URL";
            this.Url.Name = "Url";
            this.Url.Visible = false;
            // 
            // Joint1
            // 
            this.Joint1.DataPropertyName = "Joint1";
            this.Joint1.HeaderText = "連名１";
            this.Joint1.Name = "Joint1";
            this.Joint1.Visible = false;
            // 
            // Joint2
            // 
            this.Joint2.DataPropertyName = "Joint2";
            this.Joint2.HeaderText = "連名２";
            this.Joint2.Name = "Joint2";
            this.Joint2.Visible = false;
            // 
            // Joint3
            // 
            this.Joint3.DataPropertyName = "Joint3";
            this.Joint3.HeaderText = "連名３";
            this.Joint3.Name = "Joint3";
            this.Joint3.Visible = false;
            // 
            // Joint4
            // 
            this.Joint4.DataPropertyName = "Joint4";
            this.Joint4.HeaderText = "連名４";
            this.Joint4.Name = "Joint4";
            this.Joint4.Visible = false;
            // 
            // Honorifics1
            // 
            this.Honorifics1.DataPropertyName = "Honorifics1";
            this.Honorifics1.HeaderText = "敬称１";
            this.Honorifics1.Name = "Honorifics1";
            this.Honorifics1.Visible = false;
            // 
            // Honorifics2
            // 
            this.Honorifics2.DataPropertyName = "Honorifics2";
            this.Honorifics2.HeaderText = "敬称２";
            this.Honorifics2.Name = "Honorifics2";
            this.Honorifics2.Visible = false;
            // 
            // Honorifics3
            // 
            this.Honorifics3.DataPropertyName = "Honorifics3";
            this.Honorifics3.HeaderText = "敬称３";
            this.Honorifics3.Name = "Honorifics3";
            this.Honorifics3.Visible = false;
            // 
            // Honorifics4
            // 
            this.Honorifics4.DataPropertyName = "Honorifics4";
            this.Honorifics4.HeaderText = "敬称４";
            this.Honorifics4.Name = "Honorifics4";
            this.Honorifics4.Visible = false;
            // 
            // Print1
            // 
            this.Print1.DataPropertyName = "Print1";
            this.Print1.HeaderText = "印刷１";
            this.Print1.Name = "Print1";
            this.Print1.Visible = false;
            // 
            // Print2
            // 
            this.Print2.DataPropertyName = "Print2";
            this.Print2.HeaderText = "印刷２";
            this.Print2.Name = "Print2";
            this.Print2.Visible = false;
            // 
            // Print3
            // 
            this.Print3.DataPropertyName = "Print3";
            this.Print3.HeaderText = "印刷３";
            this.Print3.Name = "Print3";
            this.Print3.Visible = false;
            // 
            // Print4
            // 
            this.Print4.DataPropertyName = "Print4";
            this.Print4.HeaderText = "印刷４";
            this.Print4.Name = "Print4";
            this.Print4.Visible = false;
            // 
            // _CompanyName
            // 
            this._CompanyName.DataPropertyName = "CompanyName";
            this._CompanyName.HeaderText = "会社名";
            this._CompanyName.Name = "_CompanyName";
            // 
            // CompanyKana
            // 
            this.CompanyKana.DataPropertyName = "CompanyKana";
            this.CompanyKana.HeaderText = "会社ﾌﾘｶﾞﾅ";
            this.CompanyKana.Name = "CompanyKana";
            this.CompanyKana.Visible = false;
            // 
            // CompanyPost
            // 
            this.CompanyPost.DataPropertyName = "CompanyPost";
            this.CompanyPost.HeaderText = "会社郵便番号";
            this.CompanyPost.Name = "CompanyPost";
            this.CompanyPost.Visible = false;
            // 
            // CompanyAddress1
            // 
            this.CompanyAddress1.DataPropertyName = "CompanyAddress1";
            this.CompanyAddress1.HeaderText = "会社住所１";
            this.CompanyAddress1.Name = "CompanyAddress1";
            this.CompanyAddress1.Visible = false;
            // 
            // CompanyAddress2
            // 
            this.CompanyAddress2.DataPropertyName = "CompanyAddress2";
            this.CompanyAddress2.HeaderText = "会社住所２";
            this.CompanyAddress2.Name = "CompanyAddress2";
            this.CompanyAddress2.Visible = false;
            // 
            // CompanyBelong
            // 
            this.CompanyBelong.DataPropertyName = "CompanyBelong";
            this.CompanyBelong.HeaderText = "所属部署";
            this.CompanyBelong.Name = "CompanyBelong";
            this.CompanyBelong.Visible = false;
            // 
            // CompanyPosition
            // 
            this.CompanyPosition.DataPropertyName = "CompanyPosition";
            this.CompanyPosition.HeaderText = "役職";
            this.CompanyPosition.Name = "CompanyPosition";
            this.CompanyPosition.Visible = false;
            // 
            // CompanyTEL1
            // 
            this.CompanyTEL1.DataPropertyName = "CompanyTEL1";
            this.CompanyTEL1.HeaderText = "会社電話１";
            this.CompanyTEL1.Name = "CompanyTEL1";
            this.CompanyTEL1.Visible = false;
            // 
            // CompanyTEL2
            // 
            this.CompanyTEL2.DataPropertyName = "CompanyTEL2";
            this.CompanyTEL2.HeaderText = "会社電話２";
            this.CompanyTEL2.Name = "CompanyTEL2";
            this.CompanyTEL2.Visible = false;
            // 
            // CompanyFAX
            // 
            this.CompanyFAX.DataPropertyName = "CompanyFAX";
            this.CompanyFAX.HeaderText = "会社FAX";
            this.CompanyFAX.Name = "CompanyFAX";
            this.CompanyFAX.Visible = false;
            // 
            // CompanyPhone
            // 
            this.CompanyPhone.DataPropertyName = "CompanyPhone";
            this.CompanyPhone.HeaderText = "会社携帯";
            this.CompanyPhone.Name = "CompanyPhone";
            this.CompanyPhone.Visible = false;
            // 
            // CompanyMail1
            // 
            this.CompanyMail1.DataPropertyName = "CompanyMail1";
            this.CompanyMail1.HeaderText = "会社メール１";
            this.CompanyMail1.Name = "CompanyMail1";
            this.CompanyMail1.Visible = false;
            // 
            // CompanyMail2
            // 
            this.CompanyMail2.DataPropertyName = "CompanyMail2";
            this.CompanyMail2.HeaderText = "会社メール２";
            this.CompanyMail2.Name = "CompanyMail2";
            this.CompanyMail2.Visible = false;
            // 
            // CompanyURL
            // 
            this.CompanyURL.DataPropertyName = "CompanyURL";
            this.CompanyURL.HeaderText = "会社URL";
            this.CompanyURL.Name = "CompanyURL";
            this.CompanyURL.Visible = false;
            // 
            // Mark1
            // 
            this.Mark1.DataPropertyName = "Mark1";
            this.Mark1.HeaderText = "会社マーク1";
            this.Mark1.Name = "Mark1";
            this.Mark1.Visible = false;
            // 
            // Mark2
            // 
            this.Mark2.DataPropertyName = "Mark2";
            this.Mark2.HeaderText = "会社マーク2";
            this.Mark2.Name = "Mark2";
            this.Mark2.Visible = false;
            // 
            // Class1
            // 
            this.Class1.DataPropertyName = "Class1";
            this.Class1.HeaderText = "分類１";
            this.Class1.Name = "Class1";
            this.Class1.Visible = false;
            // 
            // Class2
            // 
            this.Class2.DataPropertyName = "Class2";
            this.Class2.HeaderText = "分類２";
            this.Class2.Name = "Class2";
            this.Class2.Visible = false;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "備考";
            this.Remarks.Name = "Remarks";
            this.Remarks.Visible = false;
            // 
            // Image
            // 
            this.Image.DataPropertyName = "Image";
            this.Image.HeaderText = "イメージファイル";
            this.Image.Name = "Image";
            this.Image.Visible = false;
            // 
            // CompanyCode
            // 
            this.CompanyCode.DataPropertyName = "CompanyCode";
            this.CompanyCode.HeaderText = "会社コード";
            this.CompanyCode.Name = "CompanyCode";
            this.CompanyCode.Visible = false;
            // 
            // CRMBindingSource
            // 
            this.CRMBindingSource.DataMember = "CRM";
            this.CRMBindingSource.DataSource = this.CRMDataSet;
            // 
            // CRMDataSet
            // 
            this.CRMDataSet.DataSetName = "CRMDataSet";
            this.CRMDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableAdapterManager1
            // 
            this.tableAdapterManager1.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager1.CRMTableAdapter = this.crmTableAdapter1;
            this.tableAdapterManager1.HistoryTableTableAdapter = null;
            this.tableAdapterManager1.UpdateOrder = CRM.CRMDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // crmTableAdapter1
            // 
            this.crmTableAdapter1.ClearBeforeFill = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 727);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 765);
            this.MinimumSize = new System.Drawing.Size(1000, 765);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "簡単!顧客管理";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extractionGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRMDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button btn_Reset;
        private System.Windows.Forms.Button btn_SendInfomation;
        private System.Windows.Forms.Button btn_Mail;
        private System.Windows.Forms.Button btn_Setting;
        private System.Windows.Forms.Button btn_Backup;
        private System.Windows.Forms.Button btn_Export;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Copy;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_MyCompany;
        private System.Windows.Forms.BindingSource CRMBindingSource;
        private System.Windows.Forms.Button btn_toLastData;
        private System.Windows.Forms.Button btn_toNextData;
        private System.Windows.Forms.Button btn_toBeforeData;
        private System.Windows.Forms.Button btn_toFirstData;
        private System.Windows.Forms.Button btn_AddData;
        private System.Windows.Forms.Label lbl_Select;
        private CRM.CRMDataSetTableAdapters.TableAdapterManager tableAdapterManager1;
        private CRM.CRMDataSetTableAdapters.CRMTableAdapter crmTableAdapter1;
        private System.Windows.Forms.Button btn_Extraction;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_EndExtraction;
        public ExtractionGridView extractionGridView1;
        private System.Windows.Forms.Label lbl_Extraction;
        public CRMDataSet CRMDataSet;
        public SearchGridView CustomerDataGridView;
        public CustomerDataControl customerDataControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Print;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Honorifics;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kana;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn HopeMail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Registration;
        private System.Windows.Forms.DataGridViewTextBoxColumn MailTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Post;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mail1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mail2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Url;
        private System.Windows.Forms.DataGridViewTextBoxColumn Joint1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Joint2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Joint3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Joint4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Honorifics1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Honorifics2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Honorifics3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Honorifics4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Print1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Print2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Print3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Print4;
        private System.Windows.Forms.DataGridViewTextBoxColumn _CompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyKana;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyAddress1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyAddress2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyBelong;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyTEL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyTEL2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyFAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyMail1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyMail2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyURL;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Mark1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Mark2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Class1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Class2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyCode;
    }
}
