namespace CRM
{
    partial class ExtractionForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractionForm));
            this.cmb_Item = new System.Windows.Forms.ComboBox();
            this.txt_string = new System.Windows.Forms.TextBox();
            this.cmb_patern = new System.Windows.Forms.ComboBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.crmDataSet1 = new CRM.CRMDataSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmb_History = new System.Windows.Forms.ComboBox();
            this.cmb_paterninput = new System.Windows.Forms.ComboBox();
            this.cmb_Itemmark = new System.Windows.Forms.ComboBox();
            this.cmb_mark = new System.Windows.Forms.ComboBox();
            this.cmb_datepatern = new System.Windows.Forms.ComboBox();
            this.cmb_kind = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmb_History2 = new System.Windows.Forms.ComboBox();
            this.cmb_paterninput2 = new System.Windows.Forms.ComboBox();
            this.cmb_Itemmark2 = new System.Windows.Forms.ComboBox();
            this.cmb_mark2 = new System.Windows.Forms.ComboBox();
            this.cmb_datepatern2 = new System.Windows.Forms.ComboBox();
            this.cmb_kind2 = new System.Windows.Forms.ComboBox();
            this.cmb_Item2 = new System.Windows.Forms.ComboBox();
            this.txt_string2 = new System.Windows.Forms.TextBox();
            this.cmb_patern2 = new System.Windows.Forms.ComboBox();
            this.rdo_or = new System.Windows.Forms.RadioButton();
            this.rdo_and = new System.Windows.Forms.RadioButton();
            this.rdo_notserch2 = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmb_Item
            // 
            this.cmb_Item.FormattingEnabled = true;
            this.cmb_Item.Items.AddRange(new object[] {
            "登録日・更新日",
            "名前",
            "フリガナ",
            "性別",
            "生年月日",
            "一括メールアドレス",
            "登録区分",
            "送付先",
            "郵便番号",
            "住所",
            "電話",
            "FAX",
            "携帯",
            "メール",
            "URL",
            "連名",
            "会社名",
            "会社名フリガナ",
            "会社郵便番号",
            "会社住所",
            "所属部署",
            "役職",
            "会社電話",
            "会社FAX",
            "会社携帯",
            "会社メール",
            "会社URL"});
            this.cmb_Item.Location = new System.Drawing.Point(40, 64);
            this.cmb_Item.Name = "cmb_Item";
            this.cmb_Item.Size = new System.Drawing.Size(128, 20);
            this.cmb_Item.TabIndex = 0;
            // 
            // txt_string
            // 
            this.txt_string.Location = new System.Drawing.Point(40, 96);
            this.txt_string.Name = "txt_string";
            this.txt_string.Size = new System.Drawing.Size(128, 19);
            this.txt_string.TabIndex = 1;
            // 
            // cmb_patern
            // 
            this.cmb_patern.AutoCompleteCustomSource.AddRange(new string[] {
            "を含む",
            "を含まない",
            "と一致する",
            "と一致しない",
            "で始まる",
            "で終わる"});
            this.cmb_patern.FormattingEnabled = true;
            this.cmb_patern.Items.AddRange(new object[] {
            "を含む",
            "を含まない",
            "と一致する",
            "と一致しない",
            "で始まる",
            "で終わる"});
            this.cmb_patern.Location = new System.Drawing.Point(40, 128);
            this.cmb_patern.Name = "cmb_patern";
            this.cmb_patern.Size = new System.Drawing.Size(128, 20);
            this.cmb_patern.TabIndex = 2;
            // 
            // btn_Search
            // 
            this.btn_Search.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Search.Location = new System.Drawing.Point(384, 240);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.TabIndex = 3;
            this.btn_Search.Text = "実行";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // crmDataSet1
            // 
            this.crmDataSet1.DataSetName = "CRMDataSet";
            this.crmDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmb_History);
            this.groupBox1.Controls.Add(this.cmb_paterninput);
            this.groupBox1.Controls.Add(this.cmb_Itemmark);
            this.groupBox1.Controls.Add(this.cmb_mark);
            this.groupBox1.Controls.Add(this.cmb_datepatern);
            this.groupBox1.Controls.Add(this.cmb_kind);
            this.groupBox1.Controls.Add(this.cmb_Item);
            this.groupBox1.Controls.Add(this.txt_string);
            this.groupBox1.Controls.Add(this.cmb_patern);
            this.groupBox1.Location = new System.Drawing.Point(24, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 176);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "抽出条件1";
            // 
            // cmb_History
            // 
            this.cmb_History.FormattingEnabled = true;
            this.cmb_History.Items.AddRange(new object[] {
            "タイトルが",
            "内容が",
            "区分１が",
            "区分２が",
            "区分３が"});
            this.cmb_History.Location = new System.Drawing.Point(40, 64);
            this.cmb_History.Name = "cmb_History";
            this.cmb_History.Size = new System.Drawing.Size(128, 20);
            this.cmb_History.TabIndex = 9;
            this.cmb_History.Visible = false;
            // 
            // cmb_paterninput
            // 
            this.cmb_paterninput.FormattingEnabled = true;
            this.cmb_paterninput.Items.AddRange(new object[] {
            "入力済み",
            "未入力"});
            this.cmb_paterninput.Location = new System.Drawing.Point(40, 128);
            this.cmb_paterninput.Name = "cmb_paterninput";
            this.cmb_paterninput.Size = new System.Drawing.Size(128, 20);
            this.cmb_paterninput.TabIndex = 7;
            this.cmb_paterninput.Visible = false;
            // 
            // cmb_Itemmark
            // 
            this.cmb_Itemmark.FormattingEnabled = true;
            this.cmb_Itemmark.Items.AddRange(new object[] {
            "マーク１が",
            "マーク２が"});
            this.cmb_Itemmark.Location = new System.Drawing.Point(40, 64);
            this.cmb_Itemmark.Name = "cmb_Itemmark";
            this.cmb_Itemmark.Size = new System.Drawing.Size(128, 20);
            this.cmb_Itemmark.TabIndex = 6;
            this.cmb_Itemmark.Visible = false;
            // 
            // cmb_mark
            // 
            this.cmb_mark.FormattingEnabled = true;
            this.cmb_mark.Items.AddRange(new object[] {
            "チェックあり",
            "チェックなし"});
            this.cmb_mark.Location = new System.Drawing.Point(40, 96);
            this.cmb_mark.Name = "cmb_mark";
            this.cmb_mark.Size = new System.Drawing.Size(128, 20);
            this.cmb_mark.TabIndex = 5;
            this.cmb_mark.Visible = false;
            // 
            // cmb_datepatern
            // 
            this.cmb_datepatern.FormattingEnabled = true;
            this.cmb_datepatern.Items.AddRange(new object[] {
            "と一致する",
            "と一致しない",
            "以降",
            "以前"});
            this.cmb_datepatern.Location = new System.Drawing.Point(40, 128);
            this.cmb_datepatern.Name = "cmb_datepatern";
            this.cmb_datepatern.Size = new System.Drawing.Size(128, 20);
            this.cmb_datepatern.TabIndex = 4;
            this.cmb_datepatern.Visible = false;
            this.cmb_datepatern.SelectedIndexChanged += new System.EventHandler(this.cmb_datepatern_SelectedIndexChanged);
            // 
            // cmb_kind
            // 
            this.cmb_kind.FormattingEnabled = true;
            this.cmb_kind.Items.AddRange(new object[] {
            "文字列で",
            "登録・更新日で",
            "生年月日で",
            "マークで",
            "入力有無で",
            "履歴の文字列で"});
            this.cmb_kind.Location = new System.Drawing.Point(40, 32);
            this.cmb_kind.Name = "cmb_kind";
            this.cmb_kind.Size = new System.Drawing.Size(128, 20);
            this.cmb_kind.TabIndex = 3;
            this.cmb_kind.SelectedIndexChanged += new System.EventHandler(this.cmb_kind_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmb_History2);
            this.groupBox2.Controls.Add(this.cmb_paterninput2);
            this.groupBox2.Controls.Add(this.cmb_Itemmark2);
            this.groupBox2.Controls.Add(this.cmb_mark2);
            this.groupBox2.Controls.Add(this.cmb_datepatern2);
            this.groupBox2.Controls.Add(this.cmb_kind2);
            this.groupBox2.Controls.Add(this.cmb_Item2);
            this.groupBox2.Controls.Add(this.txt_string2);
            this.groupBox2.Controls.Add(this.cmb_patern2);
            this.groupBox2.Controls.Add(this.rdo_or);
            this.groupBox2.Controls.Add(this.rdo_and);
            this.groupBox2.Controls.Add(this.rdo_notserch2);
            this.groupBox2.Location = new System.Drawing.Point(248, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(296, 176);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "抽出条件2";
            // 
            // cmb_History2
            // 
            this.cmb_History2.FormattingEnabled = true;
            this.cmb_History2.Items.AddRange(new object[] {
            "タイトルが",
            "内容が",
            "区分１が",
            "区分２が",
            "区分３が"});
            this.cmb_History2.Location = new System.Drawing.Point(128, 64);
            this.cmb_History2.Name = "cmb_History2";
            this.cmb_History2.Size = new System.Drawing.Size(128, 20);
            this.cmb_History2.TabIndex = 23;
            this.cmb_History2.Visible = false;
            // 
            // cmb_paterninput2
            // 
            this.cmb_paterninput2.FormattingEnabled = true;
            this.cmb_paterninput2.Items.AddRange(new object[] {
            "入力済み",
            "未入力"});
            this.cmb_paterninput2.Location = new System.Drawing.Point(128, 128);
            this.cmb_paterninput2.Name = "cmb_paterninput2";
            this.cmb_paterninput2.Size = new System.Drawing.Size(128, 20);
            this.cmb_paterninput2.TabIndex = 21;
            this.cmb_paterninput2.Visible = false;
            // 
            // cmb_Itemmark2
            // 
            this.cmb_Itemmark2.FormattingEnabled = true;
            this.cmb_Itemmark2.Items.AddRange(new object[] {
            "マーク１が",
            "マーク２が"});
            this.cmb_Itemmark2.Location = new System.Drawing.Point(128, 64);
            this.cmb_Itemmark2.Name = "cmb_Itemmark2";
            this.cmb_Itemmark2.Size = new System.Drawing.Size(128, 20);
            this.cmb_Itemmark2.TabIndex = 20;
            this.cmb_Itemmark2.Visible = false;
            // 
            // cmb_mark2
            // 
            this.cmb_mark2.FormattingEnabled = true;
            this.cmb_mark2.Items.AddRange(new object[] {
            "チェックあり",
            "チェックなし"});
            this.cmb_mark2.Location = new System.Drawing.Point(128, 96);
            this.cmb_mark2.Name = "cmb_mark2";
            this.cmb_mark2.Size = new System.Drawing.Size(128, 20);
            this.cmb_mark2.TabIndex = 19;
            this.cmb_mark2.Visible = false;
            // 
            // cmb_datepatern2
            // 
            this.cmb_datepatern2.FormattingEnabled = true;
            this.cmb_datepatern2.Items.AddRange(new object[] {
            "と一致する",
            "と一致しない",
            "以降",
            "以前"});
            this.cmb_datepatern2.Location = new System.Drawing.Point(128, 128);
            this.cmb_datepatern2.Name = "cmb_datepatern2";
            this.cmb_datepatern2.Size = new System.Drawing.Size(128, 20);
            this.cmb_datepatern2.TabIndex = 18;
            this.cmb_datepatern2.Visible = false;
            // 
            // cmb_kind2
            // 
            this.cmb_kind2.FormattingEnabled = true;
            this.cmb_kind2.Items.AddRange(new object[] {
            "文字列で",
            "登録・更新日で",
            "生年月日で",
            "マークで",
            "入力有無で",
            "履歴の文字列で"});
            this.cmb_kind2.Location = new System.Drawing.Point(128, 32);
            this.cmb_kind2.Name = "cmb_kind2";
            this.cmb_kind2.Size = new System.Drawing.Size(128, 20);
            this.cmb_kind2.TabIndex = 17;
            this.cmb_kind2.Visible = false;
            this.cmb_kind2.SelectedIndexChanged += new System.EventHandler(this.cmb_kind_SelectedIndexChanged);
            // 
            // cmb_Item2
            // 
            this.cmb_Item2.FormattingEnabled = true;
            this.cmb_Item2.Items.AddRange(new object[] {
            "登録日・更新日",
            "名前",
            "フリガナ",
            "性別",
            "生年月日",
            "一括メールアドレス",
            "登録区分",
            "送付先",
            "郵便番号",
            "住所",
            "電話",
            "FAX",
            "携帯",
            "メール",
            "URL",
            "連名",
            "会社名",
            "会社名フリガナ",
            "会社郵便番号",
            "会社住所",
            "所属部署",
            "役職",
            "会社電話",
            "会社FAX",
            "会社携帯",
            "会社メール",
            "会社URL"});
            this.cmb_Item2.Location = new System.Drawing.Point(128, 64);
            this.cmb_Item2.Name = "cmb_Item2";
            this.cmb_Item2.Size = new System.Drawing.Size(128, 20);
            this.cmb_Item2.TabIndex = 14;
            this.cmb_Item2.Visible = false;
            // 
            // txt_string2
            // 
            this.txt_string2.Location = new System.Drawing.Point(128, 96);
            this.txt_string2.Name = "txt_string2";
            this.txt_string2.Size = new System.Drawing.Size(128, 19);
            this.txt_string2.TabIndex = 15;
            this.txt_string2.Visible = false;
            // 
            // cmb_patern2
            // 
            this.cmb_patern2.AutoCompleteCustomSource.AddRange(new string[] {
            "を含む",
            "を含まない",
            "と一致する",
            "と一致しない",
            "で始まる",
            "で終わる"});
            this.cmb_patern2.FormattingEnabled = true;
            this.cmb_patern2.Items.AddRange(new object[] {
            "を含む",
            "を含まない",
            "と一致する",
            "と一致しない",
            "で始まる",
            "で終わる"});
            this.cmb_patern2.Location = new System.Drawing.Point(128, 128);
            this.cmb_patern2.Name = "cmb_patern2";
            this.cmb_patern2.Size = new System.Drawing.Size(128, 20);
            this.cmb_patern2.TabIndex = 16;
            this.cmb_patern2.Visible = false;
            // 
            // rdo_or
            // 
            this.rdo_or.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_or.Location = new System.Drawing.Point(16, 112);
            this.rdo_or.Name = "rdo_or";
            this.rdo_or.Size = new System.Drawing.Size(64, 22);
            this.rdo_or.TabIndex = 13;
            this.rdo_or.Text = "または";
            this.rdo_or.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_or.UseVisualStyleBackColor = true;
            // 
            // rdo_and
            // 
            this.rdo_and.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_and.Location = new System.Drawing.Point(16, 80);
            this.rdo_and.Name = "rdo_and";
            this.rdo_and.Size = new System.Drawing.Size(64, 22);
            this.rdo_and.TabIndex = 12;
            this.rdo_and.Text = "かつ";
            this.rdo_and.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdo_and.UseVisualStyleBackColor = true;
            // 
            // rdo_notserch2
            // 
            this.rdo_notserch2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_notserch2.AutoSize = true;
            this.rdo_notserch2.Checked = true;
            this.rdo_notserch2.Location = new System.Drawing.Point(16, 48);
            this.rdo_notserch2.Name = "rdo_notserch2";
            this.rdo_notserch2.Size = new System.Drawing.Size(64, 22);
            this.rdo_notserch2.TabIndex = 11;
            this.rdo_notserch2.TabStop = true;
            this.rdo_notserch2.Text = "条件2なし";
            this.rdo_notserch2.UseVisualStyleBackColor = true;
            this.rdo_notserch2.CheckedChanged += new System.EventHandler(this.rdo_notserch2_CheckedChanged);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(472, 240);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ExtractionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 288);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Search);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExtractionForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "抽出";
            this.Load += new System.EventHandler(this.ExtractionForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExtractionForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmb_Item;
        private System.Windows.Forms.TextBox txt_string;
        private System.Windows.Forms.ComboBox cmb_patern;
        private System.Windows.Forms.Button btn_Search;
        public CRMDataSet crmDataSet1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdo_notserch2;
        private System.Windows.Forms.RadioButton rdo_or;
        private System.Windows.Forms.RadioButton rdo_and;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cmb_kind;
        private System.Windows.Forms.ComboBox cmb_mark;
        private System.Windows.Forms.ComboBox cmb_datepatern;
        private System.Windows.Forms.ComboBox cmb_Itemmark;
        private System.Windows.Forms.ComboBox cmb_paterninput;
        private System.Windows.Forms.ComboBox cmb_paterninput2;
        private System.Windows.Forms.ComboBox cmb_Itemmark2;
        private System.Windows.Forms.ComboBox cmb_mark2;
        private System.Windows.Forms.ComboBox cmb_datepatern2;
        private System.Windows.Forms.ComboBox cmb_kind2;
        private System.Windows.Forms.ComboBox cmb_Item2;
        private System.Windows.Forms.TextBox txt_string2;
        private System.Windows.Forms.ComboBox cmb_patern2;
        private System.Windows.Forms.ComboBox cmb_History;
        private System.Windows.Forms.ComboBox cmb_History2;
        public MainForm main;
    }
}
