namespace CRM
{
	partial class LayoutForm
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.listBox_group = new System.Windows.Forms.ListBox();
			this.listBox_block = new System.Windows.Forms.ListBox();
			this.label_description = new System.Windows.Forms.Label();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "グループ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(178, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "レイアウト";
			// 
			// listBox_group
			// 
			this.listBox_group.FormattingEnabled = true;
			this.listBox_group.ItemHeight = 12;
			this.listBox_group.Location = new System.Drawing.Point(12, 27);
			this.listBox_group.Name = "listBox_group";
			this.listBox_group.Size = new System.Drawing.Size(160, 148);
			this.listBox_group.TabIndex = 1;
			this.listBox_group.SelectedIndexChanged += new System.EventHandler(this.listBox_group_SelectedIndexChanged);
			// 
			// listBox_block
			// 
			this.listBox_block.FormattingEnabled = true;
			this.listBox_block.ItemHeight = 12;
			this.listBox_block.Location = new System.Drawing.Point(178, 27);
			this.listBox_block.Name = "listBox_block";
			this.listBox_block.Size = new System.Drawing.Size(230, 148);
			this.listBox_block.TabIndex = 3;
			this.listBox_block.SelectedIndexChanged += new System.EventHandler(this.listBox_block_SelectedIndexChanged);
			this.listBox_block.DoubleClick += new System.EventHandler(this.button_OK_Click);
			// 
			// label_description
			// 
			this.label_description.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_description.Location = new System.Drawing.Point(12, 184);
			this.label_description.Name = "label_description";
			this.label_description.Size = new System.Drawing.Size(396, 36);
			this.label_description.TabIndex = 4;
			// 
			// button_OK
			// 
			this.button_OK.Enabled = false;
			this.button_OK.Location = new System.Drawing.Point(182, 230);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(110, 30);
			this.button_OK.TabIndex = 5;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_cancel
			// 
			this.button_cancel.Location = new System.Drawing.Point(298, 230);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(110, 30);
			this.button_cancel.TabIndex = 6;
			this.button_cancel.Text = "キャンセル";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// LayoutForm
			// 
			this.AcceptButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cancel;
			this.ClientSize = new System.Drawing.Size(420, 272);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listBox_group);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.listBox_block);
			this.Controls.Add(this.label_description);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_cancel);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LayoutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "宛名レイアウトの変更";
			this.Load += new System.EventHandler(this.LayoutForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox listBox_group;
		private System.Windows.Forms.ListBox listBox_block;
		private System.Windows.Forms.Label label_description;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_cancel;
	}
}
