/*
 * Builds one subject and body and tries to mail a personalized copy to each CRM row that has
 * HopeMail set and a non-blank Mail address. MailForm_Load reads a key=value settings file into
 * the fields and fills the recipient list. button_send_Click then starts Send on a thread-pool
 * thread. For each row, Send can log in to POP first, fills the %field% placeholders through
 * change_insertstring and GetName, and sends through SmtpClient. It pauses after each batch and
 * can write a Shift_JIS CSV log. The send loop and the preview read the private _dataset copy, and
 * listView1's count is the total. Other handlers load and save drafts, insert placeholders,
 * hard-wrap the body at a column limit, preview one row's mail and warn about listed characters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Runtime.Remoting.Lifetime;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CRM.Properties;

namespace CRM
{
    public class MailForm : Form
    {
        /// <summary>
        /// Send reads this once per qualifying row at the top of its loop. It is volatile, so a
        /// true written from another thread is seen by the send thread, which stops before building
        /// the next message.
        /// </summary>
        public volatile bool canceled;
        /// <summary>
        /// Supplies the settings-file path (ts.SETTING) that MailForm_Load parses.
        /// </summary>
        private TextSerialize ts = new TextSerialize();
        private string SenderName = ""; //差出人
        private string SenderAddress = ""; //差出人メールアドレス
        private string SMTP_Server = ""; //SMTPサーバアドレス
        /// <summary>
        /// Stays -1 when the settings file is missing or has no "SMTP Port=" line, and
        /// button_send_Click treats that as settings not configured. A blank value becomes 25.
        /// </summary>
        private int SMTP_Port = -1; //SMTPポート
        private string POP_Server = ""; //POPサーバアドレス
        /// <summary>
        /// A blank "POP Port=" value becomes 110. The port is only used while POPBEFORESMTP stays
        /// true.
        /// </summary>
        private int POP_Port = -1; //POPポート
        private string UseID = ""; //アカウント
        private string Password=""; //パスワード
        /// <summary>
        /// Its mailsend flag is set true for the length of Send and set false when the run ends,
        /// whether it finished or stopped.
        /// </summary>
        public  MainForm main = new MainForm();
        /// <summary>
        /// WrapCheck's wrap limit in display columns, where a half-width character counts 1 and any
        /// other character 2. At 73 columns a line holds 36 two-column characters.
        /// </summary>
        private int WrapColumnPosition = 73; //改行位置
        /// <summary>
        /// MailForm_Load replaces this with a copy of crmDataSet1, so Send and the preview see the
        /// rows as they were at load time.
        /// </summary>
        private CRMDataSet _dataset = new CRMDataSet();
        private bool changemail = false;
        /// <summary>
        /// Throttle switch. The settings line "SendTimeSetting=False" turns it off, and any other
        /// value leaves it on.
        /// </summary>
        private bool SENDCOUNT = true;
        /// <summary>
        /// Number of counted sends between pauses. A value of 0 or less disables the pause even
        /// when SENDCOUNT is true.
        /// </summary>
        private int SENDMAX = 50;
        /// <summary>
        /// Pause length in milliseconds, where 600000 is 10 minutes. A "SendCountsection=" value is
        /// read as minutes, so 5 gives 300000. The field is static, so a value loaded by one form
        /// instance carries over to later ones.
        /// </summary>
        private static int WAITTIME = 600000;
        /// <summary>
        /// Only the exact text "False" on the "POP before SMTP=" line turns this off. Any other
        /// value leaves it true.
        /// </summary>
        private bool POPBEFORESMTP = true;
        /// <summary>
        /// Passed to SmtpClient.EnableSsl. Only "SSL=False" clears it.
        /// </summary>
        private bool ENABLESSL = true;
        /// <summary>
        /// Milliseconds used as the SMTP timeout and the POP receive timeout. The POP send timeout
        /// is five times this, 300000.
        /// </summary>
        private static int TIMEOUT = 60000;

        public MailForm()
        {
            InitializeComponent();
        }

        #region EventProcedure
        //**********************************************************************
        //
        //        Subroutine      :MailForm_Load
        //        Function        :フォームロード処理
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void MailForm_Load(object sender, EventArgs e)
        {
            // The copy is made before the settings check, so the preview has rows even when
            // loading stops early. The recipient list, though, is only built when the settings
            // loop runs to its end.
            _dataset = (CRMDataSet)crmDataSet1.Copy();
            // 設定ファイルの読み込み
            if (!File.Exists(ts.SETTING))
            {
                // Without a settings file the form stays open with SMTP_Port at -1 and an empty
                // recipient list, so button_send_Click refuses to send.
                MessageBox.Show("最初にメールの設定を行ってください。","確認");
                return;
            }
            using (var reader = new StreamReader(ts.SETTING))
            {
                // Each line is matched by prefix at position 0, and its value is the rest of the
                // line without trimming, so "SMTP Server= host" keeps the leading space. Unknown
                // lines are ignored, and a repeated key takes its last value.
                while (reader.Peek() > -1)
                {
                    string setting = reader.ReadLine();
                    if (setting.IndexOf("Name=") == 0)
                    {
                        SenderName = setting.Substring(5);
                    }
                    else if (setting.IndexOf("Address=") == 0)
                    {
                        SenderAddress = setting.Substring(8);
                        if (SenderAddress == string.Empty)
                        {
                            MessageBox.Show("設定を確認して下さい。","確認");
                            // An empty address or SMTP server ends the whole load here. Later
                            // settings lines and the recipient list are skipped, and the count
                            // label keeps its designer text.
                            return;
                        }
                    }
                    else if (setting.IndexOf("SMTP Server=") == 0)
                    {
                        SMTP_Server = setting.Substring(12);
                        if (SMTP_Server == string.Empty)
                        {
                            MessageBox.Show("設定を確認して下さい。", "確認");
                            return;
                        }
                    }
                    else if (setting.IndexOf("SMTP Port=") == 0)
                    {
                        string port = setting.Substring(10);
                        if (port == string.Empty)
                        {
                            SMTP_Port = 25;
                        }
                        else
                        { 
                            // int.Parse throws FormatException on a non-numeric port, and this
                            // Load handler does not catch it.
                            SMTP_Port = int.Parse(port);
                        }
                    }
                    else if (setting.IndexOf("POP Server=") == 0)
                    {
                        POP_Server = setting.Substring(11);
                    }
                    else if (setting.IndexOf("POP Port=") == 0)
                    {
                        string port = setting.Substring(9);
                        if (port == string.Empty)
                        {
                            POP_Port = 110;
                        }
                        else
                        {
                            POP_Port = int.Parse(port);
                        }
                    }
                    else if (setting.IndexOf("UserID=") == 0)
                    {
                        UseID = setting.Substring(7);
                    }
                    else if (setting.IndexOf("PassWord=") == 0)
                    {
                        Password = setting.Substring(9);
                    }
                    else if (setting.IndexOf("POP before SMTP=") == 0)
                    {
                        string poponly =setting.Substring("POP before SMTP=".Length);
                        if (poponly == "False")
                        {
                            POPBEFORESMTP = false;
                        }
                    }
                    else if (setting.IndexOf("SSL=") == 0)
                    {
                        string ssl = setting.Substring("SSL=".Length);
                        if (ssl == "False")
                        {
                            ENABLESSL = false;
                        }
                    }
                    else if (setting.IndexOf("SendTimeSetting=") == 0)
                    {
                        string sendTimeSetting = setting.Substring("SendTimeSetting=".Length);
                        if (sendTimeSetting == "False")
                        {
                            SENDCOUNT = false;
                        }
                    }
                    else if (setting.IndexOf("SendCountnumber=") == 0)
                    {
                        string sendNumber = setting.Substring("SendCountnumber=".Length);
                        // Unlike the ports there is no blank default here: an empty or non-numeric
                        // value makes int.Parse throw.
                        SENDMAX =int.Parse(sendNumber);
                    }
                    else if (setting.IndexOf("SendCountsection=") == 0)
                    {
                        string sendSection = setting.Substring("SendCountsection=".Length);
                        int min = int.Parse(sendSection);
                        // Converts minutes to milliseconds, so 10 gives 600000. Values above 35791
                        // minutes overflow int.
                        WAITTIME = min * 60000; 
                    }
                }
            }

            // 送信先リストの準備
            for (int i = 0; i < _dataset.CRM.Rows.Count; i++)
            {
                // Uses the same filter as Send and the preview: HopeMail true and Mail not blank
                // after trimming. Because only these rows are listed, listView1.Items.Count equals
                // the number of messages Send will attempt.
                if ((bool)_dataset.CRM.Rows[i]["HopeMail"])
                {
                    string mail = (string)_dataset.CRM.Rows[i]["Mail"];
                    if (mail.Trim() != "")
                    {
                        var item = new ListViewItem();
                        // A DBNull name leaves the item text empty and a DBNull honorific adds no
                        // second column, but the row is still listed.
                        if (_dataset.CRM.Rows[i]["CustomerName"] != DBNull.Value)
                        {
                            item.Text = (string)_dataset.CRM.Rows[i]["CustomerName"];
                        }
                        if (_dataset.CRM.Rows[i]["Honorifics"] != DBNull.Value)
                        {
                            item.SubItems.Add((string)_dataset.CRM.Rows[i]["Honorifics"]);
                        }
                        listView1.Items.Add(item);
                    }
                }
            }
            label3.Text = listView1.Items.Count.ToString() + "件の送信先があります。";
        }


        //**********************************************************************
        //
        //        Subroutine      :button_open_Click
        //        Function        :「下書き下書き」ボタンイベント
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void button_open_Click(object sender, EventArgs e)
        {
            //OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog ofd = new OpenFileDialog();

            // The dialog opens in the user's Documents folder. RestoreDirectory puts the process's
            // current directory back after the dialog closes.
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //[ファイルの種類]に表示される選択肢を指定する
            ofd.Filter = "下書きファイル(*.mbf)|*.mfb";

            // ダイアログのタイトルを指定
            ofd.Title = "下書きファイルを選択してください";

            ofd.RestoreDirectory = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The draft format is shared with button_save_Click: the first line is the subject
                // and everything after it is the body. For an empty file ReadLine returns null, so
                // the subject is cleared and the body set empty.
                var sr = new StreamReader(ofd.FileName, Encoding.UTF8);
                if ((textBox_subject.Text = sr.ReadLine()) != null)
                {
                    textBox_body.Text = sr.ReadToEnd();
                }
                else
                {
                    textBox_body.Text = "";
                }
                sr.Close();
            }
        }

        //**********************************************************************
        //
        //        Subroutine      :button_save_Click
        //        Function        :「下書き保存」ボタンイベント
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void button_save_Click(object sender, EventArgs e)
        {
            //SaveFileDialogクラスのインスタンスを作成
            SaveFileDialog ofd = new SaveFileDialog();

            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //[ファイルの種類]に表示される選択肢を指定する
            ofd.Filter = "下書きファイル(*.mbf)|*.mfb";



            // ダイアログのタイトルを指定
            ofd.Title = "下書きファイル名を指定してください";

            ofd.RestoreDirectory = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Overwrites any existing file (append false) in UTF-8, the encoding
                // button_open_Click reads back.
                var sw = new StreamWriter(ofd.FileName, false, Encoding.UTF8);
                sw.WriteLine(textBox_subject.Text.ToString(CultureInfo.CurrentCulture));
                sw.Write(textBox_body.Text);
                sw.Close();
                // Only a completed save clears the unsaved flag. Cancelling the dialog keeps the
                // close prompt active.
                changemail = false;
            }
        }


        //**********************************************************************
        //
        //        Subroutine      :button_send_Click
        //        Function        :「送信」ボタンイベント
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void button_send_Click(object sender, EventArgs e)
        {
            //設定チェック
            if (SMTP_Port < 0)
            {
                MessageBox.Show("最初にメールの設定を行ってください。");
                return;
            }
            // 送信先チェック
            if ( listView1.Items.Count < 1)
            {
                MessageBox.Show("送信先がありません。");
                return;
            }
            if (SenderAddress == string.Empty)
            {
                MessageBox.Show("設定を確認して下さい。");
                return;
            }

            if (DialogResult.Cancel==MessageBox.Show("送信を開始します。\r\n件数が多い場合、時間がかかります。\r\nメール送信フォームを終了しても送信処理は継続します。", "確認",MessageBoxButtons.OKCancel))
            {
                return;
            }
            // Calling BeginInvoke on the delegate runs Send on a thread-pool thread. This handler
            // returns at once and nothing waits for Send to finish, so sending continues after
            // this form is closed.
            var mail = new SendDeledate(Send);
            mail.BeginInvoke(null,null);
        }
        private delegate void SendDeledate();

        /// <summary>
        /// STAThread applies only to an application entry point, so it does not make the pool
        /// thread running Send an STA thread. That is why the log-file dialog below is shown on a
        /// new STA thread.
        /// </summary>
        [STAThread]
        private void Send()
        {
            // The progress form runs from 0 to the recipient count and receives a reference to
            // this form. Its Value is advanced once per qualifying row, before the cancel check.
            var sf = new MailSendForm();
            sf.Min = 0;
            sf.Max = listView1.Items.Count;
            sf.mailform = this;
            sf.Show(Owner);
            // SendCount drives the progress bar. sendOK counts rows that reached a result: a
            // success, a FormatException or an SmtpException. sendNG counts only those failures,
            // so successes are sendOK - sendNG.
            int SendCount = 0;
            var stop = false;
            int sendOK = 0;
            int sendNG = 0;
            main.mailsend = true;
            bool sendlog = false;
            string logFilename = string.Empty;
            
            //送信状況ログ初期化
            string log = string.Empty;
            log += DateTime.Now.ToString( CultureInfo.CurrentCulture ) + ",送信開始\n";
            log += "合計 " + listView1.Items.Count.ToString() + "件\n";
            
            // This is asked before any mail is sent. Answering Yes and then cancelling the file
            // dialog leaves sendlog false, so no log is written.
            if (MessageBox.Show("送信ログを保存しますか？\n送信済みと送信エラーの連絡先を記録します。\n保存することをお勧めします。","",MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
                //送信状況ログ保存ファイル名設定
                ThreadStart ts = () => 
                {
                    using (var fd = new SaveFileDialog())
                    {
                        fd.FileName = DateTime.Now.ToString("yyyyMMdd") + ".csv";
                        fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        fd.Filter = "CSVファイル *.csv|*.csv";
                        if (fd.ShowDialog() == DialogResult.OK)
                        {
                            logFilename = fd.FileName;
                            sendlog = true;
                        }
                    }
                };
                // SaveFileDialog needs an STA thread. Join blocks the send thread until the dialog
                // closes, so logFilename and sendlog are set before the loop starts.
                var thread = new Thread(ts);
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }

            foreach (DataRow row in _dataset.CRM.Rows)
            {
                // Same filter that MailForm_Load used to fill listView1, so on a full run
                // SendCount goes from 1 to listView1.Items.Count.
                if ((bool) row["HopeMail"] && ((string) row["Mail"]).Trim() != string.Empty)
                {
                    SendCount++;
                    sf.Value = SendCount;
                    // The check comes after the progress update. On cancel the loop exits without
                    // sending this row and without the completion summary or message box. The log
                    // is still written if a file was chosen.
                    if (canceled)
                    {
                        stop = true;
                        break;
                    }
                    var mm = new MailMessage();
                    SmtpClient client = null;

                    try
                    {
                        // Runs before every message, not once per run. Its returned flag is not
                        // used, so a refused login still lets the send go ahead. A failed
                        // connection throws from the TcpClient constructor and lands in the
                        // general catch, which stops the run.
                        if (POPBEFORESMTP)
                        {
                            popbeforesmtp();
                        }

                        // メール作成
                        mm.Subject = textBox_subject.Text;
                        // A malformed SenderAddress or recipient address throws FormatException
                        // here. That row is logged as one failure and the loop moves on.
                        mm.From = new MailAddress(SenderAddress, SenderName);
                        mm.To.Add((string) row["Mail"]);
                        // A DBNull in any column that change_insertstring reads throws
                        // InvalidCastException. The general catch handles that and the whole run
                        // stops.
                        mm.Body = change_insertstring(textBox_body.Text, row);
                        // ISO-2022-JP is set for the body only; SubjectEncoding is left unset.
                        mm.BodyEncoding = Encoding.GetEncoding("iso-2022-jp");
                        mm.Priority = MailPriority.Normal;

                        // Pauses before sending when sendOK is a positive multiple of SENDMAX.
                        // With SENDMAX 50 the wait comes before the 51st, 101st and later
                        // attempts, and FormatException or SmtpException failures count as
                        // attempts. The sleep blocks only this send thread.
                        if (SENDCOUNT && SENDMAX > 0 && sendOK > 0)
                        {
                            if (sendOK % SENDMAX == 0)
                            {
                                Thread.Sleep(WAITTIME);
                            }
                        }

                        // 送信処理
                        client = new SmtpClient();
                        // A new client is made for each message, configured only from the loaded
                        // settings. Credentials are set even when UseID and Password are empty.
                        client.Host = SMTP_Server;
                        client.Port = SMTP_Port;
                        client.DeliveryMethod = SmtpDeliveryMethod.Network;
                        client.EnableSsl = ENABLESSL;
                        client.Credentials = new NetworkCredential(UseID,Password);
                        client.Timeout =TIMEOUT;
                        client.Send(mm);

                        // 送信状況ログ、送信カウント表示処理
                        sendOK++;
                        // Each log line is comma-separated for the CSV file: the 1-based position,
                        // customer name, address, time and result.
                        log += sendOK.ToString() + "件目　," + (string)row["CustomerName"] +
                               ',' + (string)row["Mail"] + ',' +
                               DateTime.Now.ToString("HH:mm:ss") + ",送信完了 \r\n";
                    }
                    catch (System.FormatException ex)
                    {
                        // 送信状況ログ、送信カウント表示処理
                        sendOK++;
                        // A FormatException counts as both handled and failed, and the loop
                        // continues with the next row. If there is an inner exception, its message
                        // is appended after the outer one.
                        sendNG++;
                        if (ex.InnerException == null)
                            log += sendOK.ToString() + "件目　," + (string)row["CustomerName"] +
                                   ',' + (string)row["Mail"] + ',' +
                                   DateTime.Now.ToString("HH:mm:ss") + ",送信失敗 " + ex.Message + "\r\n";
                        else
                            log += sendOK.ToString() + "件目　," + (string)row["CustomerName"] +
                                   ',' + (string)row["Mail"] + ',' +
                                   DateTime.Now.ToString("HH:mm:ss") + ",送信失敗 " + ex.Message +
                                   ex.InnerException.Message + "\r\n";

                    }
                    catch (SmtpException ex)
                    {
                        // 送信状況ログ、送信カウント表示処理
                        sendOK++;
                        // An SmtpException is handled the same way: it is logged and counted, and
                        // sending continues.
                        sendNG++;
                        if (ex.InnerException == null)
                            log += sendOK.ToString() + "件目　," + (string)row["CustomerName"] + 
                                ',' + (string)row["Mail"] + ',' +
                                DateTime.Now.ToString("HH:mm:ss") + ",送信失敗 " + ex.Message + "\r\n";
                        else
                            log += sendOK.ToString() + "件目　," + (string)row["CustomerName"] + 
                                ',' + (string)row["Mail"] + ',' +
                                DateTime.Now.ToString("HH:mm:ss") + ",送信失敗 " + ex.Message +
                                ex.InnerException.Message + "\r\n";

                    }
                    catch (Exception ex)
                    {
                        // 送信状況ログ、送信カウント表示処理
                        int tmpcnt = sendOK + 1;
                        // Any other exception ends the run. tmpcnt is the failing row's 1-based
                        // position, because sendOK was not incremented for that row.
                        stop = true;
                        log += DateTime.Now.ToString() + ",送信停止," ;
                        // Example: 100 recipients, 40 rows handled with 2 failures, then the 41st
                        // row throws. The log records 38 sent, row 41 failed and 60 unsent, and
                        // the unsent figure includes row 41 itself.
                        log += "送信済み" + (sendOK - sendNG).ToString() + "件\r\n";
                        if (ex.InnerException == null)
                        {
                            log += tmpcnt.ToString() + "件目　," + (string)row["CustomerName"] + 
                                ',' + (string)row["Mail"] + ',' +
                                DateTime.Now.ToString("HH:mm:ss") + ",送信失敗," + ex.Message + "\r\n";
                            // The message box is shown from the send thread and blocks it until
                            // dismissed, so the finally block and the log write wait for the user.
                            MessageBox.Show( tmpcnt.ToString() + "件目\r\n" + ex.Message + "\r\n送信を中止します。", "送信エラー");
                        }
                        else
                        {
                            log += tmpcnt.ToString() + "件目　," + (string)row["CustomerName"] + 
                                ',' + (string)row["Mail"] + ',' +
                                DateTime.Now.ToString("HH:mm:ss") + ",送信失敗," + ex.Message + ex.InnerException.Message + "\r\n";
                            MessageBox.Show( tmpcnt.ToString() + "件目\r\n" + ex.Message + "\r\n送信を中止します。" + ex.InnerException.Message, "送信エラー");
                        }

                        int sendNo = (listView1.Items.Count) -sendOK;
                        log +=  "\r\n未送信" + sendNo.ToString() + "件 / " + listView1.Items.Count.ToString() + "件";
                        break;
                    }
                    finally
                    {
                        // Each message and its client are disposed whether it was sent, failed or
                        // ended the run.
                        if (mm != null)
                        {
                            mm.Dispose();
                        }
                        if (client != null)
                        {
                            client.Dispose();
                        }
                    }
                }
            }

            // A stopped run, whether cancelled or broken off by an error, closes the progress form
            // without writing the summary lines below.
            if (stop)
            {
                sf.Close();
            }
            main.mailsend = false;
            // 送信完了
            if (  ! stop)
            {
                sf.Close();
                // With failures, successes are counted as sendOK - sendNG, and sendOK equals the
                // number of rows processed. Example: 10 rows with 3 failures log "7件…,送信完了" and
                // "3件/10件,未送信".
                if (sendNG > 0)
                {
                    int tmpSendOk = sendOK - sendNG;
                    log += tmpSendOk.ToString() + "件" + DateTime.Now.ToString() + ",送信完了\r\n";
                    log += sendNG.ToString() + "件/" + sendOK.ToString() + "件,未送信\r\n";
                    MessageBox.Show("送信完了\n" + sendOK.ToString() + "件中、"+sendNG.ToString()+ "件が送信エラーにより未送信です。\r\n設定をご確認下さい。","送信完了");
                }
                else if (sendNG == 0)
                {
                    log += sendOK.ToString() + "件" + DateTime.Now.ToString() + ",送信完了\r\n";
                    MessageBox.Show(sendOK.ToString() + "件送信完了", "送信完了");
                }
            }

            //送信状況ログ保存処理
            if (sendlog == true)
            {
                // The log is written once, at the end of the run, in Shift_JIS, overwriting any
                // existing file. A run that is still sleeping in a pause writes nothing until it
                // finishes.
                var sw = new StreamWriter(logFilename, false, Encoding.GetEncoding("shift_jis"));
                sw.Write(log);
                sw.Close();
            }
        }

        /// <summary>
        /// Logs in to the POP server and quits, returning true only when both the USER and PASS
        /// replies start with "+OK". Each reply is taken from a single Read of at most 256 bytes,
        /// and commands end with a bare LF. Encoding.ASCII turns any non-ASCII character in the ID
        /// or password into "?". The TcpClient is created outside the try, so a failed connection
        /// throws to the caller, while errors after connecting return false.
        /// </summary>
        private bool popbeforesmtp()
        {
            string user = string.Empty;
            string pass = string.Empty;

            var tcpc = new TcpClient(POP_Server, POP_Port);
            tcpc.ReceiveTimeout = TIMEOUT;
            tcpc.SendTimeout = TIMEOUT * 5;

            user = "USER " + UseID + "\n";
            pass = "PASS " + Password + "\n";

            Byte[] sendUser = Encoding.ASCII.GetBytes(user);
            Byte[] sendPass = Encoding.ASCII.GetBytes(pass);
            Byte[] sendQuit = Encoding.ASCII.GetBytes("QUIT\n");

            try
            {
                using (var ns = tcpc.GetStream() )
                {
                    Byte[] rcvBuffer = new Byte[256];
                    string response = string.Empty;

                    // The server greeting is read and discarded before USER is sent.
                    int rcvMsg = ns.Read(rcvBuffer, 0, rcvBuffer.Length);

                    ns.Write(sendUser, 0, sendUser.Length);
                    rcvMsg = ns.Read(rcvBuffer, 0, rcvBuffer.Length);
                    response = Encoding.ASCII.GetString(rcvBuffer, 0, rcvMsg);
                    if (!response.StartsWith("+OK"))
                    {
                        tcpc.Close();
                        return false;
                    }

                    ns.Write(sendPass, 0, sendPass.Length);
                    rcvMsg = ns.Read(rcvBuffer, 0, rcvBuffer.Length);
                    response = string.Empty;
                    response = Encoding.ASCII.GetString(rcvBuffer, 0, rcvMsg);
                    if (!response.StartsWith("+OK"))
                    {
                        tcpc.Close();
                        return false;
                    }

                    // The QUIT reply is not read. Leaving the using block disposes the stream, and
                    // then the client is closed.
                    ns.Write(sendQuit, 0, sendQuit.Length);
                }
                tcpc.Close();
                return true;
            }
            catch
            {
                // Any exception after connecting, such as a receive timeout after TIMEOUT
                // milliseconds, gives false.
                return false;
            }
        }
        
        //**********************************************************************
        //
        //        Subroutine      :button_exit_Click
        //        Function        :「終了」ボタンイベント
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void button_exit_Click(object sender, EventArgs e)
        {
            // Closing goes through MailForm_FormClosing, which may cancel the close to offer
            // saving the draft.
            Close();
        }

        //**********************************************************************
        //
        //        Subroutine      :button_insert_Click
        //        Function        :「差し込み」ボタンイベント
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void button_insert_Click(object sender, EventArgs e)
        {
            // The placeholder picker is placed just above the insert button, in screen
            // coordinates, with the button's width.
            var mf = new MargeForm();
            Point pt = splitContainer1.Panel2.PointToScreen(button_insert.Location);
            pt.Y -= mf.Size.Height;
            mf.Location = pt;
            mf.Width = button_insert.Width;
            if (mf.ShowDialog() == DialogResult.OK)
            {
                // The chosen name is wrapped in percent signs and pasted at the caret, replacing
                // any selection. change_insertstring later substitutes only the exact tokens it
                // lists.
                textBox_body.Paste("%" + mf.SelectText + "%");
            }
        }

        //**********************************************************************
        //
        //        Subroutine      :button_wrap_Click
        //        Function        :「折り返し改行」ボタンイベント
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void button_wrap_Click(object sender, EventArgs e)
        {
            // Rebuilds the body line by line. Repeated WrapCheck calls cut each non-empty line
            // into dest until no break point remains, then the rest of the line is appended. Lines
            // are rejoined with CRLF, and replacing Text fires TextChanged, which marks the mail
            // changed.
            var result = "";
            // 改行単位で処理。
            for (int j = 0; j < textBox_body.Lines.Length; j++)
            {
                string src = textBox_body.Lines[j];
                string dest = "";
                if (!string.IsNullOrEmpty(src))
                {
                    // Each true result means WrapCheck moved one wrapped line plus CRLF into dest
                    // and shortened src. It returns false once src fits or has no usable break
                    // point.
                    while (WrapCheck(ref src, ref dest)){}
                    dest += src;
                    if (j < textBox_body.Lines.Length - 1)
                    {
                        dest += "\r\n";
                    }
                    else
                    {
                        // On the last line a trailing CRLF is added only when the original text
                        // ends with LF and the unwrapped tail is at least 2 characters long.
                        if (src.Length >= 2 && textBox_body.Text.Substring(textBox_body.Text.Length - 1, 1) == "\n")
                        {
                            dest += "\r\n";
                        }
                    }
                }
                else
                {
                    // Empty lines are kept as bare CRLFs, except an empty last line, which adds
                    // nothing.
                    if (j < textBox_body.Lines.Length - 1)
                    {
                        dest += "\r\n";
                    }
                }
                result = result + dest;
            }
            textBox_body.Text = result;
        }
        //**********************************************************************
        //
        //        Function        :WrapCheck
        //        Function        :改行位置評価
        //        Inputs          :sourceText 評価する文字 text 出力する文字
        //        Outputs         :true:改行位置で改行を入れきえたがまだ改行する位置がある
        //                         false:改行位置に達したたたは改行の必要無し
        //        Other           :なし
        //
        //**********************************************************************
        private bool WrapCheck(ref string sourceText,ref string text)
        {
            // Characters in this list count as one column and every other character as two,
            // including unlisted ones such as tab or accented Latin letters.
            const string HANKAKU = "｡｢｣､･ｦｧｨｩｪｫｬｭｮｯｰｱｲｳｴｵｶｷｸｹｺｻｼｽｾｿﾀﾁﾂﾃﾄﾅﾆﾇﾈﾉﾊﾋﾌﾍﾎﾏﾐﾑﾒﾓﾔﾕﾖﾗﾘﾙﾚﾛﾜﾝﾞﾟ!#$%&\'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~ ";
            bool result = false;
            // 改行の挿入位置を求める。
            string befstr = "";
            // len is the running column width. rgist is the last index where a new line may start,
            // or -1 if none has been found yet.
            int len = 0;
            int rgist = -1;
            for (int i = 0; i < sourceText.Length; i++)
            {
                string str = sourceText.Substring(i, 1);
                bool hankaku = HANKAKU.IndexOf( str) != -1;
                bool befhankaku = true;
                if (!string.IsNullOrEmpty(befstr))
                {
                    befhankaku = HANKAKU.IndexOf(befstr) != -1;
                    // A break is allowed before a non-space half-width character that follows a
                    // space, that is, at the start of a word.
                    if (str != " " && befstr == " " && hankaku != false)
                    {
                        rgist = i;
                    }
                    else if (str != " " && befstr != " " && hankaku != befhankaku)
                    {
                        // A break is also allowed where the width class changes between two
                        // non-space characters, for example between a Latin letter and a kanji.
                        rgist = i;
                    }
                }
                len += ( hankaku ? 1 : 2 );
                befstr = str;

                // Once the width reaches the limit, the text before rgist moves to the output.
                // With the default 73, a run of 37 two-column characters reaches 74 at index 36,
                // so rgist is 36 and the line keeps 36 characters (72 columns). When no break
                // point exists yet, scanning goes on and the line breaks at the next point found,
                // so it ends up longer than the limit. A run of half-width letters with no space
                // or class change is never broken.
                if (len >= this.WrapColumnPosition)
                {
                    // At the limit, a break goes right before the current character when it and
                    // the previous one are both two-column. befhankaku still holds the previous
                    // character's class here.
                    if (! string.IsNullOrEmpty(befstr) && !hankaku && !befhankaku)
                    {
                        rgist = i;
                    }
                    if (rgist != -1)
                    {
                        text = text + sourceText.Substring(0, rgist);
                        // One trailing space before the break is dropped, so a break at a word
                        // boundary does not leave a space at the end of the line.
                        if (text.Substring(text.Length - 1, 1) == " ")
                        {
                            text = text.Remove(text.Length - 1);
                        }
                        text = text + "\r\n";
                        if (sourceText.Length - rgist > 0)
                        {
                            sourceText = sourceText.Substring(rgist, sourceText.Length - rgist);
                        }
                        else
                        {
                            sourceText = "";
                        }
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }


        //**********************************************************************
        //
        //        Subroutine      :button_preview_Click
        //        Function        :「プレビュー」ボタンイベント
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void button_preview_Click(object sender, EventArgs e)
        {
            // Placeholders are filled from the last dataset row that passes the send filter. With
            // no such row, the body is shown with its placeholders untouched. The preview panel
            // then replaces the editor until button_close_Click swaps them back.
            textBox_preview.Text = "【件名】\r\n";
            textBox_preview.Text += textBox_subject.Text + "\r\n";
            textBox_preview.Text += "【本文】\r\n";
            string text = textBox_body.Text;
            DataRow row = null;
            foreach (DataRow tmp in _dataset.CRM.Rows)
            {
                if ((bool)tmp["HopeMail"] && ((string)tmp["Mail"]).Trim() != string.Empty)
                {
                    row = tmp;
                }
            }
            if (row != null)
            {
                text = change_insertstring(textBox_body.Text, row);
            }
            textBox_preview.Text += text;
            splitContainer1.Visible = false;
            panel1.Visible = true;
        }


        //**********************************************************************
        //
        //        Subroutine      :button_check_Click
        //        Function        :「送信チェック」ボタンイベント
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void button_check_Click(object sender, EventArgs e)
        {
            // 機種依存文字チェック
            const  string kishu = "①②③④⑤⑥⑦⑧⑨⑩⑪⑫⑬⑭⑮⑯⑰⑱⑲⑳ⅠⅡⅢⅣⅤⅥⅦⅧⅨⅩ㍉㌔㌢㍍㌘㌧㌃㌶㍑㍗㌍㌦㌣㌫㍊㌻㎜㎝㎞㎎㎏㏄㎡㍻〝〟№㏍℡㊤㊥㊦㊧㊨㈱㈲㈹㍾㍽㍼≒≡∫∮∑√⊥∠∟⊿∵∩∪";
            // 半角カタカナチェック
            const string hankaku = "｡｢｣､･ｦｧｨｩｪｫｬｭｮｯｰｱｲｳｴｵｶｷｸｹｺｻｼｽｾｿﾀﾁﾂﾃﾄﾅﾆﾇﾈﾉﾊﾋﾌﾍﾎﾏﾐﾑﾒﾓﾔﾕﾖﾗﾘﾙﾚﾛﾜﾝﾞﾟ";
            
            // Collects one warning line for each table that matches in the subject or body and
            // shows them together. When nothing matches, a single all-clear message is shown
            // instead.
            string sendMessage = "";
            // 件名
            if (SearchAnyChar(textBox_subject.Text, kishu) != -1)
            {
                sendMessage += "件名に機種依存文字が含まれています。\n";
            }
            // This table holds only half-width katakana and punctuation, so plain ASCII text does
            // not trigger the warning.
            if (SearchAnyChar(textBox_subject.Text, hankaku) != -1)
            {
                sendMessage += "件名に半角文字が含まれています。\n";
            }

            // 本文
            if (SearchAnyChar(textBox_body.Text, kishu) != -1)
            {
                sendMessage += "本文に機種依存文字が含まれています。\n";
            }
            if (SearchAnyChar(textBox_body.Text, hankaku) != -1)
            {
                sendMessage += "本文に半角文字が含まれています。\n";
            }

            if (sendMessage.Length > 0)
            {
                MessageBox.Show(sendMessage);
                return;
            }
            MessageBox.Show("問題ありません。");
        }

        //**********************************************************************
        //
        //        Function        :SearchAnyChar
        //        Function        :文字チェック
        //        Inputs          :text　入力文字 check チェックする文字列
        //        Outputs         :-1 見つからなかった
        //        Other           :なし
        //
        //**********************************************************************
        private int SearchAnyChar(string text, string check)
        {
            // Returns the index in check of the first table character that appears anywhere in
            // text, not a position in text. Callers only compare the result with -1. Empty text or
            // an empty table gives -1.
            for (int i = 0,max = check.Length ;i < max; i++)
            {
                int index = text.IndexOf(check[i]);
                if (index != -1)
                {
                    return i;
                }
            }
            return -1;
        }


        //**********************************************************************
        //
        //        Subroutine      :button_close_Click
        //        Function        :「プレビューを閉じる」ボタンイベント
        //        Inputs          :sender：オブジェクト e：イベント情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private void button_close_Click(object sender, EventArgs e)
        {
            // Reverses button_preview_Click's swap and returns to the editor.
            panel1.Visible = false;
            splitContainer1.Visible = true;
        }
        #endregion //EventProcedure

        #region Function
        //**********************************************************************
        //
        //        Function        :change_insertstring
        //        Function        :置換処理
        //        Inputs          :text:置換元テキスト row:データ行情報
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private string change_insertstring(string text,DataRow row)
        {
            // Each %token% is replaced wherever it appears in the text. Every column is read and
            // cast to string whether or not its token appears, so a DBNull in any of them throws
            // InvalidCastException. Tokens not listed here stay in the output as typed. Example:
            // "%名前%" with CustomerName "X" and an empty honorific becomes "X様".
            text = text.Replace("%名前%", GetName(row, "CustomerName", "Honorifics"));
            text = text.Replace("%郵便番号%", (string)row["Post"]);
            text = text.Replace("%フリガナ%", (string)row["Kana"]);
            text = text.Replace("%住所１%", (string)row["Address1"]);
            text = text.Replace("%住所２%", (string)row["Address2"]);
            text = text.Replace("%電話１%", (string)row["Tel1"]);
            text = text.Replace("%電話２%", (string)row["Tel2"]);
            text = text.Replace("%FAX%", (string)row["Fax"]);
            text = text.Replace("%携帯%", (string)row["Phone"]);
            text = text.Replace("%メール１%", (string)row["Mail1"]);
            text = text.Replace("%メール２%", (string)row["Mail2"]);
            text = text.Replace("%URL%", (string)row["Url"]);
            text = text.Replace("%生年月日%", (string)row["Birthday"]);
            text = text.Replace("%登録・更新日%", (string)row["UpdateDate"]);
            text = text.Replace("%会社名%", (string)row["CompanyName"]);
            text = text.Replace("%会社名フリガナ%", (string)row["CompanyKana"]);
            text = text.Replace("%会社郵便番号%", (string)row["CompanyPost"]);
            text = text.Replace("%会社住所１%", (string)row["CompanyAddress1"]);
            text = text.Replace("%会社住所２%", (string)row["CompanyAddress2"]);
            text = text.Replace("%会社電話１%", (string)row["CompanyTEL1"]);
            text = text.Replace("%会社電話２%", (string)row["CompanyTEL2"]);
            text = text.Replace("%会社FAX%", (string)row["CompanyFAX"]);
            text = text.Replace("%会社携帯%", (string)row["CompanyPhone"]);
            text = text.Replace("%会社メール１%", (string)row["CompanyMail1"]);
            text = text.Replace("%会社メール２%", (string)row["CompanyMail2"]);
            text = text.Replace("%会社URL%", (string)row["CompanyURL"]);
            return text;
        }

        //**********************************************************************
        //
        //        Function        :GetName
        //        Function        :お名前の取得処理
        //        Inputs          :row:データ行情報 Key1:名前列 Key2:敬称列
        //        Outputs         :なし
        //        Other           :なし
        //
        //**********************************************************************
        private static string GetName(DataRow row, string Key1, string Key2)
        {
            // A non-empty name gets its honorific appended, or 様 when the honorific is empty or
            // cannot be cast, since a DBNull lands in the catch. An empty name is returned as is,
            // with no honorific. A DBNull name throws from the cast above the try.
            string text = (string)row[Key1];
            if (text != "")
            {
                try
                {
                    string honorifics = (string)row[Key2];
                    if (honorifics == "")
                    {
                        text += "様";
                    }
                    else
                    {
                        text += honorifics;
                    }
                }
                catch
                {
                    text += "様";
                }
            }
            return text;
        }
        #endregion //Function

        /// <summary>
        /// The hover handlers swap each toolbar control's image for its alternate resource on enter
        /// and restore the normal image on leave. The designer wires them in pairs.
        /// </summary>
        private void label2_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = Resources.btn_Mail2;
        }

        private void button_open_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).Image = Resources.btn_Open2;
        }

        private void button_save_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).Image = Resources.btn_Save2;
        }

        private void button_send_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).Image = Resources.btn_Send2;
        }

        private void button_exit_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).Image = Resources.btn_Return2;
        }

        private void label2_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = Resources.btn_Mail;
        }

        private void button_open_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).Image = Resources.btn_Open;
        }

        private void button_save_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).Image = Resources.btn_Save;
        }

        private void button_send_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).Image = Resources.btn_Send;
        }

        private void button_exit_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).Image = Resources.btn_Return;
        }

        private void MailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // changemail is set by any edit to the subject or body, including loading a draft, and
            // cleared when the draft is saved.
            if (changemail)
            {
                // Yes cancels this close and opens the save dialog, so the form stays open even
                // after the draft is saved. No lets the close go ahead and the edits are lost.
                // Cancel keeps the form open.
                DialogResult result = MessageBox.Show("メールは保存されていません。下書きに保存しますか？", "確認", MessageBoxButtons.YesNoCancel);
                if( result == DialogResult.Cancel )
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    e.Cancel = true;
                    this.button_save_Click(sender, e);
                }
            }
        }

        private void textBox_body_TextChanged(object sender, EventArgs e)
        {
            changemail = true;
        }

        private void textBox_subject_TextChanged(object sender, EventArgs e)
        {
            changemail = true;
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 必要なデザイナ変数です
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_subject;
        private System.Windows.Forms.TextBox textBox_body;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button button_insert;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.Button button_send;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_check;
        private System.Windows.Forms.Button button_preview;
        private System.Windows.Forms.Button button_wrap;
        /// <summary>
        /// A fixed-width ruler in the body's font and width. Its "}" mark sits at column 73, the
        /// wrap limit WrapCheck uses.
        /// </summary>
        private System.Windows.Forms.Label label_ruler;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.TextBox textBox_preview;
        /// <summary>
        /// MailForm_Load copies whatever this holds at load time. Later changes to it are not seen
        /// by the preview or Send.
        /// </summary>
        public CRMDataSet crmDataSet1;
        private Label label3;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailForm));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_subject = new System.Windows.Forms.TextBox();
            this.textBox_body = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.button_insert = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.button_exit = new System.Windows.Forms.Button();
            this.button_send = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_open = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label_ruler = new System.Windows.Forms.Label();
            this.button_check = new System.Windows.Forms.Button();
            this.button_preview = new System.Windows.Forms.Button();
            this.button_wrap = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_preview = new System.Windows.Forms.TextBox();
            this.button_close = new System.Windows.Forms.Button();
            this.crmDataSet1 = new CRM.CRMDataSet();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "件名";
            // 
            // textBox_subject
            // 
            this.textBox_subject.Location = new System.Drawing.Point(49, 14);
            this.textBox_subject.Name = "textBox_subject";
            this.textBox_subject.Size = new System.Drawing.Size(458, 19);
            this.textBox_subject.TabIndex = 1;
            this.textBox_subject.TextChanged += new System.EventHandler(this.textBox_subject_TextChanged);
            // 
            // textBox_body
            // 
            this.textBox_body.AcceptsReturn = true;
            this.textBox_body.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_body.Location = new System.Drawing.Point(16, 63);
            this.textBox_body.Multiline = true;
            this.textBox_body.Name = "textBox_body";
            this.textBox_body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_body.Size = new System.Drawing.Size(491, 320);
            this.textBox_body.TabIndex = 3;
            this.textBox_body.TextChanged += new System.EventHandler(this.textBox_body_TextChanged);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.Location = new System.Drawing.Point(513, 14);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(141, 369);
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名前";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "敬称";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 40;
            // 
            // button_insert
            // 
            this.button_insert.Location = new System.Drawing.Point(16, 389);
            this.button_insert.Name = "button_insert";
            this.button_insert.Size = new System.Drawing.Size(110, 30);
            this.button_insert.TabIndex = 5;
            this.button_insert.Text = "差し込みリスト";
            this.button_insert.UseVisualStyleBackColor = true;
            this.button_insert.Click += new System.EventHandler(this.button_insert_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.button_exit);
            this.splitContainer1.Panel1.Controls.Add(this.button_send);
            this.splitContainer1.Panel1.Controls.Add(this.button_save);
            this.splitContainer1.Panel1.Controls.Add(this.button_open);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label_ruler);
            this.splitContainer1.Panel2.Controls.Add(this.textBox_subject);
            this.splitContainer1.Panel2.Controls.Add(this.button_check);
            this.splitContainer1.Panel2.Controls.Add(this.button_preview);
            this.splitContainer1.Panel2.Controls.Add(this.button_wrap);
            this.splitContainer1.Panel2.Controls.Add(this.button_insert);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.listView1);
            this.splitContainer1.Panel2.Controls.Add(this.textBox_body);
            this.splitContainer1.Size = new System.Drawing.Size(668, 538);
            this.splitContainer1.SplitterDistance = 93;
            this.splitContainer1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Image = global::CRM.Properties.Resources.btn_Mail;
            this.label2.Location = new System.Drawing.Point(16, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 63);
            this.label2.TabIndex = 0;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.MouseLeave += new System.EventHandler(this.label2_MouseLeave);
            this.label2.MouseEnter += new System.EventHandler(this.label2_MouseEnter);
            // 
            // button_exit
            // 
            this.button_exit.Image = global::CRM.Properties.Resources.btn_Return;
            this.button_exit.Location = new System.Drawing.Point(344, 16);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(75, 63);
            this.button_exit.TabIndex = 4;
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.MouseLeave += new System.EventHandler(this.button_exit_MouseLeave);
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            this.button_exit.MouseEnter += new System.EventHandler(this.button_exit_MouseEnter);
            // 
            // button_send
            // 
            this.button_send.Image = global::CRM.Properties.Resources.btn_Send;
            this.button_send.Location = new System.Drawing.Point(264, 16);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(75, 63);
            this.button_send.TabIndex = 3;
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.MouseLeave += new System.EventHandler(this.button_send_MouseLeave);
            this.button_send.Click += new System.EventHandler(this.button_send_Click);
            this.button_send.MouseEnter += new System.EventHandler(this.button_send_MouseEnter);
            // 
            // button_save
            // 
            this.button_save.Image = global::CRM.Properties.Resources.btn_Save;
            this.button_save.Location = new System.Drawing.Point(184, 16);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 63);
            this.button_save.TabIndex = 2;
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.MouseLeave += new System.EventHandler(this.button_save_MouseLeave);
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            this.button_save.MouseEnter += new System.EventHandler(this.button_save_MouseEnter);
            // 
            // button_open
            // 
            this.button_open.Image = global::CRM.Properties.Resources.btn_Open;
            this.button_open.Location = new System.Drawing.Point(104, 16);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(75, 63);
            this.button_open.TabIndex = 1;
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.MouseLeave += new System.EventHandler(this.button_open_MouseLeave);
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            this.button_open.MouseEnter += new System.EventHandler(this.button_open_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(520, 384);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "0件の送信先があります。";
            // 
            // label_ruler
            // 
            this.label_ruler.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label_ruler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ruler.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_ruler.Location = new System.Drawing.Point(16, 48);
            this.label_ruler.Name = "label_ruler";
            this.label_ruler.Size = new System.Drawing.Size(491, 16);
            this.label_ruler.TabIndex = 2;
            this.label_ruler.Text = "----+----1----+----2----+----3----+----4----+----5----+----6----+----7--}-+----8";
            this.label_ruler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_check
            // 
            this.button_check.Location = new System.Drawing.Point(364, 389);
            this.button_check.Name = "button_check";
            this.button_check.Size = new System.Drawing.Size(110, 30);
            this.button_check.TabIndex = 8;
            this.button_check.Text = "送信チェック";
            this.button_check.UseVisualStyleBackColor = true;
            this.button_check.Click += new System.EventHandler(this.button_check_Click);
            // 
            // button_preview
            // 
            this.button_preview.Location = new System.Drawing.Point(248, 389);
            this.button_preview.Name = "button_preview";
            this.button_preview.Size = new System.Drawing.Size(110, 30);
            this.button_preview.TabIndex = 7;
            this.button_preview.Text = "プレビュー";
            this.button_preview.UseVisualStyleBackColor = true;
            this.button_preview.Click += new System.EventHandler(this.button_preview_Click);
            // 
            // button_wrap
            // 
            this.button_wrap.Location = new System.Drawing.Point(132, 389);
            this.button_wrap.Name = "button_wrap";
            this.button_wrap.Size = new System.Drawing.Size(110, 30);
            this.button_wrap.TabIndex = 6;
            this.button_wrap.Text = "折り返し改行挿入";
            this.button_wrap.UseVisualStyleBackColor = true;
            this.button_wrap.Click += new System.EventHandler(this.button_wrap_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox_preview);
            this.panel1.Controls.Add(this.button_close);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(668, 536);
            this.panel1.TabIndex = 0;
            this.panel1.Visible = false;
            // 
            // textBox_preview
            // 
            this.textBox_preview.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_preview.Location = new System.Drawing.Point(32, 16);
            this.textBox_preview.Multiline = true;
            this.textBox_preview.Name = "textBox_preview";
            this.textBox_preview.ReadOnly = true;
            this.textBox_preview.Size = new System.Drawing.Size(610, 472);
            this.textBox_preview.TabIndex = 0;
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(512, 504);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(130, 23);
            this.button_close.TabIndex = 0;
            this.button_close.Text = "プレビューを閉じる";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // crmDataSet1
            // 
            this.crmDataSet1.DataSetName = "CRMDataSet";
            this.crmDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // MailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 538);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一斉メール作成";
            this.Load += new System.EventHandler(this.MailForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MailForm_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
