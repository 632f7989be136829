namespace CRM
{
    partial class FaxEditForm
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.crmTemplate1 = new CRM.CrmTemplate();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Pages = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Bikou = new System.Windows.Forms.TextBox();
            this.button_print = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.printDocument1 = new CRM.CrmPrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // crmTemplate1
            // 
            this.crmTemplate1.Location = new System.Drawing.Point(12, 12);
            this.crmTemplate1.Name = "crmTemplate1";
            this.crmTemplate1.Size = new System.Drawing.Size(360, 500);
            this.crmTemplate1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(388, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "日付";
            // 
            // textBox_Date
            // 
            this.textBox_Date.Location = new System.Drawing.Point(388, 32);
            this.textBox_Date.Name = "textBox_Date";
            this.textBox_Date.Size = new System.Drawing.Size(200, 19);
            this.textBox_Date.TabIndex = 2;
            this.textBox_Date.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(388, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "送信枚数（本状を含む）";
            // 
            // textBox_Pages
            // 
            this.textBox_Pages.Location = new System.Drawing.Point(388, 80);
            this.textBox_Pages.Name = "textBox_Pages";
            this.textBox_Pages.Size = new System.Drawing.Size(60, 19);
            this.textBox_Pages.TabIndex = 4;
            this.textBox_Pages.Text = "1";
            this.textBox_Pages.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(388, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "備考";
            // 
            // textBox_Bikou
            // 
            this.textBox_Bikou.AcceptsReturn = true;
            this.textBox_Bikou.Location = new System.Drawing.Point(388, 128);
            this.textBox_Bikou.Multiline = true;
            this.textBox_Bikou.Name = "textBox_Bikou";
            this.textBox_Bikou.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Bikou.Size = new System.Drawing.Size(200, 300);
            this.textBox_Bikou.TabIndex = 6;
            this.textBox_Bikou.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // button_print
            // 
            this.button_print.Location = new System.Drawing.Point(432, 489);
            this.button_print.Name = "button_print";
            this.button_print.Size = new System.Drawing.Size(75, 23);
            this.button_print.TabIndex = 7;
            this.button_print.Text = "印刷";
            this.button_print.UseVisualStyleBackColor = true;
            this.button_print.Click += new System.EventHandler(this.button_print_Click);
            // 
            // button_close
            // 
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_close.Location = new System.Drawing.Point(513, 489);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(75, 23);
            this.button_close.TabIndex = 8;
            this.button_close.Text = "閉じる";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "FAX送付状";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FaxEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(600, 524);
            this.Controls.Add(this.crmTemplate1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_Date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Pages);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_Bikou);
            this.Controls.Add(this.button_print);
            this.Controls.Add(this.button_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaxEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FAX送付状";
            this.Load += new System.EventHandler(this.FaxEditForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CRM.CrmTemplate crmTemplate1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Pages;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Bikou;
        private System.Windows.Forms.Button button_print;
        private System.Windows.Forms.Button button_close;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
