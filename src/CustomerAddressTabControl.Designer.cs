namespace CRM
{
    partial class CustomerAddressTabControl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lbl_Post = new System.Windows.Forms.Label();
            this.txt_Post = new System.Windows.Forms.TextBox();
            this.lbl_Address1 = new System.Windows.Forms.Label();
            this.txt_Address1 = new System.Windows.Forms.TextBox();
            this.lbl_Address2 = new System.Windows.Forms.Label();
            this.txt_Address2 = new System.Windows.Forms.TextBox();
            this.lbl_Tel1 = new System.Windows.Forms.Label();
            this.txt_Tel1 = new System.Windows.Forms.TextBox();
            this.lbl_Tel2 = new System.Windows.Forms.Label();
            this.txt_Tel2 = new System.Windows.Forms.TextBox();
            this.lbl_Fax = new System.Windows.Forms.Label();
            this.txt_Fax = new System.Windows.Forms.TextBox();
            this.lbl_Phone = new System.Windows.Forms.Label();
            this.txt_Phone = new System.Windows.Forms.TextBox();
            this.lbl_Mail1 = new System.Windows.Forms.Label();
            this.txt_Mail1 = new System.Windows.Forms.TextBox();
            this.lbl_Mail2 = new System.Windows.Forms.Label();
            this.txt_Mail2 = new System.Windows.Forms.TextBox();
            this.lbl_Url = new System.Windows.Forms.Label();
            this.txt_Url = new System.Windows.Forms.TextBox();
            this.lbl_Joint1 = new System.Windows.Forms.Label();
            this.txt_Joint1 = new System.Windows.Forms.TextBox();
            this.cmb_Honorifics1 = new System.Windows.Forms.ComboBox();
            this.chk_Print1 = new System.Windows.Forms.CheckBox();
            this.lbl_Joint2 = new System.Windows.Forms.Label();
            this.txt_Joint2 = new System.Windows.Forms.TextBox();
            this.cmb_Honorifics2 = new System.Windows.Forms.ComboBox();
            this.chk_Print2 = new System.Windows.Forms.CheckBox();
            this.lbl_Joint3 = new System.Windows.Forms.Label();
            this.txt_Joint3 = new System.Windows.Forms.TextBox();
            this.cmb_Honorifics3 = new System.Windows.Forms.ComboBox();
            this.chk_Print3 = new System.Windows.Forms.CheckBox();
            this.lbl_Joint4 = new System.Windows.Forms.Label();
            this.txt_Joint4 = new System.Windows.Forms.TextBox();
            this.cmb_Honorifics4 = new System.Windows.Forms.ComboBox();
            this.chk_Print4 = new System.Windows.Forms.CheckBox();
            this.lbl_CompanyCode = new System.Windows.Forms.Label();
            this.txt_CompanyCode = new System.Windows.Forms.TextBox();
            this.lbl_CompanyPost = new System.Windows.Forms.Label();
            this.txt_CompanyPost = new System.Windows.Forms.TextBox();
            this.lbl_CompanyName = new System.Windows.Forms.Label();
            this.txt_CompanyName = new System.Windows.Forms.TextBox();
            this.lbl_CompanyKana = new System.Windows.Forms.Label();
            this.txt_CompanyKana = new System.Windows.Forms.TextBox();
            this.lbl_CompanyAddress1 = new System.Windows.Forms.Label();
            this.txt_CompanyAddress1 = new System.Windows.Forms.TextBox();
            this.lbl_CompanyAddress2 = new System.Windows.Forms.Label();
            this.txt_CompanyAddress2 = new System.Windows.Forms.TextBox();
            this.lbl_Belong = new System.Windows.Forms.Label();
            this.cmb_Belong = new System.Windows.Forms.ComboBox();
            this.btn_Belong = new System.Windows.Forms.Button();
            this.lbl_Position = new System.Windows.Forms.Label();
            this.cmb_Position = new System.Windows.Forms.ComboBox();
            this.btn_Position = new System.Windows.Forms.Button();
            this.lbl_CompanyTEL1 = new System.Windows.Forms.Label();
            this.txt_CompanyTEL1 = new System.Windows.Forms.TextBox();
            this.lbl_CompanyTEL2 = new System.Windows.Forms.Label();
            this.txt_CompanyTEL2 = new System.Windows.Forms.TextBox();
            this.lbl_CompanyFAX = new System.Windows.Forms.Label();
            this.txt_CompanyFAX = new System.Windows.Forms.TextBox();
            this.lbl_CompanyPhone = new System.Windows.Forms.Label();
            this.txt_CompanyPhone = new System.Windows.Forms.TextBox();
            this.lbl_CompanyMail1 = new System.Windows.Forms.Label();
            this.txt_CompanyMail1 = new System.Windows.Forms.TextBox();
            this.lbl_CompanyMail2 = new System.Windows.Forms.Label();
            this.txt_CompanyMail2 = new System.Windows.Forms.TextBox();
            this.lbl_CompanyURL = new System.Windows.Forms.Label();
            this.txt_CompanyURL = new System.Windows.Forms.TextBox();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chk_Print4);
            this.tabPage1.Controls.Add(this.cmb_Honorifics4);
            this.tabPage1.Controls.Add(this.txt_Joint4);
            this.tabPage1.Controls.Add(this.lbl_Joint4);
            this.tabPage1.Controls.Add(this.chk_Print3);
            this.tabPage1.Controls.Add(this.cmb_Honorifics3);
            this.tabPage1.Controls.Add(this.txt_Joint3);
            this.tabPage1.Controls.Add(this.lbl_Joint3);
            this.tabPage1.Controls.Add(this.chk_Print2);
            this.tabPage1.Controls.Add(this.cmb_Honorifics2);
            this.tabPage1.Controls.Add(this.txt_Joint2);
            this.tabPage1.Controls.Add(this.lbl_Joint2);
            this.tabPage1.Controls.Add(this.chk_Print1);
            this.tabPage1.Controls.Add(this.cmb_Honorifics1);
            this.tabPage1.Controls.Add(this.txt_Joint1);
            this.tabPage1.Controls.Add(this.lbl_Joint1);
            this.tabPage1.Controls.Add(this.txt_Url);
            this.tabPage1.Controls.Add(this.lbl_Url);
            this.tabPage1.Controls.Add(this.txt_Mail2);
            this.tabPage1.Controls.Add(this.lbl_Mail2);
            this.tabPage1.Controls.Add(this.txt_Mail1);
            this.tabPage1.Controls.Add(this.lbl_Mail1);
            this.tabPage1.Controls.Add(this.txt_Phone);
            this.tabPage1.Controls.Add(this.lbl_Phone);
            this.tabPage1.Controls.Add(this.txt_Fax);
            this.tabPage1.Controls.Add(this.lbl_Fax);
            this.tabPage1.Controls.Add(this.txt_Tel2);
            this.tabPage1.Controls.Add(this.lbl_Tel2);
            this.tabPage1.Controls.Add(this.txt_Tel1);
            this.tabPage1.Controls.Add(this.lbl_Tel1);
            this.tabPage1.Controls.Add(this.txt_Address2);
            this.tabPage1.Controls.Add(this.lbl_Address2);
            this.tabPage1.Controls.Add(this.txt_Address1);
            this.tabPage1.Controls.Add(this.lbl_Address1);
            this.tabPage1.Controls.Add(this.txt_Post);
            this.tabPage1.Controls.Add(this.lbl_Post);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(408, 270);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "自宅";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbl_Post
            // 
            this.lbl_Post.AutoSize = true;
            this.lbl_Post.Location = new System.Drawing.Point(8, 12);
            this.lbl_Post.Name = "lbl_Post";
            this.lbl_Post.Size = new System.Drawing.Size(48, 12);
            this.lbl_Post.TabIndex = 0;
            this.lbl_Post.Text = "郵便番号";
            // 
            // txt_Post
            // 
            this.txt_Post.Location = new System.Drawing.Point(88, 8);
            this.txt_Post.Name = "txt_Post";
            this.txt_Post.Size = new System.Drawing.Size(100, 19);
            this.txt_Post.TabIndex = 1;
            this.txt_Post.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Address1
            // 
            this.lbl_Address1.AutoSize = true;
            this.lbl_Address1.Location = new System.Drawing.Point(8, 34);
            this.lbl_Address1.Name = "lbl_Address1";
            this.lbl_Address1.Size = new System.Drawing.Size(36, 12);
            this.lbl_Address1.TabIndex = 2;
            this.lbl_Address1.Text = "住所１";
            // 
            // txt_Address1
            // 
            this.txt_Address1.Location = new System.Drawing.Point(88, 30);
            this.txt_Address1.Name = "txt_Address1";
            this.txt_Address1.Size = new System.Drawing.Size(300, 19);
            this.txt_Address1.TabIndex = 3;
            this.txt_Address1.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Address2
            // 
            this.lbl_Address2.AutoSize = true;
            this.lbl_Address2.Location = new System.Drawing.Point(8, 56);
            this.lbl_Address2.Name = "lbl_Address2";
            this.lbl_Address2.Size = new System.Drawing.Size(36, 12);
            this.lbl_Address2.TabIndex = 4;
            this.lbl_Address2.Text = "住所２";
            // 
            // txt_Address2
            // 
            this.txt_Address2.Location = new System.Drawing.Point(88, 52);
            this.txt_Address2.Name = "txt_Address2";
            this.txt_Address2.Size = new System.Drawing.Size(300, 19);
            this.txt_Address2.TabIndex = 5;
            this.txt_Address2.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Tel1
            // 
            this.lbl_Tel1.AutoSize = true;
            this.lbl_Tel1.Location = new System.Drawing.Point(8, 78);
            this.lbl_Tel1.Name = "lbl_Tel1";
            this.lbl_Tel1.Size = new System.Drawing.Size(60, 12);
            this.lbl_Tel1.TabIndex = 6;
            this.lbl_Tel1.Text = "電話番号１";
            // 
            // txt_Tel1
            // 
            this.txt_Tel1.Location = new System.Drawing.Point(88, 74);
            this.txt_Tel1.Name = "txt_Tel1";
            this.txt_Tel1.Size = new System.Drawing.Size(100, 19);
            this.txt_Tel1.TabIndex = 7;
            this.txt_Tel1.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Tel2
            // 
            this.lbl_Tel2.AutoSize = true;
            this.lbl_Tel2.Location = new System.Drawing.Point(208, 78);
            this.lbl_Tel2.Name = "lbl_Tel2";
            this.lbl_Tel2.Size = new System.Drawing.Size(60, 12);
            this.lbl_Tel2.TabIndex = 8;
            this.lbl_Tel2.Text = "電話番号２";
            // 
            // txt_Tel2
            // 
            this.txt_Tel2.Location = new System.Drawing.Point(288, 74);
            this.txt_Tel2.Name = "txt_Tel2";
            this.txt_Tel2.Size = new System.Drawing.Size(100, 19);
            this.txt_Tel2.TabIndex = 9;
            this.txt_Tel2.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Fax
            // 
            this.lbl_Fax.AutoSize = true;
            this.lbl_Fax.Location = new System.Drawing.Point(8, 100);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.Size = new System.Drawing.Size(36, 12);
            this.lbl_Fax.TabIndex = 10;
            this.lbl_Fax.Text = "Fax";
            // 
            // txt_Fax
            // 
            this.txt_Fax.Location = new System.Drawing.Point(88, 96);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Size = new System.Drawing.Size(100, 19);
            this.txt_Fax.TabIndex = 11;
            this.txt_Fax.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Phone
            // 
            this.lbl_Phone.AutoSize = true;
            this.lbl_Phone.Location = new System.Drawing.Point(208, 100);
            this.lbl_Phone.Name = "lbl_Phone";
            this.lbl_Phone.Size = new System.Drawing.Size(24, 12);
            this.lbl_Phone.TabIndex = 12;
            this.lbl_Phone.Text = "携帯";
            // 
            // txt_Phone
            // 
            this.txt_Phone.Location = new System.Drawing.Point(288, 96);
            this.txt_Phone.Name = "txt_Phone";
            this.txt_Phone.Size = new System.Drawing.Size(100, 19);
            this.txt_Phone.TabIndex = 13;
            this.txt_Phone.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Mail1
            // 
            this.lbl_Mail1.AutoSize = true;
            this.lbl_Mail1.Location = new System.Drawing.Point(8, 122);
            this.lbl_Mail1.Name = "lbl_Mail1";
            this.lbl_Mail1.Size = new System.Drawing.Size(48, 12);
            this.lbl_Mail1.TabIndex = 14;
            this.lbl_Mail1.Text = "メール１";
            // 
            // txt_Mail1
            // 
            this.txt_Mail1.Location = new System.Drawing.Point(88, 118);
            this.txt_Mail1.Name = "txt_Mail1";
            this.txt_Mail1.Size = new System.Drawing.Size(100, 19);
            this.txt_Mail1.TabIndex = 15;
            this.txt_Mail1.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Mail2
            // 
            this.lbl_Mail2.AutoSize = true;
            this.lbl_Mail2.Location = new System.Drawing.Point(208, 122);
            this.lbl_Mail2.Name = "lbl_Mail2";
            this.lbl_Mail2.Size = new System.Drawing.Size(48, 12);
            this.lbl_Mail2.TabIndex = 16;
            this.lbl_Mail2.Text = "メール２";
            // 
            // txt_Mail2
            // 
            this.txt_Mail2.Location = new System.Drawing.Point(288, 118);
            this.txt_Mail2.Name = "txt_Mail2";
            this.txt_Mail2.Size = new System.Drawing.Size(100, 19);
            this.txt_Mail2.TabIndex = 17;
            this.txt_Mail2.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Url
            // 
            this.lbl_Url.AutoSize = true;
            this.lbl_Url.Location = new System.Drawing.Point(8, 144);
            this.lbl_Url.Name = "lbl_Url";
            this.lbl_Url.Size = new System.Drawing.Size(36, 12);
            this.lbl_Url.TabIndex = 18;
            this.lbl_Url.Text = "URL";
            // 
            // txt_Url
            // 
            this.txt_Url.Location = new System.Drawing.Point(88, 140);
            this.txt_Url.Name = "txt_Url";
            this.txt_Url.Size = new System.Drawing.Size(300, 19);
            this.txt_Url.TabIndex = 19;
            this.txt_Url.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Joint1
            // 
            this.lbl_Joint1.AutoSize = true;
            this.lbl_Joint1.Location = new System.Drawing.Point(8, 166);
            this.lbl_Joint1.Name = "lbl_Joint1";
            this.lbl_Joint1.Size = new System.Drawing.Size(36, 12);
            this.lbl_Joint1.TabIndex = 20;
            this.lbl_Joint1.Text = "連名１";
            // 
            // txt_Joint1
            // 
            this.txt_Joint1.Location = new System.Drawing.Point(88, 162);
            this.txt_Joint1.Name = "txt_Joint1";
            this.txt_Joint1.Size = new System.Drawing.Size(200, 19);
            this.txt_Joint1.TabIndex = 21;
            this.txt_Joint1.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // cmb_Honorifics1
            // 
            this.cmb_Honorifics1.FormattingEnabled = true;
            this.cmb_Honorifics1.Items.AddRange(new object[] {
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
            this.cmb_Honorifics1.Location = new System.Drawing.Point(292, 162);
            this.cmb_Honorifics1.Name = "cmb_Honorifics1";
            this.cmb_Honorifics1.Size = new System.Drawing.Size(56, 20);
            this.cmb_Honorifics1.TabIndex = 22;
            this.cmb_Honorifics1.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // chk_Print1
            // 
            this.chk_Print1.Location = new System.Drawing.Point(352, 162);
            this.chk_Print1.Name = "chk_Print1";
            this.chk_Print1.Size = new System.Drawing.Size(48, 16);
            this.chk_Print1.TabIndex = 23;
            this.chk_Print1.Text = "印刷";
            this.chk_Print1.UseVisualStyleBackColor = true;
            this.chk_Print1.CheckedChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Joint2
            // 
            this.lbl_Joint2.AutoSize = true;
            this.lbl_Joint2.Location = new System.Drawing.Point(8, 188);
            this.lbl_Joint2.Name = "lbl_Joint2";
            this.lbl_Joint2.Size = new System.Drawing.Size(36, 12);
            this.lbl_Joint2.TabIndex = 24;
            this.lbl_Joint2.Text = "連名２";
            // 
            // txt_Joint2
            // 
            this.txt_Joint2.Location = new System.Drawing.Point(88, 184);
            this.txt_Joint2.Name = "txt_Joint2";
            this.txt_Joint2.Size = new System.Drawing.Size(200, 19);
            this.txt_Joint2.TabIndex = 25;
            this.txt_Joint2.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // cmb_Honorifics2
            // 
            this.cmb_Honorifics2.FormattingEnabled = true;
            this.cmb_Honorifics2.Items.AddRange(new object[] {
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
            this.cmb_Honorifics2.Location = new System.Drawing.Point(292, 184);
            this.cmb_Honorifics2.Name = "cmb_Honorifics2";
            this.cmb_Honorifics2.Size = new System.Drawing.Size(56, 20);
            this.cmb_Honorifics2.TabIndex = 26;
            this.cmb_Honorifics2.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // chk_Print2
            // 
            this.chk_Print2.Location = new System.Drawing.Point(352, 184);
            this.chk_Print2.Name = "chk_Print2";
            this.chk_Print2.Size = new System.Drawing.Size(48, 16);
            this.chk_Print2.TabIndex = 27;
            this.chk_Print2.Text = "印刷";
            this.chk_Print2.UseVisualStyleBackColor = true;
            this.chk_Print2.CheckedChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Joint3
            // 
            this.lbl_Joint3.AutoSize = true;
            this.lbl_Joint3.Location = new System.Drawing.Point(8, 210);
            this.lbl_Joint3.Name = "lbl_Joint3";
            this.lbl_Joint3.Size = new System.Drawing.Size(36, 12);
            this.lbl_Joint3.TabIndex = 28;
            this.lbl_Joint3.Text = "連名３";
            // 
            // txt_Joint3
            // 
            this.txt_Joint3.Location = new System.Drawing.Point(88, 206);
            this.txt_Joint3.Name = "txt_Joint3";
            this.txt_Joint3.Size = new System.Drawing.Size(200, 19);
            this.txt_Joint3.TabIndex = 29;
            this.txt_Joint3.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // cmb_Honorifics3
            // 
            this.cmb_Honorifics3.FormattingEnabled = true;
            this.cmb_Honorifics3.Items.AddRange(new object[] {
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
            this.cmb_Honorifics3.Location = new System.Drawing.Point(292, 206);
            this.cmb_Honorifics3.Name = "cmb_Honorifics3";
            this.cmb_Honorifics3.Size = new System.Drawing.Size(56, 20);
            this.cmb_Honorifics3.TabIndex = 30;
            this.cmb_Honorifics3.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // chk_Print3
            // 
            this.chk_Print3.Location = new System.Drawing.Point(352, 206);
            this.chk_Print3.Name = "chk_Print3";
            this.chk_Print3.Size = new System.Drawing.Size(48, 16);
            this.chk_Print3.TabIndex = 31;
            this.chk_Print3.Text = "印刷";
            this.chk_Print3.UseVisualStyleBackColor = true;
            this.chk_Print3.CheckedChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Joint4
            // 
            this.lbl_Joint4.AutoSize = true;
            this.lbl_Joint4.Location = new System.Drawing.Point(8, 232);
            this.lbl_Joint4.Name = "lbl_Joint4";
            this.lbl_Joint4.Size = new System.Drawing.Size(36, 12);
            this.lbl_Joint4.TabIndex = 32;
            this.lbl_Joint4.Text = "連名４";
            // 
            // txt_Joint4
            // 
            this.txt_Joint4.Location = new System.Drawing.Point(88, 228);
            this.txt_Joint4.Name = "txt_Joint4";
            this.txt_Joint4.Size = new System.Drawing.Size(200, 19);
            this.txt_Joint4.TabIndex = 33;
            this.txt_Joint4.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // cmb_Honorifics4
            // 
            this.cmb_Honorifics4.FormattingEnabled = true;
            this.cmb_Honorifics4.Items.AddRange(new object[] {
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
            this.cmb_Honorifics4.Location = new System.Drawing.Point(292, 228);
            this.cmb_Honorifics4.Name = "cmb_Honorifics4";
            this.cmb_Honorifics4.Size = new System.Drawing.Size(56, 20);
            this.cmb_Honorifics4.TabIndex = 34;
            this.cmb_Honorifics4.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // chk_Print4
            // 
            this.chk_Print4.Location = new System.Drawing.Point(352, 228);
            this.chk_Print4.Name = "chk_Print4";
            this.chk_Print4.Size = new System.Drawing.Size(48, 16);
            this.chk_Print4.TabIndex = 35;
            this.chk_Print4.Text = "印刷";
            this.chk_Print4.UseVisualStyleBackColor = true;
            this.chk_Print4.CheckedChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txt_CompanyURL);
            this.tabPage2.Controls.Add(this.lbl_CompanyURL);
            this.tabPage2.Controls.Add(this.txt_CompanyMail2);
            this.tabPage2.Controls.Add(this.lbl_CompanyMail2);
            this.tabPage2.Controls.Add(this.txt_CompanyMail1);
            this.tabPage2.Controls.Add(this.lbl_CompanyMail1);
            this.tabPage2.Controls.Add(this.txt_CompanyPhone);
            this.tabPage2.Controls.Add(this.lbl_CompanyPhone);
            this.tabPage2.Controls.Add(this.txt_CompanyFAX);
            this.tabPage2.Controls.Add(this.lbl_CompanyFAX);
            this.tabPage2.Controls.Add(this.txt_CompanyTEL2);
            this.tabPage2.Controls.Add(this.lbl_CompanyTEL2);
            this.tabPage2.Controls.Add(this.txt_CompanyTEL1);
            this.tabPage2.Controls.Add(this.lbl_CompanyTEL1);
            this.tabPage2.Controls.Add(this.btn_Position);
            this.tabPage2.Controls.Add(this.cmb_Position);
            this.tabPage2.Controls.Add(this.lbl_Position);
            this.tabPage2.Controls.Add(this.btn_Belong);
            this.tabPage2.Controls.Add(this.cmb_Belong);
            this.tabPage2.Controls.Add(this.lbl_Belong);
            this.tabPage2.Controls.Add(this.txt_CompanyAddress2);
            this.tabPage2.Controls.Add(this.lbl_CompanyAddress2);
            this.tabPage2.Controls.Add(this.txt_CompanyAddress1);
            this.tabPage2.Controls.Add(this.lbl_CompanyAddress1);
            this.tabPage2.Controls.Add(this.txt_CompanyKana);
            this.tabPage2.Controls.Add(this.lbl_CompanyKana);
            this.tabPage2.Controls.Add(this.txt_CompanyName);
            this.tabPage2.Controls.Add(this.lbl_CompanyName);
            this.tabPage2.Controls.Add(this.txt_CompanyPost);
            this.tabPage2.Controls.Add(this.lbl_CompanyPost);
            this.tabPage2.Controls.Add(this.txt_CompanyCode);
            this.tabPage2.Controls.Add(this.lbl_CompanyCode);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(408, 270);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "会社";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lbl_CompanyCode
            // 
            this.lbl_CompanyCode.AutoSize = true;
            this.lbl_CompanyCode.Location = new System.Drawing.Point(8, 12);
            this.lbl_CompanyCode.Name = "lbl_CompanyCode";
            this.lbl_CompanyCode.Size = new System.Drawing.Size(60, 12);
            this.lbl_CompanyCode.TabIndex = 0;
            this.lbl_CompanyCode.Text = "会社コード";
            // 
            // txt_CompanyCode
            // 
            this.txt_CompanyCode.Location = new System.Drawing.Point(88, 8);
            this.txt_CompanyCode.Name = "txt_CompanyCode";
            this.txt_CompanyCode.Size = new System.Drawing.Size(100, 19);
            this.txt_CompanyCode.TabIndex = 1;
            this.txt_CompanyCode.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyPost
            // 
            this.lbl_CompanyPost.AutoSize = true;
            this.lbl_CompanyPost.Location = new System.Drawing.Point(208, 12);
            this.lbl_CompanyPost.Name = "lbl_CompanyPost";
            this.lbl_CompanyPost.Size = new System.Drawing.Size(72, 12);
            this.lbl_CompanyPost.TabIndex = 2;
            this.lbl_CompanyPost.Text = "会社郵便番号";
            // 
            // txt_CompanyPost
            // 
            this.txt_CompanyPost.Location = new System.Drawing.Point(288, 8);
            this.txt_CompanyPost.Name = "txt_CompanyPost";
            this.txt_CompanyPost.Size = new System.Drawing.Size(100, 19);
            this.txt_CompanyPost.TabIndex = 3;
            this.txt_CompanyPost.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyName
            // 
            this.lbl_CompanyName.AutoSize = true;
            this.lbl_CompanyName.Location = new System.Drawing.Point(8, 34);
            this.lbl_CompanyName.Name = "lbl_CompanyName";
            this.lbl_CompanyName.Size = new System.Drawing.Size(36, 12);
            this.lbl_CompanyName.TabIndex = 4;
            this.lbl_CompanyName.Text = "会社名";
            // 
            // txt_CompanyName
            // 
            this.txt_CompanyName.Location = new System.Drawing.Point(88, 30);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Size = new System.Drawing.Size(300, 19);
            this.txt_CompanyName.TabIndex = 5;
            this.txt_CompanyName.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyKana
            // 
            this.lbl_CompanyKana.AutoSize = true;
            this.lbl_CompanyKana.Location = new System.Drawing.Point(8, 56);
            this.lbl_CompanyKana.Name = "lbl_CompanyKana";
            this.lbl_CompanyKana.Size = new System.Drawing.Size(84, 12);
            this.lbl_CompanyKana.TabIndex = 6;
            this.lbl_CompanyKana.Text = "会社ﾌﾘｶﾞﾅ";
            // 
            // txt_CompanyKana
            // 
            this.txt_CompanyKana.Location = new System.Drawing.Point(88, 52);
            this.txt_CompanyKana.Name = "txt_CompanyKana";
            this.txt_CompanyKana.Size = new System.Drawing.Size(300, 19);
            this.txt_CompanyKana.TabIndex = 7;
            this.txt_CompanyKana.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyAddress1
            // 
            this.lbl_CompanyAddress1.AutoSize = true;
            this.lbl_CompanyAddress1.Location = new System.Drawing.Point(8, 78);
            this.lbl_CompanyAddress1.Name = "lbl_CompanyAddress1";
            this.lbl_CompanyAddress1.Size = new System.Drawing.Size(60, 12);
            this.lbl_CompanyAddress1.TabIndex = 8;
            this.lbl_CompanyAddress1.Text = "会社住所１";
            // 
            // txt_CompanyAddress1
            // 
            this.txt_CompanyAddress1.Location = new System.Drawing.Point(88, 74);
            this.txt_CompanyAddress1.Name = "txt_CompanyAddress1";
            this.txt_CompanyAddress1.Size = new System.Drawing.Size(300, 19);
            this.txt_CompanyAddress1.TabIndex = 9;
            this.txt_CompanyAddress1.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyAddress2
            // 
            this.lbl_CompanyAddress2.AutoSize = true;
            this.lbl_CompanyAddress2.Location = new System.Drawing.Point(8, 100);
            this.lbl_CompanyAddress2.Name = "lbl_CompanyAddress2";
            this.lbl_CompanyAddress2.Size = new System.Drawing.Size(60, 12);
            this.lbl_CompanyAddress2.TabIndex = 10;
            this.lbl_CompanyAddress2.Text = "会社住所２";
            // 
            // txt_CompanyAddress2
            // 
            this.txt_CompanyAddress2.Location = new System.Drawing.Point(88, 96);
            this.txt_CompanyAddress2.Name = "txt_CompanyAddress2";
            this.txt_CompanyAddress2.Size = new System.Drawing.Size(300, 19);
            this.txt_CompanyAddress2.TabIndex = 11;
            this.txt_CompanyAddress2.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_Belong
            // 
            this.lbl_Belong.AutoSize = true;
            this.lbl_Belong.Location = new System.Drawing.Point(8, 122);
            this.lbl_Belong.Name = "lbl_Belong";
            this.lbl_Belong.Size = new System.Drawing.Size(48, 12);
            this.lbl_Belong.TabIndex = 12;
            this.lbl_Belong.Text = "所属部署";
            // 
            // cmb_Belong
            // 
            this.cmb_Belong.FormattingEnabled = true;
            this.cmb_Belong.Location = new System.Drawing.Point(88, 118);
            this.cmb_Belong.Name = "cmb_Belong";
            this.cmb_Belong.Size = new System.Drawing.Size(72, 20);
            this.cmb_Belong.TabIndex = 13;
            this.cmb_Belong.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // btn_Belong
            // 
            this.btn_Belong.Location = new System.Drawing.Point(164, 117);
            this.btn_Belong.Name = "btn_Belong";
            this.btn_Belong.Size = new System.Drawing.Size(40, 22);
            this.btn_Belong.TabIndex = 14;
            this.btn_Belong.Text = "一覧";
            this.btn_Belong.UseVisualStyleBackColor = true;
            this.btn_Belong.Click += new System.EventHandler(this.btn_EditList_Click);
            // 
            // lbl_Position
            // 
            this.lbl_Position.AutoSize = true;
            this.lbl_Position.Location = new System.Drawing.Point(208, 122);
            this.lbl_Position.Name = "lbl_Position";
            this.lbl_Position.Size = new System.Drawing.Size(24, 12);
            this.lbl_Position.TabIndex = 15;
            this.lbl_Position.Text = "役職";
            // 
            // cmb_Position
            // 
            this.cmb_Position.FormattingEnabled = true;
            this.cmb_Position.Location = new System.Drawing.Point(288, 118);
            this.cmb_Position.Name = "cmb_Position";
            this.cmb_Position.Size = new System.Drawing.Size(72, 20);
            this.cmb_Position.TabIndex = 16;
            this.cmb_Position.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // btn_Position
            // 
            this.btn_Position.Location = new System.Drawing.Point(364, 117);
            this.btn_Position.Name = "btn_Position";
            this.btn_Position.Size = new System.Drawing.Size(40, 22);
            this.btn_Position.TabIndex = 17;
            this.btn_Position.Text = "一覧";
            this.btn_Position.UseVisualStyleBackColor = true;
            this.btn_Position.Click += new System.EventHandler(this.btn_EditList_Click);
            // 
            // lbl_CompanyTEL1
            // 
            this.lbl_CompanyTEL1.AutoSize = true;
            this.lbl_CompanyTEL1.Location = new System.Drawing.Point(8, 144);
            this.lbl_CompanyTEL1.Name = "lbl_CompanyTEL1";
            this.lbl_CompanyTEL1.Size = new System.Drawing.Size(60, 12);
            this.lbl_CompanyTEL1.TabIndex = 18;
            this.lbl_CompanyTEL1.Text = "会社電話１";
            // 
            // txt_CompanyTEL1
            // 
            this.txt_CompanyTEL1.Location = new System.Drawing.Point(88, 140);
            this.txt_CompanyTEL1.Name = "txt_CompanyTEL1";
            this.txt_CompanyTEL1.Size = new System.Drawing.Size(100, 19);
            this.txt_CompanyTEL1.TabIndex = 19;
            this.txt_CompanyTEL1.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyTEL2
            // 
            this.lbl_CompanyTEL2.AutoSize = true;
            this.lbl_CompanyTEL2.Location = new System.Drawing.Point(208, 144);
            this.lbl_CompanyTEL2.Name = "lbl_CompanyTEL2";
            this.lbl_CompanyTEL2.Size = new System.Drawing.Size(60, 12);
            this.lbl_CompanyTEL2.TabIndex = 20;
            this.lbl_CompanyTEL2.Text = "会社電話２";
            // 
            // txt_CompanyTEL2
            // 
            this.txt_CompanyTEL2.Location = new System.Drawing.Point(288, 140);
            this.txt_CompanyTEL2.Name = "txt_CompanyTEL2";
            this.txt_CompanyTEL2.Size = new System.Drawing.Size(100, 19);
            this.txt_CompanyTEL2.TabIndex = 21;
            this.txt_CompanyTEL2.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyFAX
            // 
            this.lbl_CompanyFAX.AutoSize = true;
            this.lbl_CompanyFAX.Location = new System.Drawing.Point(8, 166);
            this.lbl_CompanyFAX.Name = "lbl_CompanyFAX";
            this.lbl_CompanyFAX.Size = new System.Drawing.Size(60, 12);
            this.lbl_CompanyFAX.TabIndex = 22;
            this.lbl_CompanyFAX.Text = "会社FAX";
            // 
            // txt_CompanyFAX
            // 
            this.txt_CompanyFAX.Location = new System.Drawing.Point(88, 162);
            this.txt_CompanyFAX.Name = "txt_CompanyFAX";
            this.txt_CompanyFAX.Size = new System.Drawing.Size(100, 19);
            this.txt_CompanyFAX.TabIndex = 23;
            this.txt_CompanyFAX.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyPhone
            // 
            this.lbl_CompanyPhone.AutoSize = true;
            this.lbl_CompanyPhone.Location = new System.Drawing.Point(208, 166);
            this.lbl_CompanyPhone.Name = "lbl_CompanyPhone";
            this.lbl_CompanyPhone.Size = new System.Drawing.Size(48, 12);
            this.lbl_CompanyPhone.TabIndex = 24;
            this.lbl_CompanyPhone.Text = "会社携帯";
            // 
            // txt_CompanyPhone
            // 
            this.txt_CompanyPhone.Location = new System.Drawing.Point(288, 162);
            this.txt_CompanyPhone.Name = "txt_CompanyPhone";
            this.txt_CompanyPhone.Size = new System.Drawing.Size(100, 19);
            this.txt_CompanyPhone.TabIndex = 25;
            this.txt_CompanyPhone.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyMail1
            // 
            this.lbl_CompanyMail1.AutoSize = true;
            this.lbl_CompanyMail1.Location = new System.Drawing.Point(8, 188);
            this.lbl_CompanyMail1.Name = "lbl_CompanyMail1";
            this.lbl_CompanyMail1.Size = new System.Drawing.Size(72, 12);
            this.lbl_CompanyMail1.TabIndex = 26;
            this.lbl_CompanyMail1.Text = "会社メール１";
            // 
            // txt_CompanyMail1
            // 
            this.txt_CompanyMail1.Location = new System.Drawing.Point(88, 184);
            this.txt_CompanyMail1.Name = "txt_CompanyMail1";
            this.txt_CompanyMail1.Size = new System.Drawing.Size(100, 19);
            this.txt_CompanyMail1.TabIndex = 27;
            this.txt_CompanyMail1.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyMail2
            // 
            this.lbl_CompanyMail2.AutoSize = true;
            this.lbl_CompanyMail2.Location = new System.Drawing.Point(208, 188);
            this.lbl_CompanyMail2.Name = "lbl_CompanyMail2";
            this.lbl_CompanyMail2.Size = new System.Drawing.Size(72, 12);
            this.lbl_CompanyMail2.TabIndex = 28;
            this.lbl_CompanyMail2.Text = "会社メール２";
            // 
            // txt_CompanyMail2
            // 
            this.txt_CompanyMail2.Location = new System.Drawing.Point(288, 184);
            this.txt_CompanyMail2.Name = "txt_CompanyMail2";
            this.txt_CompanyMail2.Size = new System.Drawing.Size(100, 19);
            this.txt_CompanyMail2.TabIndex = 29;
            this.txt_CompanyMail2.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // lbl_CompanyURL
            // 
            this.lbl_CompanyURL.AutoSize = true;
            this.lbl_CompanyURL.Location = new System.Drawing.Point(8, 210);
            this.lbl_CompanyURL.Name = "lbl_CompanyURL";
            this.lbl_CompanyURL.Size = new System.Drawing.Size(60, 12);
            this.lbl_CompanyURL.TabIndex = 30;
            this.lbl_CompanyURL.Text = "会社URL";
            // 
            // txt_CompanyURL
            // 
            this.txt_CompanyURL.Location = new System.Drawing.Point(88, 206);
            this.txt_CompanyURL.Name = "txt_CompanyURL";
            this.txt_CompanyURL.Size = new System.Drawing.Size(300, 19);
            this.txt_CompanyURL.TabIndex = 31;
            this.txt_CompanyURL.TextChanged += new System.EventHandler(this.Item_TextChanged);
            // 
            // CustomerAddressTabControl
            // 
            this.Controls.Add(this.tabPage1);
            this.Controls.Add(this.tabPage2);
            this.Size = new System.Drawing.Size(416, 296);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lbl_Post;
        private System.Windows.Forms.TextBox txt_Post;
        private System.Windows.Forms.Label lbl_Address1;
        private System.Windows.Forms.TextBox txt_Address1;
        private System.Windows.Forms.Label lbl_Address2;
        private System.Windows.Forms.TextBox txt_Address2;
        private System.Windows.Forms.Label lbl_Tel1;
        private System.Windows.Forms.TextBox txt_Tel1;
        private System.Windows.Forms.Label lbl_Tel2;
        private System.Windows.Forms.TextBox txt_Tel2;
        private System.Windows.Forms.Label lbl_Fax;
        private System.Windows.Forms.TextBox txt_Fax;
        private System.Windows.Forms.Label lbl_Phone;
        private System.Windows.Forms.TextBox txt_Phone;
        private System.Windows.Forms.Label lbl_Mail1;
        private System.Windows.Forms.TextBox txt_Mail1;
        private System.Windows.Forms.Label lbl_Mail2;
        private System.Windows.Forms.TextBox txt_Mail2;
        private System.Windows.Forms.Label lbl_Url;
        private System.Windows.Forms.TextBox txt_Url;
        private System.Windows.Forms.Label lbl_Joint1;
        private System.Windows.Forms.TextBox txt_Joint1;
        private System.Windows.Forms.ComboBox cmb_Honorifics1;
        private System.Windows.Forms.CheckBox chk_Print1;
        private System.Windows.Forms.Label lbl_Joint2;
        private System.Windows.Forms.TextBox txt_Joint2;
        private System.Windows.Forms.ComboBox cmb_Honorifics2;
        private System.Windows.Forms.CheckBox chk_Print2;
        private System.Windows.Forms.Label lbl_Joint3;
        private System.Windows.Forms.TextBox txt_Joint3;
        private System.Windows.Forms.ComboBox cmb_Honorifics3;
        private System.Windows.Forms.CheckBox chk_Print3;
        private System.Windows.Forms.Label lbl_Joint4;
        private System.Windows.Forms.TextBox txt_Joint4;
        private System.Windows.Forms.ComboBox cmb_Honorifics4;
        private System.Windows.Forms.CheckBox chk_Print4;
        private System.Windows.Forms.Label lbl_CompanyCode;
        private System.Windows.Forms.TextBox txt_CompanyCode;
        private System.Windows.Forms.Label lbl_CompanyPost;
        private System.Windows.Forms.TextBox txt_CompanyPost;
        private System.Windows.Forms.Label lbl_CompanyName;
        private System.Windows.Forms.TextBox txt_CompanyName;
        private System.Windows.Forms.Label lbl_CompanyKana;
        private System.Windows.Forms.TextBox txt_CompanyKana;
        private System.Windows.Forms.Label lbl_CompanyAddress1;
        private System.Windows.Forms.TextBox txt_CompanyAddress1;
        private System.Windows.Forms.Label lbl_CompanyAddress2;
        private System.Windows.Forms.TextBox txt_CompanyAddress2;
        private System.Windows.Forms.Label lbl_Belong;
        private System.Windows.Forms.ComboBox cmb_Belong;
        private System.Windows.Forms.Button btn_Belong;
        private System.Windows.Forms.Label lbl_Position;
        private System.Windows.Forms.ComboBox cmb_Position;
        private System.Windows.Forms.Button btn_Position;
        private System.Windows.Forms.Label lbl_CompanyTEL1;
        private System.Windows.Forms.TextBox txt_CompanyTEL1;
        private System.Windows.Forms.Label lbl_CompanyTEL2;
        private System.Windows.Forms.TextBox txt_CompanyTEL2;
        private System.Windows.Forms.Label lbl_CompanyFAX;
        private System.Windows.Forms.TextBox txt_CompanyFAX;
        private System.Windows.Forms.Label lbl_CompanyPhone;
        private System.Windows.Forms.TextBox txt_CompanyPhone;
        private System.Windows.Forms.Label lbl_CompanyMail1;
        private System.Windows.Forms.TextBox txt_CompanyMail1;
        private System.Windows.Forms.Label lbl_CompanyMail2;
        private System.Windows.Forms.TextBox txt_CompanyMail2;
        private System.Windows.Forms.Label lbl_CompanyURL;
        private System.Windows.Forms.TextBox txt_CompanyURL;
    }
}
