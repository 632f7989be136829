/*
 * Keeps named backups of the customer data file and its pictures as subfolders of ts.BACKUPBOX,
 * and lists those subfolders so one can be restored or deleted. Load makes sure the box folder
 * exists and fills the list. Backup copies the data file and every picture into a named subfolder.
 * Restore copies them back and closes the form. Delete removes a subfolder. Restore and Delete are
 * enabled only while exactly one entry is selected, and every action that changes the box rebuilds
 * the list through Listupdate.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace CRM
{
    public partial class BackupForm : Form
    {

        public BackupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The box folder is created first because Directory.GetDirectories throws on a missing
        /// directory, and Listupdate calls it straight away.
        /// </summary>
        private void BackupForm_Load(object sender, EventArgs e)
        {
            //ボックスフォルダ無ければ作成
            if (!Directory.Exists(ts.BACKUPBOX)) Directory.CreateDirectory(ts.BACKUPBOX);

            Listupdate();
        }
        /// <summary>
        /// Rebuilds the list from the box's subdirectory names only, so loose files in the box
        /// never show. Restore and Delete join an entry's text back onto the box path, so the text
        /// must stay the bare folder name.
        /// </summary>
        private void Listupdate()
        {
            //リスト更新

            BackupList.Items.Clear();
             
            String[] dirlist = System.IO.Directory.GetDirectories(ts.BACKUPBOX);
            ListViewItem item;
            foreach (String dir in dirlist)
            {

                item = new ListViewItem();
                item.Text = System.IO.Path.GetFileName(dir);
                BackupList.Items.Add(item);

            }
        }


        private void btn_Backup_Click(object sender, EventArgs e)
        {
            StringEditDlg nc = new StringEditDlg();
            nc.Text = "バックアップ名を設定";

            // The default name is today's date as an eight-digit year, month and day string, with
            // the time left out.
            string now = DateTime.Today.Date.ToString("yyyyMMdd");

            nc._EditStr = now;
            nc.MaxString = 20;
            if (nc.ShowDialog() == DialogResult.OK)
            {
                string backupfoldername = now;

                // If the user clears the text box and presses OK, the date string is still used as
                // the folder name.
                if (nc._EditStr != string.Empty) backupfoldername = nc._EditStr;

                string backupstr = ts.BACKUPBOX + System.IO.Path.DirectorySeparatorChar + backupfoldername;

                // Overwriting does not empty the folder first: files with the same name are
                // replaced, and other files from the earlier backup stay.
                if (Directory.Exists(backupstr))
                {
                    if (MessageBox.Show("同じ名前のバックアップがあります。\r\n上書きしますか？", "確認", MessageBoxButtons.OKCancel) != DialogResult.OK)
                        return;
                }
                else
                {
                    //バックアップフォルダ作成
                    Directory.CreateDirectory(backupstr);
                }

                //データコピー
                System.IO.File.Copy(ts.CRMDATA, backupstr + Properties.Resources.CRMData, true);
                // Collects the name of each picture that fails to copy, each after a line break,
                // so it stays empty only when every picture was copied.
                string failed = string.Empty;

                if (System.IO.Directory.Exists(ts.PICTUREBOX))
                {
                    //画像があればコピー
                    string[] pictures = System.IO.Directory.GetFiles(ts.PICTUREBOX);
                    // Restore looks for a subfolder with this same name, so the two must match.
                    string backuppicstr = backupstr + System.IO.Path.DirectorySeparatorChar + "Picture";

                    if (!Directory.Exists(backuppicstr)) Directory.CreateDirectory(backuppicstr);

                    foreach (String pic in pictures)
                    {
                        // A picture that cannot be copied, such as one held open by another
                        // application, is skipped so the rest of the backup still completes, and
                        // is named in place of the completion message.
                        try
                        {
                            System.IO.File.Copy(pic, backuppicstr + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileName(pic), true);
                        }
                        catch
                        {
                            //画像が他のアプリケーションにアクセスされているとき
                            failed += "\r\n" + System.IO.Path.GetFileName(pic);
                        }
                    }
                }

                if (failed != string.Empty)
                    MessageBox.Show("次の画像はバックアップできませんでした。" + failed, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("バックアップを作成しました。", "完了", MessageBoxButtons.OK);
            }

            // The list is rebuilt after a cancelled name dialog too, but not after a declined
            // overwrite, which returns earlier.
            Listupdate();
        }

        /// <summary>
        /// The selection count is checked again here even though the button is only enabled for a
        /// single selection.
        /// </summary>
        private void btn_Restoration_Click(object sender, EventArgs e)
        {
            if (BackupList.SelectedItems.Count == 1 && MessageBox.Show("選択したバックアップファイルを復元します。\r\n入力されているデータは削除されます。よろしいですか?",
                "確認", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //復元

                string restorationstr = ts.BACKUPBOX + System.IO.Path.DirectorySeparatorChar + BackupList.SelectedItems[0].Text;

                // The resource value is appended with no separator added, in the same way as in
                // the backup handler, so both build the same file path.
                string restorationfile = restorationstr + Properties.Resources.CRMData;

                System.IO.File.Copy(restorationfile, ts.CRMDATA, true);

                // The picture folder is replaced only when the backup has one; a backup without
                // pictures leaves the current pictures untouched.
                if (System.IO.Directory.Exists(restorationstr + System.IO.Path.DirectorySeparatorChar + "Picture"))
                {
                    //もし画像があるなら
                    string[] restorationpictures = System.IO.Directory.GetFiles(restorationstr + System.IO.Path.DirectorySeparatorChar + "Picture");

                    string picbox = TextSerialize.DataFolder + System.IO.Path.DirectorySeparatorChar + "Picture";

                    //念のため以前のフォルダは削除しておきます。
                    if (System.IO.Directory.Exists(picbox))
                    {
                        // The current picture folder is removed before copying, so pictures that
                        // are not in the backup do not survive the restore.
                        System.IO.Directory.Delete(picbox, true);
                    }
                    //再作成
                    System.IO.Directory.CreateDirectory(picbox);
                    //各画像コピー
                    foreach (String restorationpic in restorationpictures)
                    {
                        System.IO.File.Copy(restorationpic, picbox + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileName(restorationpic), true);
                    }
                }

                MessageBox.Show("データを復元しました。", "完了", MessageBoxButtons.OK);
                // A caller of ShowDialog sees OK only after a restore; the close button and the
                // window's own close give a different result.
                DialogResult = DialogResult.OK;
                this.Close();   //バックアップフォームは閉じる
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (BackupList.SelectedItems.Count == 1 && MessageBox.Show("選択したバックアップファイルを削除します。よろしいですか?",
                "確認", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //削除

                string backupstr = ts.BACKUPBOX + System.IO.Path.DirectorySeparatorChar + BackupList.SelectedItems[0].Text;

                // Deletes the backup folder and everything in it, pictures included, with no way
                // back.
                System.IO.Directory.Delete(backupstr, true);

                Listupdate();
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both buttons read SelectedItems[0], so they are enabled only when exactly one entry is
        /// selected; zero selections disable them.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ListView)sender).SelectedItems.Count == 1)
            {
                //ボタン設定
                btn_Restoration.Enabled = true;
                btn_Delete.Enabled = true;
            }
            else
            {
                //ボタン設定
                btn_Restoration.Enabled = false;
                btn_Delete.Enabled = false;
            }
        }
    }
}
