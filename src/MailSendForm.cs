using System;
using System.Threading;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// 送信状況: progress of MailForm.Send; 中止 sets mailform.canceled.
    /// Send creates and drives this form from a worker thread that runs no message loop, so Show
    /// runs the form on a thread of its own and the members below pass their work to it.
    /// </summary>
    public partial class MailSendForm : Form
    {
        public MailForm mailform;
        private ManualResetEvent shown = new ManualResetEvent(false);

        public MailSendForm()
        {
            InitializeComponent();
        }

        public int Min
        {
            set { Run(delegate { progressBar1.Minimum = value; }); }
        }

        public int Max
        {
            set { Run(delegate { progressBar1.Maximum = value; }); }
        }

        public int Value
        {
            set
            {
                Run(delegate
                {
                    progressBar1.Value = Math.Min(value, progressBar1.Maximum);
                    label1.Text = value + " / " + progressBar1.Maximum + " 件目を送信中です。";
                });
            }
        }

        public new void Show(IWin32Window owner)
        {
            var thread = new Thread(delegate() { Application.Run(this); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            shown.WaitOne();
        }

        public new void Close()
        {
            Run(base.Close);
        }

        private void Run(MethodInvoker method)
        {
            if (InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }

        private void MailSendForm_Shown(object sender, EventArgs e)
        {
            shown.Set();
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            // Send checks the flag before each message, so the one being sent still finishes.
            mailform.canceled = true;
            btn_Stop.Enabled = false;
        }
    }
}
