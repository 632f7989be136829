namespace IDJet
{
	partial class FontProperty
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

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox_font = new System.Windows.Forms.GroupBox();
			this.comboBox_fontname = new System.Windows.Forms.ComboBox();
			this.checkBox_bold = new System.Windows.Forms.CheckBox();
			this.checkBox_italic = new System.Windows.Forms.CheckBox();
			this.groupBox_size = new System.Windows.Forms.GroupBox();
			this.radioButton_size_small = new System.Windows.Forms.RadioButton();
			this.radioButton_size_default = new System.Windows.Forms.RadioButton();
			this.radioButton_size_big = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox_fontsize = new System.Windows.Forms.ComboBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_cancel = new System.Windows.Forms.Button();
			this.groupBox_font.SuspendLayout();
			this.groupBox_size.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_font
			// 
			this.groupBox_font.Controls.Add(this.comboBox_fontname);
			this.groupBox_font.Controls.Add(this.checkBox_bold);
			this.groupBox_font.Controls.Add(this.checkBox_italic);
			this.groupBox_font.Location = new System.Drawing.Point(12, 12);
			this.groupBox_font.Name = "groupBox_font";
			this.groupBox_font.Size = new System.Drawing.Size(287, 70);
			this.groupBox_font.TabIndex = 0;
			this.groupBox_font.TabStop = false;
			this.groupBox_font.Text = "フォント";
			// 
			// comboBox_fontname
			// 
			this.comboBox_fontname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_fontname.FormattingEnabled = true;
			this.comboBox_fontname.Location = new System.Drawing.Point(16, 22);
			this.comboBox_fontname.Name = "comboBox_fontname";
			this.comboBox_fontname.Size = new System.Drawing.Size(180, 20);
			this.comboBox_fontname.TabIndex = 0;
			// 
			// checkBox_bold
			// 
			this.checkBox_bold.AutoSize = true;
			this.checkBox_bold.Location = new System.Drawing.Point(222, 22);
			this.checkBox_bold.Name = "checkBox_bold";
			this.checkBox_bold.Size = new System.Drawing.Size(48, 16);
			this.checkBox_bold.TabIndex = 1;
			this.checkBox_bold.Text = "太字";
			this.checkBox_bold.UseVisualStyleBackColor = true;
			// 
			// checkBox_italic
			// 
			this.checkBox_italic.AutoSize = true;
			this.checkBox_italic.Location = new System.Drawing.Point(222, 44);
			this.checkBox_italic.Name = "checkBox_italic";
			this.checkBox_italic.Size = new System.Drawing.Size(48, 16);
			this.checkBox_italic.TabIndex = 2;
			this.checkBox_italic.Text = "斜体";
			this.checkBox_italic.UseVisualStyleBackColor = true;
			// 
			// groupBox_size
			// 
			this.groupBox_size.Controls.Add(this.radioButton_size_small);
			this.groupBox_size.Controls.Add(this.radioButton_size_default);
			this.groupBox_size.Controls.Add(this.radioButton_size_big);
			this.groupBox_size.Controls.Add(this.label1);
			this.groupBox_size.Controls.Add(this.comboBox_fontsize);
			this.groupBox_size.Location = new System.Drawing.Point(12, 88);
			this.groupBox_size.Name = "groupBox_size";
			this.groupBox_size.Size = new System.Drawing.Size(287, 93);
			this.groupBox_size.TabIndex = 1;
			this.groupBox_size.TabStop = false;
			this.groupBox_size.Text = "サイズ";
			// 
			// radioButton_size_small
			// 
			this.radioButton_size_small.Location = new System.Drawing.Point(15, 22);
			this.radioButton_size_small.Name = "radioButton_size_small";
			this.radioButton_size_small.Size = new System.Drawing.Size(70, 24);
			this.radioButton_size_small.TabIndex = 0;
			this.radioButton_size_small.Text = "小さめ";
			this.radioButton_size_small.UseVisualStyleBackColor = true;
			// 
			// radioButton_size_default
			// 
			this.radioButton_size_default.Location = new System.Drawing.Point(84, 22);
			this.radioButton_size_default.Name = "radioButton_size_default";
			this.radioButton_size_default.Size = new System.Drawing.Size(70, 24);
			this.radioButton_size_default.TabIndex = 1;
			this.radioButton_size_default.Text = "標準";
			this.radioButton_size_default.UseVisualStyleBackColor = true;
			// 
			// radioButton_size_big
			// 
			this.radioButton_size_big.Location = new System.Drawing.Point(153, 22);
			this.radioButton_size_big.Name = "radioButton_size_big";
			this.radioButton_size_big.Size = new System.Drawing.Size(70, 24);
			this.radioButton_size_big.TabIndex = 2;
			this.radioButton_size_big.Text = "大きめ";
			this.radioButton_size_big.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 55);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "最大フォントサイズ";
			// 
			// comboBox_fontsize
			// 
			this.comboBox_fontsize.FormattingEnabled = true;
			this.comboBox_fontsize.Location = new System.Drawing.Point(116, 52);
			this.comboBox_fontsize.Name = "comboBox_fontsize";
			this.comboBox_fontsize.Size = new System.Drawing.Size(68, 20);
			this.comboBox_fontsize.TabIndex = 4;
			// 
			// button_OK
			// 
			this.button_OK.Location = new System.Drawing.Point(311, 18);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(90, 30);
			this.button_OK.TabIndex = 2;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_cancel
			// 
			this.button_cancel.Location = new System.Drawing.Point(311, 54);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(90, 30);
			this.button_cancel.TabIndex = 3;
			this.button_cancel.Text = "キャンセル";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// FontProperty
			// 
			this.AcceptButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cancel;
			this.ClientSize = new System.Drawing.Size(413, 193);
			this.Controls.Add(this.groupBox_font);
			this.Controls.Add(this.groupBox_size);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_cancel);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FontProperty";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "フォントの設定";
			this.Load += new System.EventHandler(this.FontProperty_Load);
			this.groupBox_font.ResumeLayout(false);
			this.groupBox_font.PerformLayout();
			this.groupBox_size.ResumeLayout(false);
			this.groupBox_size.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox_font;
		private System.Windows.Forms.ComboBox comboBox_fontname;
		private System.Windows.Forms.CheckBox checkBox_bold;
		private System.Windows.Forms.CheckBox checkBox_italic;
		protected System.Windows.Forms.GroupBox groupBox_size;
		private System.Windows.Forms.RadioButton radioButton_size_small;
		private System.Windows.Forms.RadioButton radioButton_size_default;
		private System.Windows.Forms.RadioButton radioButton_size_big;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox_fontsize;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_cancel;
	}
}
