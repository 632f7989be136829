/*
 * Runs MainForm's backup button with scripted dialogs, answered by type through OnDialog. The
 * first test makes a backup, checks that a locked picture file produces an error, restores the
 * first backup over later changes, and deletes that backup. The second test puts a shell script
 * named xdg-open first on PATH, so the mailto links the form opens are written to a log file and
 * can be read back. PATH is restored in a finally block so later tests are unaffected.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CRM;
using Xunit;
using static CRM.Tests.MainFormTests;

namespace CRM.Tests
{
    public class BackupTests
    {
        /// <summary>バックアップ as the user runs it; returns the titles of the messages it shows.</summary>
        static string Backup(MainForm form, Action<BackupForm> action)
        {
            // Each message title is added with a trailing space, so "確認 エラー " means a confirmation
            // and then an error, in that order.
            string seen = "";
            using (OnDialog(f =>
            {
                // Only BackupForm gets the test's actions; a StringEditDlg is confirmed with OK as
                // typed, and every other dialog is recorded and closed with OK.
                if (f is BackupForm) action((BackupForm)f);
                else if (f is StringEditDlg) Field<Button>(f, "btn_OK").PerformClick();
                else { seen += f.Text + " "; f.DialogResult = DialogResult.OK; }      // the confirmations and 完了
            }))
            {
                Click(form, "btn_Backup_Click");
            }
            return seen;
        }

        [Fact]
        public void BackupIsRestoredAndDeleted()
        {
            MainForm form = Open();
            AddCustomers(form, "青木", "井上");
            string picture = Path.Combine(DataFolder, "Picture", "1");
            Directory.CreateDirectory(Path.GetDirectoryName(picture));
            File.WriteAllText(picture, "before");
            Backup(form, f =>
            {
                Field<Button>(f, "btn_Backup").PerformClick();
                Field<Button>(f, "btn_close").PerformClick();
            });
            // Backups are folders named with today's date in yyyyMMdd form under BACKUP.
            string backup = Path.Combine(DataFolder, "BACKUP", DateTime.Today.ToString("yyyyMMdd"));
            Assert.True(File.Exists(Path.Combine(backup, "CRM.mdb")));
            // FileShare.None locks the picture, so the backup cannot copy it while this stream is
            // open.
            using (new FileStream(picture, FileMode.Open, FileAccess.ReadWrite, FileShare.None))   // held open by another program
            {
                Assert.Equal("確認 エラー ", Backup(form, f =>
                {
                    Field<Button>(f, "btn_Backup").PerformClick();
                    Field<Button>(f, "btn_close").PerformClick();
                }));
            }

            // A third customer and a changed picture after the backup, so the restore has to undo
            // both.
            AddCustomers(form, "上田");
            File.WriteAllText(picture, "after");
            Backup(form, f =>
            {
                // The first listed backup is restored.
                Field<ListView>(f, "BackupList").Items[0].Selected = true;
                Field<Button>(f, "btn_Restoration").PerformClick();
            });
            // The restore replaces the database rows and also refreshes the grid.
            Assert.Equal(new[] { "青木", "井上" }, Array.ConvertAll(Stored().Select(), r => (string)r["CustomerName"]));
            Assert.Equal(2, Field<DataGridView>(form, "CustomerDataGridView").Rows.Count);
            // The picture folder is restored along with the database.
            Assert.Equal("before", File.ReadAllText(picture));

            Backup(form, f =>
            {
                Field<ListView>(f, "BackupList").Items[0].Selected = true;
                Field<Button>(f, "btn_Delete").PerformClick();
                Field<Button>(f, "btn_close").PerformClick();
            });
            // Deleting the backup removes its dated folder.
            Assert.False(Directory.Exists(backup));
            form.Close();
        }

        [Fact]
        public void MailLinksCarryTheCustomer()
        {
            // A stand-in xdg-open, first on PATH, records the link it is given.
            string bin = Path.Combine(Path.GetTempPath(), "crm-bin"), log = Path.Combine(bin, "link");
            Directory.CreateDirectory(bin);
            // The script writes to a .tmp file and then renames it, so the log file exists only
            // once it is complete.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\nprintf '%s' \"$1\" > '" + log + ".tmp' && mv '" + log + ".tmp' '" + log + "'\n");
            // The script must be executable for the form's process start to run it.
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first on PATH makes this script take the place of any installed
            // xdg-open.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                MainForm form = Open();
                AddCustomers(form, "青木 一郎");
                CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
                CustomerAddressTabControl tab = Field<CustomerAddressTabControl>(editor, "customerAddressTabControl1");
                // The address contains #, & and %, which must be escaped in the link for the body
                // to survive.
                Field<TextBox>(tab, "txt_Address2").Text = "Apt #5 & 100%";
                // Item_Leave commits the edited text into the customer row before the link is
                // built.
                Call(editor, "Item_Leave", tab, EventArgs.Empty);
                AddCustomers(form, "井上 二郎");
                Func<object, string, string> link = (target, handler) =>
                {
                    File.Delete(log);
                    Click(target, handler);
                    // The log is polled up to 50 times at 100 ms, about five seconds in all.
                    for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
                    return File.ReadAllText(log);
                };
                Field<DataGridView>(form, "CustomerDataGridView").Rows[0].Selected = true;
                // The body is the link's text up to a '&' or '#', as a mail program reads it.
                string body = Uri.UnescapeDataString(link(form, "btn_SendInfomation_Click").Substring("mailto:?&body=".Length).Split('&', '#')[0]);
                Assert.StartsWith("名前: 青木 一郎\r\n住所: Apt #5 & 100%\r\n", body);
                Assert.EndsWith("メール2(会社): \r\n", body);
                Field<TextBox>(editor, "txt_Mail").Text = "jiro@example.jp";
                // With a mail address typed in, the link is just mailto: followed by the address,
                // with no body.
                Assert.Equal("mailto:jiro@example.jp", link(editor, "btn_send_Click"));
                form.Close();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
