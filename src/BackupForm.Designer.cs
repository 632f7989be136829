using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CRM
{
    partial class BackupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupForm));
            this.BackupList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btn_Backup = new System.Windows.Forms.Button();
            this.btn_Restoration = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BackupList
            // 
            this.BackupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.BackupList.FullRowSelect = true;
            this.BackupList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.BackupList.Location = new System.Drawing.Point(26, 16);
            this.BackupList.MultiSelect = false;
            this.BackupList.Name = "BackupList";
            this.BackupList.Size = new System.Drawing.Size(240, 168);
            this.BackupList.TabIndex = 0;
            this.BackupList.UseCompatibleStateImageBehavior = false;
            this.BackupList.View = System.Windows.Forms.View.Details;
            this.BackupList.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "バックアップ名";
            this.columnHeader1.Width = 230;
            // 
            // btn_Backup
            // 
            this.btn_Backup.Location = new System.Drawing.Point(24, 200);
            this.btn_Backup.Name = "btn_Backup";
            this.btn_Backup.Size = new System.Drawing.Size(112, 23);
            this.btn_Backup.TabIndex = 1;
            this.btn_Backup.Text = "データをバックアップ";
            this.btn_Backup.UseVisualStyleBackColor = true;
            this.btn_Backup.Click += new System.EventHandler(this.btn_Backup_Click);
            // 
            // btn_Restoration
            // 
            this.btn_Restoration.Enabled = false;
            this.btn_Restoration.Location = new System.Drawing.Point(160, 200);
            this.btn_Restoration.Name = "btn_Restoration";
            this.btn_Restoration.Size = new System.Drawing.Size(112, 23);
            this.btn_Restoration.TabIndex = 2;
            this.btn_Restoration.Text = "データを復元";
            this.btn_Restoration.UseVisualStyleBackColor = true;
            this.btn_Restoration.Click += new System.EventHandler(this.btn_Restoration_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Enabled = false;
            this.btn_Delete.Location = new System.Drawing.Point(24, 232);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(112, 23);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.Text = "データを削除";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(160, 232);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(112, 23);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "キャンセル";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // BackupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Restoration);
            this.Controls.Add(this.btn_Backup);
            this.Controls.Add(this.BackupList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "BackupForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バックアップ";
            this.Load += new System.EventHandler(this.BackupForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private TextSerialize ts = new TextSerialize();
        
        private ListView BackupList;
        private Button btn_Backup;
        private Button btn_Restoration;
        private Button btn_Delete;
        private Button btn_close;
        private ColumnHeader columnHeader1;
    }
}
