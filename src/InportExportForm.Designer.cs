namespace CRM
{
    partial class InportExportForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btn_Inport;
        private System.Windows.Forms.Button btn_Export;
        private System.Windows.Forms.Button button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InportExportForm));
            this.btn_Inport = new System.Windows.Forms.Button();
            this.btn_Export = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.crmDataSet1 = new CRM.CRMDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Inport
            // 
            this.btn_Inport.Image = global::CRM.Properties.Resources.btn_Inport;
            this.btn_Inport.Location = new System.Drawing.Point(16, 16);
            this.btn_Inport.Name = "btn_Inport";
            this.btn_Inport.Size = new System.Drawing.Size(75, 63);
            this.btn_Inport.TabIndex = 0;
            this.btn_Inport.UseVisualStyleBackColor = true;
            this.btn_Inport.Click += new System.EventHandler(this.btn_Inport_Click);
            // 
            // btn_Export
            // 
            this.btn_Export.Image = ((System.Drawing.Image)(resources.GetObject("btn_Export.Image")));
            this.btn_Export.Location = new System.Drawing.Point(104, 16);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(75, 63);
            this.btn_Export.TabIndex = 1;
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(192, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 63);
            this.button1.TabIndex = 2;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // crmDataSet1
            // 
            this.crmDataSet1.DataSetName = "CRMDataSet";
            this.crmDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // InportExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 96);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_Export);
            this.Controls.Add(this.btn_Inport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InportExportForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "インポート・エクスポート";
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
