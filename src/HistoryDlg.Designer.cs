namespace CRM
{
    partial class HistoryDlg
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryDlg));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Free1 = new System.Windows.Forms.TextBox();
            this.lbl_Free1 = new System.Windows.Forms.Label();
            this.txt_Free2 = new System.Windows.Forms.TextBox();
            this.lbl_Free2 = new System.Windows.Forms.Label();
            this.txt_Free5 = new System.Windows.Forms.TextBox();
            this.lbl_Free5 = new System.Windows.Forms.Label();
            this.txt_Free4 = new System.Windows.Forms.TextBox();
            this.lbl_Free4 = new System.Windows.Forms.Label();
            this.txt_Free3 = new System.Windows.Forms.TextBox();
            this.lbl_Free3 = new System.Windows.Forms.Label();
            this.txt_Title = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Free6 = new System.Windows.Forms.TextBox();
            this.lbl_Free6 = new System.Windows.Forms.Label();
            this.txt_Data = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmb_Group1 = new System.Windows.Forms.ComboBox();
            this.cmb_Group2 = new System.Windows.Forms.ComboBox();
            this.cmb_Group3 = new System.Windows.Forms.ComboBox();
            this.btn_GroupName = new System.Windows.Forms.Button();
            this.btn_Free1 = new System.Windows.Forms.Button();
            this.btn_Free2 = new System.Windows.Forms.Button();
            this.btn_Free4 = new System.Windows.Forms.Button();
            this.btn_Free3 = new System.Windows.Forms.Button();
            this.btn_Free6 = new System.Windows.Forms.Button();
            this.btn_Free5 = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_Count = new System.Windows.Forms.TextBox();
            this.btn_toLastData = new System.Windows.Forms.Button();
            this.btn_toNextData = new System.Windows.Forms.Button();
            this.btn_toBeforeData = new System.Windows.Forms.Button();
            this.btn_toFirstData = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.txt_ID = new System.Windows.Forms.TextBox();
            this.btn_GroupName2 = new System.Windows.Forms.Button();
            this.btn_GroupName3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(72, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "日付";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Free1
            // 
            this.txt_Free1.Location = new System.Drawing.Point(112, 48);
            this.txt_Free1.Name = "txt_Free1";
            this.txt_Free1.Size = new System.Drawing.Size(344, 19);
            this.txt_Free1.TabIndex = 11;
            // 
            // lbl_Free1
            // 
            this.lbl_Free1.AutoEllipsis = true;
            this.lbl_Free1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Free1.Location = new System.Drawing.Point(0, 49);
            this.lbl_Free1.Name = "lbl_Free1";
            this.lbl_Free1.Size = new System.Drawing.Size(104, 16);
            this.lbl_Free1.TabIndex = 10;
            this.lbl_Free1.Text = "フリー項目";
            this.lbl_Free1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Free2
            // 
            this.txt_Free2.Location = new System.Drawing.Point(112, 75);
            this.txt_Free2.Name = "txt_Free2";
            this.txt_Free2.Size = new System.Drawing.Size(344, 19);
            this.txt_Free2.TabIndex = 13;
            // 
            // lbl_Free2
            // 
            this.lbl_Free2.AutoEllipsis = true;
            this.lbl_Free2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Free2.Location = new System.Drawing.Point(0, 76);
            this.lbl_Free2.Name = "lbl_Free2";
            this.lbl_Free2.Size = new System.Drawing.Size(104, 16);
            this.lbl_Free2.TabIndex = 12;
            this.lbl_Free2.Text = "フリー項目";
            this.lbl_Free2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Free5
            // 
            this.txt_Free5.Location = new System.Drawing.Point(112, 156);
            this.txt_Free5.Name = "txt_Free5";
            this.txt_Free5.Size = new System.Drawing.Size(344, 19);
            this.txt_Free5.TabIndex = 19;
            // 
            // lbl_Free5
            // 
            this.lbl_Free5.AutoEllipsis = true;
            this.lbl_Free5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Free5.Location = new System.Drawing.Point(0, 157);
            this.lbl_Free5.Name = "lbl_Free5";
            this.lbl_Free5.Size = new System.Drawing.Size(104, 16);
            this.lbl_Free5.TabIndex = 18;
            this.lbl_Free5.Text = "フリー項目";
            this.lbl_Free5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Free4
            // 
            this.txt_Free4.Location = new System.Drawing.Point(112, 129);
            this.txt_Free4.Name = "txt_Free4";
            this.txt_Free4.Size = new System.Drawing.Size(344, 19);
            this.txt_Free4.TabIndex = 17;
            // 
            // lbl_Free4
            // 
            this.lbl_Free4.AutoEllipsis = true;
            this.lbl_Free4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Free4.Location = new System.Drawing.Point(0, 130);
            this.lbl_Free4.Name = "lbl_Free4";
            this.lbl_Free4.Size = new System.Drawing.Size(104, 16);
            this.lbl_Free4.TabIndex = 16;
            this.lbl_Free4.Text = "フリー項目";
            this.lbl_Free4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Free3
            // 
            this.txt_Free3.Location = new System.Drawing.Point(112, 102);
            this.txt_Free3.Name = "txt_Free3";
            this.txt_Free3.Size = new System.Drawing.Size(344, 19);
            this.txt_Free3.TabIndex = 15;
            // 
            // lbl_Free3
            // 
            this.lbl_Free3.AutoEllipsis = true;
            this.lbl_Free3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Free3.Location = new System.Drawing.Point(0, 103);
            this.lbl_Free3.Name = "lbl_Free3";
            this.lbl_Free3.Size = new System.Drawing.Size(104, 16);
            this.lbl_Free3.TabIndex = 14;
            this.lbl_Free3.Text = "フリー項目";
            this.lbl_Free3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Title
            // 
            this.txt_Title.Location = new System.Drawing.Point(112, 210);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(440, 19);
            this.txt_Title.TabIndex = 23;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(59, 213);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "タイトル";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Free6
            // 
            this.txt_Free6.Location = new System.Drawing.Point(112, 183);
            this.txt_Free6.Name = "txt_Free6";
            this.txt_Free6.Size = new System.Drawing.Size(344, 19);
            this.txt_Free6.TabIndex = 21;
            // 
            // lbl_Free6
            // 
            this.lbl_Free6.AutoEllipsis = true;
            this.lbl_Free6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Free6.Location = new System.Drawing.Point(0, 184);
            this.lbl_Free6.Name = "lbl_Free6";
            this.lbl_Free6.Size = new System.Drawing.Size(104, 16);
            this.lbl_Free6.TabIndex = 20;
            this.lbl_Free6.Text = "フリー項目";
            this.lbl_Free6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Data
            // 
            this.txt_Data.AcceptsReturn = true;
            this.txt_Data.AcceptsTab = true;
            this.txt_Data.Location = new System.Drawing.Point(112, 237);
            this.txt_Data.Multiline = true;
            this.txt_Data.Name = "txt_Data";
            this.txt_Data.Size = new System.Drawing.Size(440, 64);
            this.txt_Data.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(71, 240);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "内容";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(62, 316);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "区分１";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(62, 344);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "区分２";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(62, 372);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "区分３";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_Group1
            // 
            this.cmb_Group1.FormattingEnabled = true;
            this.cmb_Group1.Location = new System.Drawing.Point(112, 312);
            this.cmb_Group1.Name = "cmb_Group1";
            this.cmb_Group1.Size = new System.Drawing.Size(96, 20);
            this.cmb_Group1.TabIndex = 29;
            // 
            // cmb_Group2
            // 
            this.cmb_Group2.FormattingEnabled = true;
            this.cmb_Group2.Location = new System.Drawing.Point(112, 340);
            this.cmb_Group2.Name = "cmb_Group2";
            this.cmb_Group2.Size = new System.Drawing.Size(96, 20);
            this.cmb_Group2.TabIndex = 30;
            // 
            // cmb_Group3
            // 
            this.cmb_Group3.FormattingEnabled = true;
            this.cmb_Group3.Location = new System.Drawing.Point(112, 368);
            this.cmb_Group3.Name = "cmb_Group3";
            this.cmb_Group3.Size = new System.Drawing.Size(96, 20);
            this.cmb_Group3.TabIndex = 31;
            // 
            // btn_GroupName
            // 
            this.btn_GroupName.Location = new System.Drawing.Point(224, 312);
            this.btn_GroupName.Name = "btn_GroupName";
            this.btn_GroupName.Size = new System.Drawing.Size(75, 24);
            this.btn_GroupName.TabIndex = 32;
            this.btn_GroupName.Text = "区分名編集";
            this.btn_GroupName.UseVisualStyleBackColor = true;
            this.btn_GroupName.Click += new System.EventHandler(this.btn_GroupName_Click);
            // 
            // btn_Free1
            // 
            this.btn_Free1.Location = new System.Drawing.Point(464, 45);
            this.btn_Free1.Name = "btn_Free1";
            this.btn_Free1.Size = new System.Drawing.Size(75, 24);
            this.btn_Free1.TabIndex = 33;
            this.btn_Free1.Text = "項目名編集";
            this.btn_Free1.UseVisualStyleBackColor = true;
            this.btn_Free1.Click += new System.EventHandler(this.btn_Free_Click);
            // 
            // btn_Free2
            // 
            this.btn_Free2.Location = new System.Drawing.Point(464, 72);
            this.btn_Free2.Name = "btn_Free2";
            this.btn_Free2.Size = new System.Drawing.Size(75, 24);
            this.btn_Free2.TabIndex = 34;
            this.btn_Free2.Text = "項目名編集";
            this.btn_Free2.UseVisualStyleBackColor = true;
            this.btn_Free2.Click += new System.EventHandler(this.btn_Free_Click);
            // 
            // btn_Free4
            // 
            this.btn_Free4.Location = new System.Drawing.Point(464, 126);
            this.btn_Free4.Name = "btn_Free4";
            this.btn_Free4.Size = new System.Drawing.Size(75, 24);
            this.btn_Free4.TabIndex = 36;
            this.btn_Free4.Text = "項目名編集";
            this.btn_Free4.UseVisualStyleBackColor = true;
            this.btn_Free4.Click += new System.EventHandler(this.btn_Free_Click);
            // 
            // btn_Free3
            // 
            this.btn_Free3.Location = new System.Drawing.Point(464, 99);
            this.btn_Free3.Name = "btn_Free3";
            this.btn_Free3.Size = new System.Drawing.Size(75, 24);
            this.btn_Free3.TabIndex = 35;
            this.btn_Free3.Text = "項目名編集";
            this.btn_Free3.UseVisualStyleBackColor = true;
            this.btn_Free3.Click += new System.EventHandler(this.btn_Free_Click);
            // 
            // btn_Free6
            // 
            this.btn_Free6.Location = new System.Drawing.Point(464, 180);
            this.btn_Free6.Name = "btn_Free6";
            this.btn_Free6.Size = new System.Drawing.Size(75, 24);
            this.btn_Free6.TabIndex = 38;
            this.btn_Free6.Text = "項目名編集";
            this.btn_Free6.UseVisualStyleBackColor = true;
            this.btn_Free6.Click += new System.EventHandler(this.btn_Free_Click);
            // 
            // btn_Free5
            // 
            this.btn_Free5.Location = new System.Drawing.Point(464, 153);
            this.btn_Free5.Name = "btn_Free5";
            this.btn_Free5.Size = new System.Drawing.Size(75, 24);
            this.btn_Free5.TabIndex = 37;
            this.btn_Free5.Text = "項目名編集";
            this.btn_Free5.UseVisualStyleBackColor = true;
            this.btn_Free5.Click += new System.EventHandler(this.btn_Free_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(384, 416);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 46;
            this.btn_Save.Text = "OK";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(472, 416);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 47;
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(40, 427);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 48;
            this.label13.Text = "表示件数";
            this.label13.Visible = false;
            // 
            // txt_Count
            // 
            this.txt_Count.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_Count.Location = new System.Drawing.Point(104, 420);
            this.txt_Count.Name = "txt_Count";
            this.txt_Count.ReadOnly = true;
            this.txt_Count.Size = new System.Drawing.Size(88, 19);
            this.txt_Count.TabIndex = 49;
            this.txt_Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Count.Visible = false;
            // 
            // btn_toLastData
            // 
            this.btn_toLastData.Location = new System.Drawing.Point(296, 415);
            this.btn_toLastData.Name = "btn_toLastData";
            this.btn_toLastData.Size = new System.Drawing.Size(32, 24);
            this.btn_toLastData.TabIndex = 53;
            this.btn_toLastData.Text = ">>";
            this.btn_toLastData.UseVisualStyleBackColor = true;
            this.btn_toLastData.Visible = false;
            this.btn_toLastData.Click += new System.EventHandler(this.btn_MoveData_Click);
            // 
            // btn_toNextData
            // 
            this.btn_toNextData.Location = new System.Drawing.Point(272, 415);
            this.btn_toNextData.Name = "btn_toNextData";
            this.btn_toNextData.Size = new System.Drawing.Size(24, 24);
            this.btn_toNextData.TabIndex = 52;
            this.btn_toNextData.Text = ">";
            this.btn_toNextData.UseVisualStyleBackColor = true;
            this.btn_toNextData.Visible = false;
            this.btn_toNextData.Click += new System.EventHandler(this.btn_MoveData_Click);
            // 
            // btn_toBeforeData
            // 
            this.btn_toBeforeData.Location = new System.Drawing.Point(248, 415);
            this.btn_toBeforeData.Name = "btn_toBeforeData";
            this.btn_toBeforeData.Size = new System.Drawing.Size(24, 24);
            this.btn_toBeforeData.TabIndex = 51;
            this.btn_toBeforeData.Text = "<";
            this.btn_toBeforeData.UseVisualStyleBackColor = true;
            this.btn_toBeforeData.Visible = false;
            this.btn_toBeforeData.Click += new System.EventHandler(this.btn_MoveData_Click);
            // 
            // btn_toFirstData
            // 
            this.btn_toFirstData.Location = new System.Drawing.Point(216, 415);
            this.btn_toFirstData.Name = "btn_toFirstData";
            this.btn_toFirstData.Size = new System.Drawing.Size(32, 24);
            this.btn_toFirstData.TabIndex = 50;
            this.btn_toFirstData.Text = "<<";
            this.btn_toFirstData.UseVisualStyleBackColor = true;
            this.btn_toFirstData.Visible = false;
            this.btn_toFirstData.Click += new System.EventHandler(this.btn_MoveData_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(112, 16);
            this.dateTimePicker1.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker1.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(160, 19);
            this.dateTimePicker1.TabIndex = 54;
            // 
            // txt_ID
            // 
            this.txt_ID.Location = new System.Drawing.Point(376, 16);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Size = new System.Drawing.Size(100, 19);
            this.txt_ID.TabIndex = 55;
            this.txt_ID.Visible = false;
            // 
            // btn_GroupName2
            // 
            this.btn_GroupName2.Location = new System.Drawing.Point(224, 340);
            this.btn_GroupName2.Name = "btn_GroupName2";
            this.btn_GroupName2.Size = new System.Drawing.Size(75, 24);
            this.btn_GroupName2.TabIndex = 56;
            this.btn_GroupName2.Text = "区分名編集";
            this.btn_GroupName2.UseVisualStyleBackColor = true;
            this.btn_GroupName2.Click += new System.EventHandler(this.btn_GroupName_Click);
            // 
            // btn_GroupName3
            // 
            this.btn_GroupName3.Location = new System.Drawing.Point(224, 368);
            this.btn_GroupName3.Name = "btn_GroupName3";
            this.btn_GroupName3.Size = new System.Drawing.Size(75, 24);
            this.btn_GroupName3.TabIndex = 57;
            this.btn_GroupName3.Text = "区分名編集";
            this.btn_GroupName3.UseVisualStyleBackColor = true;
            this.btn_GroupName3.Click += new System.EventHandler(this.btn_GroupName_Click);
            // 
            // HistoryDlg
            // 
            this.AcceptButton = this.btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(584, 452);
            this.Controls.Add(this.btn_GroupName3);
            this.Controls.Add(this.btn_GroupName2);
            this.Controls.Add(this.txt_ID);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.btn_toLastData);
            this.Controls.Add(this.btn_toNextData);
            this.Controls.Add(this.btn_toBeforeData);
            this.Controls.Add(this.btn_toFirstData);
            this.Controls.Add(this.txt_Count);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Free6);
            this.Controls.Add(this.btn_Free5);
            this.Controls.Add(this.btn_Free4);
            this.Controls.Add(this.btn_Free3);
            this.Controls.Add(this.btn_Free2);
            this.Controls.Add(this.btn_Free1);
            this.Controls.Add(this.btn_GroupName);
            this.Controls.Add(this.cmb_Group3);
            this.Controls.Add(this.cmb_Group2);
            this.Controls.Add(this.cmb_Group1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_Data);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_Title);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_Free6);
            this.Controls.Add(this.lbl_Free6);
            this.Controls.Add(this.txt_Free5);
            this.Controls.Add(this.lbl_Free5);
            this.Controls.Add(this.txt_Free4);
            this.Controls.Add(this.lbl_Free4);
            this.Controls.Add(this.txt_Free3);
            this.Controls.Add(this.lbl_Free3);
            this.Controls.Add(this.txt_Free2);
            this.Controls.Add(this.lbl_Free2);
            this.Controls.Add(this.txt_Free1);
            this.Controls.Add(this.lbl_Free1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(592, 486);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(592, 486);
            this.Name = "HistoryDlg";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "履歴";
            this.Load += new System.EventHandler(this.HistoryDlg_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HistoryDlg_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Free1;
        private System.Windows.Forms.Label lbl_Free1;
        private System.Windows.Forms.TextBox txt_Free2;
        private System.Windows.Forms.Label lbl_Free2;
        private System.Windows.Forms.TextBox txt_Free5;
        private System.Windows.Forms.Label lbl_Free5;
        private System.Windows.Forms.TextBox txt_Free4;
        private System.Windows.Forms.Label lbl_Free4;
        private System.Windows.Forms.TextBox txt_Free3;
        private System.Windows.Forms.Label lbl_Free3;
        private System.Windows.Forms.TextBox txt_Title;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_Free6;
        private System.Windows.Forms.Label lbl_Free6;
        private System.Windows.Forms.TextBox txt_Data;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmb_Group1;
        private System.Windows.Forms.ComboBox cmb_Group2;
        private System.Windows.Forms.ComboBox cmb_Group3;
        private System.Windows.Forms.Button btn_GroupName;
        private System.Windows.Forms.Button btn_Free1;
        private System.Windows.Forms.Button btn_Free2;
        private System.Windows.Forms.Button btn_Free4;
        private System.Windows.Forms.Button btn_Free3;
        private System.Windows.Forms.Button btn_Free6;
        private System.Windows.Forms.Button btn_Free5;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_Count;
        private System.Windows.Forms.Button btn_toLastData;
        private System.Windows.Forms.Button btn_toNextData;
        private System.Windows.Forms.Button btn_toBeforeData;
        private System.Windows.Forms.Button btn_toFirstData;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox txt_ID;
        private System.Windows.Forms.Button btn_GroupName2;
        private System.Windows.Forms.Button btn_GroupName3;
    }
}
