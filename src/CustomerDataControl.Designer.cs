namespace CRM
{
    partial class CustomerDataControl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Kana = new System.Windows.Forms.TextBox();
            this.txt_Mail = new System.Windows.Forms.TextBox();
            this.cmb_Honorifics = new System.Windows.Forms.ComboBox();
            this.cmb_Sex = new System.Windows.Forms.ComboBox();
            this.cmb_Registration = new System.Windows.Forms.ComboBox();
            this.cmb_MailTo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pic_Image = new System.Windows.Forms.PictureBox();
            this.chk_HopeMail = new System.Windows.Forms.CheckBox();
            this.btn_send = new System.Windows.Forms.Button();
            this.chk_Mark1 = new System.Windows.Forms.CheckBox();
            this.chk_Mark2 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb_Group1 = new System.Windows.Forms.ComboBox();
            this.cmb_Group2 = new System.Windows.Forms.ComboBox();
            this.btn_Group1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.txt_Remarks = new System.Windows.Forms.TextBox();
            this.btn_ReadImage = new System.Windows.Forms.Button();
            this.btn_DeleteImage = new System.Windows.Forms.Button();
            this.pic_QR = new System.Windows.Forms.PictureBox();
            this.btn_CreateHistory = new System.Windows.Forms.Button();
            this.btn_EditHistory = new System.Windows.Forms.Button();
            this.btn_DeleateHistory = new System.Windows.Forms.Button();
            this.txt_Data = new System.Windows.Forms.TextBox();
            this.btn_Group2 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_Age = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dtp_Birthday = new System.Windows.Forms.DateTimePicker();
            this.btn_Mit = new System.Windows.Forms.Button();
            this.cRMDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cRMDataSet = new CRM.CRMDataSet();
            this.historyTableTableAdapter1 = new CRM.CRMDataSetTableAdapters.HistoryTableTableAdapter();
            this.dataGridView1 = new CRM.SearchGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h_DateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Group1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Group2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Group3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_CustomerName = new CRM.RubiTextBox();
            this.customerAddressTabControl1 = new CRM.CustomerAddressTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_QR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRMDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRMDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(42, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "名前";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(36, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "ﾌﾘｶﾞﾅ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(42, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "性別";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(16, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "登録区分";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(11, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "一斉メール";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(16, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "生年月日";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(184, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "登録・更新日";
            // 
            // txt_Kana
            // 
            this.txt_Kana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_Kana.Location = new System.Drawing.Point(80, 80);
            this.txt_Kana.Name = "txt_Kana";
            this.txt_Kana.Size = new System.Drawing.Size(150, 19);
            this.txt_Kana.TabIndex = 2;
            this.txt_Kana.TextChanged += new System.EventHandler(this.Item_TextChanged);
            this.txt_Kana.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            this.txt_Kana.Leave += new System.EventHandler(this.Item_Leave);
            // 
            // txt_Mail
            // 
            this.txt_Mail.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_Mail.Location = new System.Drawing.Point(80, 154);
            this.txt_Mail.Name = "txt_Mail";
            this.txt_Mail.Size = new System.Drawing.Size(150, 19);
            this.txt_Mail.TabIndex = 6;
            this.txt_Mail.TextChanged += new System.EventHandler(this.Item_TextChanged);
            this.txt_Mail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            this.txt_Mail.Leave += new System.EventHandler(this.Item_Leave);
            // 
            // cmb_Honorifics
            // 
            this.cmb_Honorifics.AutoCompleteCustomSource.AddRange(new string[] {
            "様",
            "殿",
            "御中"});
            this.cmb_Honorifics.FormattingEnabled = true;
            this.cmb_Honorifics.Items.AddRange(new object[] {
            "様",
            "殿",
            "御中",
            "先生",
            "各位",
            "君",
            "さん",
            "ちゃん",
            "宛",
            "迄",
            "行"});
            this.cmb_Honorifics.Location = new System.Drawing.Point(240, 56);
            this.cmb_Honorifics.Name = "cmb_Honorifics";
            this.cmb_Honorifics.Size = new System.Drawing.Size(56, 20);
            this.cmb_Honorifics.TabIndex = 3;
            this.cmb_Honorifics.Leave += new System.EventHandler(this.Item_Leave);
            this.cmb_Honorifics.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            // 
            // cmb_Sex
            // 
            this.cmb_Sex.AutoCompleteCustomSource.AddRange(new string[] {
            "男性",
            "女性"});
            this.cmb_Sex.FormattingEnabled = true;
            this.cmb_Sex.Items.AddRange(new object[] {
            "",
            "男性",
            "女性",
            "不明"});
            this.cmb_Sex.Location = new System.Drawing.Point(80, 104);
            this.cmb_Sex.Name = "cmb_Sex";
            this.cmb_Sex.Size = new System.Drawing.Size(56, 20);
            this.cmb_Sex.TabIndex = 4;
            this.cmb_Sex.Leave += new System.EventHandler(this.Item_Leave);
            this.cmb_Sex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            this.cmb_Sex.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // cmb_Registration
            // 
            this.cmb_Registration.AutoCompleteCustomSource.AddRange(new string[] {
            "個人",
            "会社"});
            this.cmb_Registration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Registration.FormattingEnabled = true;
            this.cmb_Registration.Items.AddRange(new object[] {
            "個人",
            "会社"});
            this.cmb_Registration.Location = new System.Drawing.Point(80, 180);
            this.cmb_Registration.Name = "cmb_Registration";
            this.cmb_Registration.Size = new System.Drawing.Size(56, 20);
            this.cmb_Registration.TabIndex = 8;
            this.cmb_Registration.Leave += new System.EventHandler(this.Item_Leave);
            this.cmb_Registration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            this.cmb_Registration.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // cmb_MailTo
            // 
            this.cmb_MailTo.AutoCompleteCustomSource.AddRange(new string[] {
            "個人",
            "会社"});
            this.cmb_MailTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_MailTo.FormattingEnabled = true;
            this.cmb_MailTo.Items.AddRange(new object[] {
            "個人",
            "会社"});
            this.cmb_MailTo.Location = new System.Drawing.Point(232, 180);
            this.cmb_MailTo.Name = "cmb_MailTo";
            this.cmb_MailTo.Size = new System.Drawing.Size(56, 20);
            this.cmb_MailTo.TabIndex = 9;
            this.cmb_MailTo.Leave += new System.EventHandler(this.Item_Leave);
            this.cmb_MailTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            this.cmb_MailTo.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(176, 184);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "送付先";
            // 
            // pic_Image
            // 
            this.pic_Image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Image.Location = new System.Drawing.Point(424, 80);
            this.pic_Image.Name = "pic_Image";
            this.pic_Image.Size = new System.Drawing.Size(144, 136);
            this.pic_Image.TabIndex = 16;
            this.pic_Image.TabStop = false;
            // 
            // chk_HopeMail
            // 
            this.chk_HopeMail.AutoSize = true;
            this.chk_HopeMail.Location = new System.Drawing.Point(288, 155);
            this.chk_HopeMail.Name = "chk_HopeMail";
            this.chk_HopeMail.Size = new System.Drawing.Size(72, 16);
            this.chk_HopeMail.TabIndex = 7;
            this.chk_HopeMail.Text = "送信希望";
            this.chk_HopeMail.UseVisualStyleBackColor = true;
            this.chk_HopeMail.Leave += new System.EventHandler(this.Item_Leave);
            this.chk_HopeMail.CheckedChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(240, 152);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(40, 23);
            this.btn_send.TabIndex = 19;
            this.btn_send.Text = "送信";
            this.btn_send.UseVisualStyleBackColor = true;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // chk_Mark1
            // 
            this.chk_Mark1.AutoSize = true;
            this.chk_Mark1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Mark1.Location = new System.Drawing.Point(56, 504);
            this.chk_Mark1.Name = "chk_Mark1";
            this.chk_Mark1.Size = new System.Drawing.Size(59, 16);
            this.chk_Mark1.TabIndex = 12;
            this.chk_Mark1.Text = "マーク１";
            this.chk_Mark1.UseVisualStyleBackColor = true;
            this.chk_Mark1.Leave += new System.EventHandler(this.Item_Leave);
            this.chk_Mark1.CheckedChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // chk_Mark2
            // 
            this.chk_Mark2.AutoSize = true;
            this.chk_Mark2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Mark2.Location = new System.Drawing.Point(160, 504);
            this.chk_Mark2.Name = "chk_Mark2";
            this.chk_Mark2.Size = new System.Drawing.Size(59, 16);
            this.chk_Mark2.TabIndex = 13;
            this.chk_Mark2.Text = "マーク２";
            this.chk_Mark2.UseVisualStyleBackColor = true;
            this.chk_Mark2.Leave += new System.EventHandler(this.Item_Leave);
            this.chk_Mark2.CheckedChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 533);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 12);
            this.label9.TabIndex = 29;
            this.label9.Text = "分類１";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 560);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 31;
            this.label10.Text = "備考";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(232, 533);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 12);
            this.label11.TabIndex = 30;
            this.label11.Text = "分類２";
            // 
            // cmb_Group1
            // 
            this.cmb_Group1.AutoCompleteCustomSource.AddRange(new string[] {
            "---"});
            this.cmb_Group1.FormattingEnabled = true;
            this.cmb_Group1.Location = new System.Drawing.Point(72, 529);
            this.cmb_Group1.Name = "cmb_Group1";
            this.cmb_Group1.Size = new System.Drawing.Size(104, 20);
            this.cmb_Group1.TabIndex = 14;
            this.cmb_Group1.Leave += new System.EventHandler(this.Item_Leave);
            this.cmb_Group1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            this.cmb_Group1.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // cmb_Group2
            // 
            this.cmb_Group2.AutoCompleteCustomSource.AddRange(new string[] {
            "---"});
            this.cmb_Group2.FormattingEnabled = true;
            this.cmb_Group2.Location = new System.Drawing.Point(272, 529);
            this.cmb_Group2.Name = "cmb_Group2";
            this.cmb_Group2.Size = new System.Drawing.Size(104, 20);
            this.cmb_Group2.TabIndex = 15;
            this.cmb_Group2.Leave += new System.EventHandler(this.Item_Leave);
            this.cmb_Group2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            this.cmb_Group2.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // btn_Group1
            // 
            this.btn_Group1.Location = new System.Drawing.Point(176, 528);
            this.btn_Group1.Name = "btn_Group1";
            this.btn_Group1.Size = new System.Drawing.Size(40, 23);
            this.btn_Group1.TabIndex = 17;
            this.btn_Group1.Text = "一覧";
            this.btn_Group1.UseVisualStyleBackColor = true;
            this.btn_Group1.Click += new System.EventHandler(this.btn_EditList_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(312, 456);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(40, 23);
            this.button3.TabIndex = 11;
            this.button3.Text = "送信";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // txt_Remarks
            // 
            this.txt_Remarks.Location = new System.Drawing.Point(72, 557);
            this.txt_Remarks.Multiline = true;
            this.txt_Remarks.Name = "txt_Remarks";
            this.txt_Remarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Remarks.Size = new System.Drawing.Size(352, 72);
            this.txt_Remarks.TabIndex = 16;
            this.txt_Remarks.TextChanged += new System.EventHandler(this.txt_Remarks_TextChanged);
            this.txt_Remarks.Leave += new System.EventHandler(this.Item_Leave);
            // 
            // btn_ReadImage
            // 
            this.btn_ReadImage.Location = new System.Drawing.Point(424, 16);
            this.btn_ReadImage.Name = "btn_ReadImage";
            this.btn_ReadImage.Size = new System.Drawing.Size(80, 23);
            this.btn_ReadImage.TabIndex = 32;
            this.btn_ReadImage.Text = "画像の読込";
            this.btn_ReadImage.UseVisualStyleBackColor = true;
            this.btn_ReadImage.Click += new System.EventHandler(this.btn_ReadImage_Click);
            this.btn_ReadImage.Leave += new System.EventHandler(this.Item_Leave);
            // 
            // btn_DeleteImage
            // 
            this.btn_DeleteImage.Location = new System.Drawing.Point(424, 48);
            this.btn_DeleteImage.Name = "btn_DeleteImage";
            this.btn_DeleteImage.Size = new System.Drawing.Size(80, 23);
            this.btn_DeleteImage.TabIndex = 33;
            this.btn_DeleteImage.Text = "画像の解除";
            this.btn_DeleteImage.UseVisualStyleBackColor = true;
            this.btn_DeleteImage.Click += new System.EventHandler(this.btn_DeleteImage_Click);
            this.btn_DeleteImage.Leave += new System.EventHandler(this.Item_Leave);
            // 
            // pic_QR
            // 
            this.pic_QR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_QR.Location = new System.Drawing.Point(573, 93);
            this.pic_QR.Name = "pic_QR";
            this.pic_QR.Size = new System.Drawing.Size(123, 123);
            this.pic_QR.TabIndex = 31;
            this.pic_QR.TabStop = false;
            this.pic_QR.Click += new System.EventHandler(this.pic_QR_Click);
            this.pic_QR.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_QR_Paint);
            // 
            // btn_CreateHistory
            // 
            this.btn_CreateHistory.Location = new System.Drawing.Point(440, 248);
            this.btn_CreateHistory.Name = "btn_CreateHistory";
            this.btn_CreateHistory.Size = new System.Drawing.Size(80, 23);
            this.btn_CreateHistory.TabIndex = 34;
            this.btn_CreateHistory.Text = "新規";
            this.btn_CreateHistory.UseVisualStyleBackColor = true;
            this.btn_CreateHistory.Click += new System.EventHandler(this.btn_CreateHistory_Click);
            // 
            // btn_EditHistory
            // 
            this.btn_EditHistory.Location = new System.Drawing.Point(520, 248);
            this.btn_EditHistory.Name = "btn_EditHistory";
            this.btn_EditHistory.Size = new System.Drawing.Size(80, 23);
            this.btn_EditHistory.TabIndex = 35;
            this.btn_EditHistory.Text = "編集";
            this.btn_EditHistory.UseVisualStyleBackColor = true;
            this.btn_EditHistory.Click += new System.EventHandler(this.btn_EditHistory_Click);
            // 
            // btn_DeleateHistory
            // 
            this.btn_DeleateHistory.Location = new System.Drawing.Point(600, 248);
            this.btn_DeleateHistory.Name = "btn_DeleateHistory";
            this.btn_DeleateHistory.Size = new System.Drawing.Size(80, 23);
            this.btn_DeleateHistory.TabIndex = 36;
            this.btn_DeleateHistory.Text = "削除";
            this.btn_DeleateHistory.UseVisualStyleBackColor = true;
            this.btn_DeleateHistory.Click += new System.EventHandler(this.btn_DeleateHistory_Click);
            // 
            // txt_Data
            // 
            this.txt_Data.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_Data.Location = new System.Drawing.Point(432, 504);
            this.txt_Data.Multiline = true;
            this.txt_Data.Name = "txt_Data";
            this.txt_Data.ReadOnly = true;
            this.txt_Data.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Data.Size = new System.Drawing.Size(256, 128);
            this.txt_Data.TabIndex = 39;
            // 
            // btn_Group2
            // 
            this.btn_Group2.Location = new System.Drawing.Point(376, 528);
            this.btn_Group2.Name = "btn_Group2";
            this.btn_Group2.Size = new System.Drawing.Size(40, 23);
            this.btn_Group2.TabIndex = 18;
            this.btn_Group2.Text = "一覧";
            this.btn_Group2.UseVisualStyleBackColor = true;
            this.btn_Group2.Click += new System.EventHandler(this.btn_EditList_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(432, 490);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 38;
            this.label12.Text = "内容：";
            // 
            // txt_Age
            // 
            this.txt_Age.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Age.Location = new System.Drawing.Point(216, 128);
            this.txt_Age.Name = "txt_Age";
            this.txt_Age.ReadOnly = true;
            this.txt_Age.Size = new System.Drawing.Size(56, 19);
            this.txt_Age.TabIndex = 25;
            this.txt_Age.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(280, 32);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(128, 19);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.Leave += new System.EventHandler(this.Item_Leave);
            // 
            // dtp_Birthday
            // 
            this.dtp_Birthday.CalendarForeColor = System.Drawing.SystemColors.MenuText;
            this.dtp_Birthday.CalendarMonthBackground = System.Drawing.SystemColors.Control;
            this.dtp_Birthday.CalendarTitleBackColor = System.Drawing.SystemColors.Control;
            this.dtp_Birthday.CalendarTitleForeColor = System.Drawing.SystemColors.Control;
            this.dtp_Birthday.CalendarTrailingForeColor = System.Drawing.SystemColors.Control;
            this.dtp_Birthday.CustomFormat = "yyyy年MM月dd日";
            this.dtp_Birthday.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtp_Birthday.Location = new System.Drawing.Point(80, 128);
            this.dtp_Birthday.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtp_Birthday.MinDate = new System.DateTime(1880, 1, 1, 0, 0, 0, 0);
            this.dtp_Birthday.Name = "dtp_Birthday";
            this.dtp_Birthday.Size = new System.Drawing.Size(128, 19);
            this.dtp_Birthday.TabIndex = 5;
            this.dtp_Birthday.ValueChanged += new System.EventHandler(this.dtp_Birthday_ValueChanged);
            this.dtp_Birthday.Leave += new System.EventHandler(this.Item_Leave);
            this.dtp_Birthday.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            // 
            // btn_Mit
            // 
            this.btn_Mit.Location = new System.Drawing.Point(560, 608);
            this.btn_Mit.Name = "btn_Mit";
            this.btn_Mit.Size = new System.Drawing.Size(128, 23);
            this.btn_Mit.TabIndex = 40;
            this.btn_Mit.Text = "見積・納品・請求書";
            this.btn_Mit.UseVisualStyleBackColor = true;
            this.btn_Mit.Visible = false;
            this.btn_Mit.Click += new System.EventHandler(this.btn_Mit_Click);
            // 
            // cRMDataSetBindingSource
            // 
            this.cRMDataSetBindingSource.DataMember = "HistoryTable";
            this.cRMDataSetBindingSource.DataSource = this.cRMDataSet;
            // 
            // cRMDataSet
            // 
            this.cRMDataSet.DataSetName = "CRMDataSet";
            this.cRMDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // historyTableTableAdapter1
            // 
            this.historyTableTableAdapter1.ClearBeforeFill = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CustomerID,
            this.h_CustomerName,
            this.h_DateTime,
            this.Free1,
            this.Free2,
            this.Free3,
            this.Free4,
            this.Free5,
            this.Free6,
            this.Title,
            this.Data,
            this.Group1,
            this.Group2,
            this.Group3});
            this.dataGridView1.DataSource = this.cRMDataSetBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(432, 280);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(256, 208);
            this.dataGridView1.TabIndex = 41;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CustomerID
            // 
            this.CustomerID.DataPropertyName = "CustomerID";
            this.CustomerID.HeaderText = "CustomerID";
            this.CustomerID.Name = "CustomerID";
            this.CustomerID.ReadOnly = true;
            this.CustomerID.Visible = false;
            // 
            // h_CustomerName
            // 
            this.h_CustomerName.DataPropertyName = "CustomerName";
            this.h_CustomerName.HeaderText = "CustomerName";
            this.h_CustomerName.Name = "h_CustomerName";
            this.h_CustomerName.ReadOnly = true;
            this.h_CustomerName.Visible = false;
            // 
            // h_DateTime
            // 
            this.h_DateTime.DataPropertyName = "DateTime";
            this.h_DateTime.HeaderText = "日付";
            this.h_DateTime.Name = "h_DateTime";
            this.h_DateTime.ReadOnly = true;
            // 
            // Free1
            // 
            this.Free1.DataPropertyName = "Free1";
            this.Free1.HeaderText = "Free1";
            this.Free1.Name = "Free1";
            this.Free1.ReadOnly = true;
            this.Free1.Visible = false;
            // 
            // Free2
            // 
            this.Free2.DataPropertyName = "Free2";
            this.Free2.HeaderText = "Free2";
            this.Free2.Name = "Free2";
            this.Free2.ReadOnly = true;
            this.Free2.Visible = false;
            // 
            // Free3
            // 
            this.Free3.DataPropertyName = "Free3";
            this.Free3.HeaderText = "Free3";
            this.Free3.Name = "Free3";
            this.Free3.ReadOnly = true;
            this.Free3.Visible = false;
            // 
            // Free4
            // 
            this.Free4.DataPropertyName = "Free4";
            this.Free4.HeaderText = "Free4";
            this.Free4.Name = "Free4";
            this.Free4.ReadOnly = true;
            this.Free4.Visible = false;
            // 
            // Free5
            // 
            this.Free5.DataPropertyName = "Free5";
            this.Free5.HeaderText = "Free5";
            this.Free5.Name = "Free5";
            this.Free5.ReadOnly = true;
            this.Free5.Visible = false;
            // 
            // Free6
            // 
            this.Free6.DataPropertyName = "Free6";
            this.Free6.HeaderText = "Free6";
            this.Free6.Name = "Free6";
            this.Free6.ReadOnly = true;
            this.Free6.Visible = false;
            // 
            // Title
            // 
            this.Title.DataPropertyName = "Title";
            this.Title.HeaderText = "タイトル";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.Width = 150;
            // 
            // Data
            // 
            this.Data.DataPropertyName = "Data";
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Visible = false;
            // 
            // Group1
            // 
            this.Group1.DataPropertyName = "Group1";
            this.Group1.HeaderText = "Group1";
            this.Group1.Name = "Group1";
            this.Group1.ReadOnly = true;
            this.Group1.Visible = false;
            // 
            // Group2
            // 
            this.Group2.DataPropertyName = "Group2";
            this.Group2.HeaderText = "Group2";
            this.Group2.Name = "Group2";
            this.Group2.ReadOnly = true;
            this.Group2.Visible = false;
            // 
            // Group3
            // 
            this.Group3.DataPropertyName = "Group3";
            this.Group3.HeaderText = "Group3";
            this.Group3.Name = "Group3";
            this.Group3.ReadOnly = true;
            this.Group3.Visible = false;
            // 
            // txt_CustomerName
            // 
            this.txt_CustomerName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt_CustomerName.Location = new System.Drawing.Point(80, 56);
            this.txt_CustomerName.Name = "txt_CustomerName";
            this.txt_CustomerName.Size = new System.Drawing.Size(152, 19);
            this.txt_CustomerName.TabIndex = 1;
            this.txt_CustomerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
            this.txt_CustomerName.ImeCompositedKata += new CRM.RubiTextBox.ImeCompositionEventHandler(this.rubiTextBox1_ImeCompositedKata);
            this.txt_CustomerName.Leave += new System.EventHandler(this.Item_Leave);
            this.txt_CustomerName.TextChanged += new System.EventHandler(this.pic_QR_Click);
            // 
            // customerAddressTabControl1
            // 
            this.customerAddressTabControl1.Location = new System.Drawing.Point(8, 203);
            this.customerAddressTabControl1.Name = "customerAddressTabControl1";
            this.customerAddressTabControl1.Size = new System.Drawing.Size(416, 296);
            this.customerAddressTabControl1.TabIndex = 10;
            this.customerAddressTabControl1.Leave += new System.EventHandler(this.Item_Leave);
            // 
            // CustomerDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btn_Mit);
            this.Controls.Add(this.txt_CustomerName);
            this.Controls.Add(this.dtp_Birthday);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.txt_Age);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.btn_Group2);
            this.Controls.Add(this.customerAddressTabControl1);
            this.Controls.Add(this.txt_Data);
            this.Controls.Add(this.btn_DeleateHistory);
            this.Controls.Add(this.btn_EditHistory);
            this.Controls.Add(this.btn_CreateHistory);
            this.Controls.Add(this.pic_QR);
            this.Controls.Add(this.btn_DeleteImage);
            this.Controls.Add(this.btn_ReadImage);
            this.Controls.Add(this.txt_Remarks);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btn_Group1);
            this.Controls.Add(this.cmb_Group2);
            this.Controls.Add(this.cmb_Group1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.chk_Mark2);
            this.Controls.Add(this.chk_Mark1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.chk_HopeMail);
            this.Controls.Add(this.pic_Image);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmb_MailTo);
            this.Controls.Add(this.cmb_Registration);
            this.Controls.Add(this.cmb_Sex);
            this.Controls.Add(this.cmb_Honorifics);
            this.Controls.Add(this.txt_Mail);
            this.Controls.Add(this.txt_Kana);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "CustomerDataControl";
            this.Size = new System.Drawing.Size(700, 639);
            this.Load += new System.EventHandler(this.CustomerDataControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_QR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRMDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRMDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Kana;
        private RubiTextBox txt_CustomerName;
        private System.Windows.Forms.TextBox txt_Mail;
        private System.Windows.Forms.ComboBox cmb_Honorifics;
        private System.Windows.Forms.ComboBox cmb_Sex;
        private System.Windows.Forms.ComboBox cmb_Registration;
        private System.Windows.Forms.ComboBox cmb_MailTo;
        private System.Windows.Forms.Label label8;
        private CustomerAddressTabControl customerAddressTabControl1;
        public System.Windows.Forms.PictureBox pic_Image;
        private System.Windows.Forms.CheckBox chk_HopeMail;
        private System.Windows.Forms.Button btn_send;
        private System.Windows.Forms.CheckBox chk_Mark1;
        private System.Windows.Forms.CheckBox chk_Mark2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmb_Group1;
        private System.Windows.Forms.ComboBox cmb_Group2;
        private System.Windows.Forms.Button btn_Group1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txt_Remarks;
        private System.Windows.Forms.Button btn_ReadImage;
        private System.Windows.Forms.Button btn_DeleteImage;
        private System.Windows.Forms.PictureBox pic_QR;
        private System.Windows.Forms.Button btn_CreateHistory;
        private System.Windows.Forms.Button btn_EditHistory;
        private System.Windows.Forms.Button btn_DeleateHistory;
        private System.Windows.Forms.TextBox txt_Data;
        private System.Windows.Forms.Label label6;
        public SearchGridView dataGridView1;
        private System.Windows.Forms.Button btn_Group2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_Age;
        public CRMDataSet cRMDataSet;
        private CRMDataSetTableAdapters.HistoryTableTableAdapter historyTableTableAdapter1;
        private System.Windows.Forms.BindingSource cRMDataSetBindingSource;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dtp_Birthday;
        private System.Windows.Forms.Button btn_Mit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn h_DateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Group1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Group2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Group3;




    }
}
