namespace CRM
{
    partial class ListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_pesonal_tel = new System.Windows.Forms.RadioButton();
            this.radioButton_office_tel = new System.Windows.Forms.RadioButton();
            this.radioButton_pesonal_net = new System.Windows.Forms.RadioButton();
            this.radioButton_pesonal_address = new System.Windows.Forms.RadioButton();
            this.radioButton_office_net = new System.Windows.Forms.RadioButton();
            this.radioButton_office_address = new System.Windows.Forms.RadioButton();
            this.radioButton_portrait = new System.Windows.Forms.RadioButton();
            this.radioButton_landscape = new System.Windows.Forms.RadioButton();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_print = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.printDocument1 = new CRM.CrmPrintDocument();
            this.crmDataSet1 = new CRM.CRMDataSet();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_pesonal_tel);
            this.groupBox1.Controls.Add(this.radioButton_office_tel);
            this.groupBox1.Controls.Add(this.radioButton_pesonal_net);
            this.groupBox1.Controls.Add(this.radioButton_pesonal_address);
            this.groupBox1.Controls.Add(this.radioButton_office_net);
            this.groupBox1.Controls.Add(this.radioButton_office_address);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox1.Size = new System.Drawing.Size(311, 126);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "印刷内容";
            // 
            // radioButton_pesonal_tel
            // 
            this.radioButton_pesonal_tel.AutoSize = true;
            this.radioButton_pesonal_tel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_pesonal_tel.Location = new System.Drawing.Point(165, 90);
            this.radioButton_pesonal_tel.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton_pesonal_tel.Name = "radioButton_pesonal_tel";
            this.radioButton_pesonal_tel.Padding = new System.Windows.Forms.Padding(3);
            this.radioButton_pesonal_tel.Size = new System.Drawing.Size(101, 22);
            this.radioButton_pesonal_tel.TabIndex = 5;
            this.radioButton_pesonal_tel.TabStop = true;
            this.radioButton_pesonal_tel.Text = "電話帳（個人）";
            this.radioButton_pesonal_tel.UseVisualStyleBackColor = true;
            // 
            // radioButton_office_tel
            // 
            this.radioButton_office_tel.AutoSize = true;
            this.radioButton_office_tel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_office_tel.Location = new System.Drawing.Point(21, 90);
            this.radioButton_office_tel.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton_office_tel.Name = "radioButton_office_tel";
            this.radioButton_office_tel.Padding = new System.Windows.Forms.Padding(3);
            this.radioButton_office_tel.Size = new System.Drawing.Size(101, 22);
            this.radioButton_office_tel.TabIndex = 2;
            this.radioButton_office_tel.TabStop = true;
            this.radioButton_office_tel.Text = "電話帳（会社）";
            this.radioButton_office_tel.UseVisualStyleBackColor = true;
            // 
            // radioButton_pesonal_net
            // 
            this.radioButton_pesonal_net.AutoSize = true;
            this.radioButton_pesonal_net.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_pesonal_net.Location = new System.Drawing.Point(165, 58);
            this.radioButton_pesonal_net.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton_pesonal_net.Name = "radioButton_pesonal_net";
            this.radioButton_pesonal_net.Padding = new System.Windows.Forms.Padding(3);
            this.radioButton_pesonal_net.Size = new System.Drawing.Size(114, 22);
            this.radioButton_pesonal_net.TabIndex = 4;
            this.radioButton_pesonal_net.TabStop = true;
            this.radioButton_pesonal_net.Text = "ネット情報（個人）";
            this.radioButton_pesonal_net.UseVisualStyleBackColor = true;
            // 
            // radioButton_pesonal_address
            // 
            this.radioButton_pesonal_address.AutoSize = true;
            this.radioButton_pesonal_address.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_pesonal_address.Location = new System.Drawing.Point(165, 26);
            this.radioButton_pesonal_address.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton_pesonal_address.Name = "radioButton_pesonal_address";
            this.radioButton_pesonal_address.Padding = new System.Windows.Forms.Padding(3);
            this.radioButton_pesonal_address.Size = new System.Drawing.Size(113, 22);
            this.radioButton_pesonal_address.TabIndex = 3;
            this.radioButton_pesonal_address.TabStop = true;
            this.radioButton_pesonal_address.Text = "アドレス帳（個人）";
            this.radioButton_pesonal_address.UseVisualStyleBackColor = true;
            // 
            // radioButton_office_net
            // 
            this.radioButton_office_net.AutoSize = true;
            this.radioButton_office_net.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_office_net.Location = new System.Drawing.Point(21, 58);
            this.radioButton_office_net.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton_office_net.Name = "radioButton_office_net";
            this.radioButton_office_net.Padding = new System.Windows.Forms.Padding(3);
            this.radioButton_office_net.Size = new System.Drawing.Size(114, 22);
            this.radioButton_office_net.TabIndex = 1;
            this.radioButton_office_net.TabStop = true;
            this.radioButton_office_net.Text = "ネット情報（会社）";
            this.radioButton_office_net.UseVisualStyleBackColor = true;
            // 
            // radioButton_office_address
            // 
            this.radioButton_office_address.AutoSize = true;
            this.radioButton_office_address.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_office_address.Location = new System.Drawing.Point(21, 26);
            this.radioButton_office_address.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton_office_address.Name = "radioButton_office_address";
            this.radioButton_office_address.Padding = new System.Windows.Forms.Padding(3);
            this.radioButton_office_address.Size = new System.Drawing.Size(113, 22);
            this.radioButton_office_address.TabIndex = 0;
            this.radioButton_office_address.TabStop = true;
            this.radioButton_office_address.Text = "アドレス帳（会社）";
            this.radioButton_office_address.UseVisualStyleBackColor = true;
            // 
            // radioButton_portrait
            // 
            this.radioButton_portrait.AutoSize = true;
            this.radioButton_portrait.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_portrait.Location = new System.Drawing.Point(93, 20);
            this.radioButton_portrait.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton_portrait.Name = "radioButton_portrait";
            this.radioButton_portrait.Padding = new System.Windows.Forms.Padding(3);
            this.radioButton_portrait.Size = new System.Drawing.Size(41, 22);
            this.radioButton_portrait.TabIndex = 0;
            this.radioButton_portrait.TabStop = true;
            this.radioButton_portrait.Text = "縦";
            this.radioButton_portrait.UseVisualStyleBackColor = true;
            // 
            // radioButton_landscape
            // 
            this.radioButton_landscape.AutoSize = true;
            this.radioButton_landscape.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_landscape.Location = new System.Drawing.Point(165, 20);
            this.radioButton_landscape.Margin = new System.Windows.Forms.Padding(5);
            this.radioButton_landscape.Name = "radioButton_landscape";
            this.radioButton_landscape.Padding = new System.Windows.Forms.Padding(3);
            this.radioButton_landscape.Size = new System.Drawing.Size(41, 22);
            this.radioButton_landscape.TabIndex = 1;
            this.radioButton_landscape.TabStop = true;
            this.radioButton_landscape.Text = "横";
            this.radioButton_landscape.UseVisualStyleBackColor = true;
            // 
            // button_cancel
            // 
            this.button_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_cancel.Location = new System.Drawing.Point(214, 210);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(110, 30);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "キャンセル";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_print
            // 
            this.button_print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_print.Location = new System.Drawing.Point(96, 210);
            this.button_print.Name = "button_print";
            this.button_print.Size = new System.Drawing.Size(110, 30);
            this.button_print.TabIndex = 0;
            this.button_print.Text = "印刷";
            this.button_print.UseVisualStyleBackColor = true;
            this.button_print.Click += new System.EventHandler(this.button_print_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_portrait);
            this.groupBox2.Controls.Add(this.radioButton_landscape);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(13, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(311, 59);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "用紙方向";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // crmDataSet1
            // 
            this.crmDataSet1.DataSetName = "CRMDataSet";
            this.crmDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 256);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button_print);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一覧印刷";
            this.Load += new System.EventHandler(this.ListForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_office_address;
        private System.Windows.Forms.RadioButton radioButton_office_tel;
        private System.Windows.Forms.RadioButton radioButton_office_net;
        private System.Windows.Forms.RadioButton radioButton_pesonal_tel;
        private System.Windows.Forms.RadioButton radioButton_pesonal_net;
        private System.Windows.Forms.RadioButton radioButton_pesonal_address;
        private System.Windows.Forms.RadioButton radioButton_portrait;
        private System.Windows.Forms.RadioButton radioButton_landscape;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_print;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Drawing.Printing.PrintDocument printDocument1;
        public CRMDataSet crmDataSet1;
    }
}
