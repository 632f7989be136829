/*
 * Tests the settings dialog and the mail form. EnvForm values saved with OK must be shown again by
 * a new EnvForm and read by MailForm into its private settings. For bulk mail, a loopback SMTP
 * server runs on its own thread while MailForm.Send runs on a worker thread and the test thread
 * answers the message boxes it shows. The received messages are then checked for recipients,
 * sender and merged fields. A last test saves and reopens a draft and checks when closing the form
 * asks to save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CRM;
using Xunit;
using static CRM.Tests.MainFormTests;

namespace CRM.Tests
{
    public class DialogsTests
    {
        /// <summary>Fills EnvForm as a user would (keys are control names) and presses OK.</summary>
        static void SaveSettings(params object[] values)
        {
            using (var env = new EnvForm())
            {
                // Load runs first so that the values it fills in do not overwrite the ones set
                // below.
                Call(env, "EnvForm_Load", env, EventArgs.Empty);
                for (int i = 0; i < values.Length; i += 2)
                {
                    object c = Field<object>(env, (string)values[i]);
                    if (c is CheckBox) ((CheckBox)c).Checked = (bool)values[i + 1];
                    else if (c is NumericUpDown) ((NumericUpDown)c).Value = (int)values[i + 1];
                    else if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)values[i + 1];
                    else ((TextBox)c).Text = (string)values[i + 1];
                }
                Call(env, "btn_OK_Click", env, EventArgs.Empty);
            }
        }

        [Fact]
        public void SettingsSavedInEnvFormAreShownAgainAndReadByMailForm()
        {
            SaveSettings("textBox_Name", "山田商事", "textBox_Address", "info@example.jp", "textBox_SMTPServer", "smtp.example.jp",
                "numericUpDown_SMTPPort", 587, "textBox_POPServer", "pop.example.jp", "numericUpDown_POPPort", 995,
                "textBox_UserID", "yamada", "textBox_PassWord", "p=ss", "checkBox_POP", true, "checkBox_SSL", false,
                "checkBox_SendTime", false, "numericUpDown_SendNumber", 20, "numericUpDown_SendSection", 3, "comboBox_QR", 1);

            using (var env = new EnvForm())
            {
                Call(env, "EnvForm_Load", env, EventArgs.Empty);
                Assert.Equal("p=ss", Field<TextBox>(env, "textBox_PassWord").Text);
                Assert.Equal(995m, Field<NumericUpDown>(env, "numericUpDown_POPPort").Value);
                Assert.False(Field<CheckBox>(env, "checkBox_SSL").Checked);
                Assert.True(Field<CheckBox>(env, "checkBox_POP").Checked);
                Assert.Equal(1, Field<ComboBox>(env, "comboBox_QR").SelectedIndex);
            }
            // QR choice index 1 is saved as the line "QR Career=sbau" in the settings file.
            Assert.Contains("QR Career=sbau", File.ReadAllLines(new TextSerialize().SETTING));

            using (var mail = new MailForm())
            {
                Call(mail, "MailForm_Load", mail, EventArgs.Empty);
                Assert.Equal("山田商事", Field<object>(mail, "SenderName"));
                Assert.Equal("info@example.jp", Field<object>(mail, "SenderAddress"));
                Assert.Equal("smtp.example.jp", Field<object>(mail, "SMTP_Server"));
                Assert.Equal(587, Field<object>(mail, "SMTP_Port"));
                Assert.Equal("pop.example.jp", Field<object>(mail, "POP_Server"));
                Assert.Equal(995, Field<object>(mail, "POP_Port"));
                Assert.Equal("yamada", Field<object>(mail, "UseID"));
                Assert.Equal("p=ss", Field<object>(mail, "Password"));
                Assert.Equal(true, Field<object>(mail, "POPBEFORESMTP"));
                Assert.Equal(false, Field<object>(mail, "ENABLESSL"));
                // SENDCOUNT follows checkBox_SendTime, which was saved as false.
                Assert.Equal(false, Field<object>(mail, "SENDCOUNT"));
                Assert.Equal(20, Field<object>(mail, "SENDMAX"));
                // A send section of 3 becomes 180000, that is 3 × 60000 ms.
                Assert.Equal(180000, Field<object>(mail, "WAITTIME"));
            }
        }

        /// <summary>
        /// A plain-text SMTP server on 127.0.0.1 that takes up to <paramref name="count"/> messages,
        /// one a connection as SmtpClient sends them, and stops by itself after 30 seconds.
        /// Each message is kept as "recipient\n" followed by the DATA text.
        /// </summary>
        static List<string> SmtpServer(int count, out int port, out Thread thread)
        {
            // Port 0 lets the system pick a free port, which is read back after Start.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var messages = new List<string>();
            thread = new Thread(() =>
            {
                var end = DateTime.Now.AddSeconds(30);
                try
                {
                    // The server stops after the expected number of messages or after 30 seconds,
                    // and the finally block always stops the listener.
                    while (messages.Count < count && DateTime.Now < end)
                    {
                        // Polling Pending instead of blocking in Accept lets the deadline be
                        // checked.
                        if (!listener.Pending()) { Thread.Sleep(50); continue; }
                        using (var client = listener.AcceptTcpClient())
                        {
                            // A client that stops sending ends the read after 10 seconds instead
                            // of hanging the thread.
                            client.ReceiveTimeout = 10000;
                            var stream = client.GetStream();
                            var reader = new StreamReader(stream, Encoding.ASCII);
                            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                            writer.WriteLine("220 localhost");
                            string line, to = "";
                            while ((line = reader.ReadLine()) != null)
                            {
                                // Commands are matched in upper case, but the recipient is cut
                                // from the original line after the 8 characters of "RCPT TO:",
                                // with angle brackets and spaces trimmed.
                                string cmd = line.ToUpperInvariant();
                                if (cmd.StartsWith("EHLO")) writer.WriteLine("250 localhost");
                                else if (cmd.StartsWith("RCPT TO:")) { to = line.Substring(8).Trim('<', '>', ' '); writer.WriteLine("250 OK"); }
                                else if (cmd == "DATA")
                                {
                                    writer.WriteLine("354 go ahead");
                                    // DATA lines are gathered up to a lone "." and joined again
                                    // with CRLF.
                                    var data = new StringBuilder();
                                    while ((line = reader.ReadLine()) != null && line != ".") data.Append(line).Append("\r\n");
                                    // The lock guards the list, which the test thread reads after
                                    // the send.
                                    lock (messages) messages.Add(to + "\n" + data);
                                    writer.WriteLine("250 OK");
                                }
                                else if (cmd == "QUIT") { writer.WriteLine("221 bye"); break; }
                                else writer.WriteLine("250 OK");
                            }
                        }
                    }
                }
                finally { listener.Stop(); }
            });
            // A background thread cannot keep the test process alive if the server is still
            // waiting.
            thread.IsBackground = true;
            thread.Start();
            return messages;
        }

        [Fact]
        public void BulkMailReachesEachOptedInCustomerWithMergedFields()
        {
            int port;
            Thread server;
            List<string> messages = SmtpServer(2, out port, out server);
            SaveSettings("textBox_Name", "山田商事", "textBox_Address", "info@example.jp", "textBox_SMTPServer", "127.0.0.1",
                "numericUpDown_SMTPPort", port, "checkBox_POP", false, "checkBox_SSL", false);

            var ds = new CRMDataSet();
            // This customer's mail address is only spaces and the next one has not opted in, so
            // only two messages are expected.
            Customer(ds, "空白", "  ", true);                 // not listed, so not sent to
            Customer(ds, "山田太郎", "taro@example.jp", true);
            Customer(ds, "鈴木花子", "hanako@example.jp", false);
            Customer(ds, "佐藤次郎", "jiro@example.jp", true);
            using (var mail = new MailForm())
            {
                mail.crmDataSet1 = ds;
                Call(mail, "MailForm_Load", mail, EventArgs.Empty);
                Field<TextBox>(mail, "textBox_subject").Text = "ご案内";
                // The %名前% and %会社名% placeholders are replaced per recipient with the name plus 様
                // and the company name.
                Field<TextBox>(mail, "textBox_body").Text = "%名前%\r\n%会社名%";
                Exception error = null;
                string shown = "";
                // MailForm.Send runs on a worker thread in the program too.
                var send = new Thread(() => { try { Call(mail, "Send"); } catch (Exception e) { error = e; } });
                send.Start();
                // Send asks about a log file and reports the end in message boxes: answer each once,
                // No/OK (an answered box stays listed for a while after its window is gone, and a
                // BeginInvoke on it then throws).
                var seen = new HashSet<Form>();
                // The loop waits up to 300 × 200 ms, one minute, and answers any new message boxes
                // between waits.
                for (int i = 0; i < 300 && !send.Join(200); i++)
                {
                    var forms = new List<Form>();
                    foreach (Form f in Application.OpenForms) forms.Add(f);
                    foreach (Form f in forms)
                    {
                        // The seen set makes sure each box is answered only once.
                        if (f.GetType().Name == "MessageBoxForm" && seen.Add(f))
                            f.BeginInvoke((MethodInvoker)delegate { shown += Field<string>(f, "msgbox_text"); f.DialogResult = DialogResult.No; });
                    }
                }
                Assert.False(send.IsAlive);
                Assert.Null(error);
                Assert.DoesNotContain("件が送信エラー", shown);
            }
            server.Join(5000);
            Assert.Equal(2, messages.Count);
            // The bodies arrive as 7-bit ISO-2022-JP, so the ASCII bytes are decoded with that
            // encoding before the text is compared.
            var iso = Encoding.GetEncoding("iso-2022-jp");
            Assert.StartsWith("taro@example.jp\n", messages[0]);
            Assert.Matches("\r\nFrom: .+ <info@example.jp>\r\n", messages[0]);     // the sender name of 設定 with the address
            Assert.Contains("山田太郎様\r\n山田太郎商事", iso.GetString(Encoding.ASCII.GetBytes(messages[0])));
            Assert.StartsWith("jiro@example.jp\n", messages[1]);
            Assert.Contains("佐藤次郎様\r\n佐藤次郎商事", iso.GetString(Encoding.ASCII.GetBytes(messages[1])));
        }

        [Fact]
        public void DraftReopensAsSavedAndClosingAsksOnlyAfterAnEdit()
        {
            string draft = Path.Combine(Path.GetTempPath(), "crm-draft.mfb");
            using (var mail = new MailForm())
            {
                Field<TextBox>(mail, "textBox_subject").Text = "ご案内";
                // AnswerFile answers the save dialog with the draft path.
                using (AnswerFile(draft)) Call(mail, "button_save_Click", mail, EventArgs.Empty);
                Assert.StartsWith("ご案内", File.ReadAllText(draft));
                var close = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // Right after a save, the closing handler asks nothing, so the Cancel answer is
                // never used and closing goes ahead.
                using (Answer(DialogResult.Cancel)) Call(mail, "MailForm_FormClosing", mail, close);
                Assert.False(close.Cancel);                                    // saved: nothing asked
                Field<TextBox>(mail, "textBox_body").Text = "本文";
                // After an edit, the closing handler asks, and the Cancel answer cancels the
                // close.
                using (Answer(DialogResult.Cancel)) Call(mail, "MailForm_FormClosing", mail, close);
                Assert.True(close.Cancel);                                     // edited again: asked
                using (AnswerFile(draft + "2")) Call(mail, "button_save_Click", mail, EventArgs.Empty);
                Field<TextBox>(mail, "textBox_body").Text = "";
                // Opening the second draft brings back the body that was cleared just before.
                using (AnswerFile(draft + "2")) Call(mail, "button_open_Click", mail, EventArgs.Empty);
                Assert.Equal("本文", Field<TextBox>(mail, "textBox_body").Text);   // as saved, no line added
            }
        }

        /// <summary>
        /// The company name is the customer name plus 商事, which is what the merged %会社名% field is
        /// expected to show.
        /// </summary>
        static void Customer(CRMDataSet ds, string name, string mail, bool hope)
        {
            CustomerData data = new CustomerData();
            data.Name = name;
            data.Mail = mail;
            data.HopeMail = hope;
            data.CompanyName = name + "商事";
            data.Kana = "ﾔﾏﾀﾞ";
            data.Remarks = "備考";
            data.CompanyCode = "C-" + name;
            ds.CRM.Rows.Add(data.GetObject());
        }
    }
}
