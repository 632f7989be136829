namespace CRM
{
    partial class QrMakerAdForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QrMakerAdForm));
            this.axQRmakerAd = new AxQRMAKERADLib.AxQRmakerAd();
            ((System.ComponentModel.ISupportInitialize)(this.axQRmakerAd)).BeginInit();
            this.SuspendLayout();
            // 
            // axQRmakerAd
            // 
            this.axQRmakerAd.Enabled = true;
            this.axQRmakerAd.Location = new System.Drawing.Point(39, 26);
            this.axQRmakerAd.Name = "axQRmakerAd";
            this.axQRmakerAd.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axQRmakerAd.OcxState")));
            this.axQRmakerAd.Size = new System.Drawing.Size(61, 64);
            this.axQRmakerAd.TabIndex = 0;
            // 
            // QrMakerAdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(142, 126);
            this.Controls.Add(this.axQRmakerAd);
            this.Name = "QrMakerAdForm";
            this.Text = "QrMakerAdForm";
            this.Load += new System.EventHandler(this.QrMakerAdForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axQRmakerAd)).EndInit();
            this.ResumeLayout(false);

        }

        private AxQRMAKERADLib.AxQRmakerAd axQRmakerAd;
    }
}
