/*
 * Loads Key=value settings into this dialog's controls and, on OK, writes them back. EnvForm_Load
 * splits each line at its first '=' into the values dictionary, then Get and GetNumber look keys
 * up with per-field defaults. btn_OK_Click rewrites the whole file from the controls, so any key
 * this form does not show is dropped. The key strings in load and save must match exactly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// 設定: writes ts.SETTING as Key=value lines, read by MailForm_Load and CustomerDataControl.DrawQR.
    /// </summary>
    public partial class EnvForm : Form
    {
        private TextSerialize ts = new TextSerialize();
        private Dictionary<string, string> values = new Dictionary<string, string>();

        public EnvForm()
        {
            InitializeComponent();
        }

        private void EnvForm_Load(object sender, EventArgs e)
        {
            if (File.Exists(ts.SETTING))
            {
                foreach (string line in File.ReadAllLines(ts.SETTING))
                {
                    int i = line.IndexOf('=');
                    // Lines with no '=' or a leading '=' are skipped, and the value may itself
                    // contain '='. For example, "Name=a=b" gives key "Name" and value "a=b". A
                    // repeated key keeps its last line.
                    if (i > 0)
                    {
                        values[line.Substring(0, i)] = line.Substring(i + 1);
                    }
                }
            }
            textBox_Name.Text = Get("Name", "");
            textBox_Address.Text = Get("Address", "");
            textBox_SMTPServer.Text = Get("SMTP Server", "");
            // A missing or unparsable number falls back to the default. A stored number outside
            // the control's Minimum..Maximum makes setting Value throw.
            numericUpDown_SMTPPort.Value = GetNumber("SMTP Port", 25);
            textBox_POPServer.Text = Get("POP Server", "");
            numericUpDown_POPPort.Value = GetNumber("POP Port", 110);
            textBox_UserID.Text = Get("UserID", "");
            textBox_PassWord.Text = Get("PassWord", "");
            // The readers turn a flag off only for the text "False".
            checkBox_POP.Checked = Get("POP before SMTP", "False") != "False";
            checkBox_SSL.Checked = Get("SSL", "True") != "False";
            checkBox_SendTime.Checked = Get("SendTimeSetting", "True") != "False";
            numericUpDown_SendNumber.Value = GetNumber("SendCountnumber", 50);
            numericUpDown_SendSection.Value = GetNumber("SendCountsection", 10);
            // Only "sbau" selects index 1. Any other text, or no key, selects 0, which saving
            // writes as "docomo".
            comboBox_QR.SelectedIndex = Get("QR Career", "") == "sbau" ? 1 : 0;
        }

        private string Get(string key, string def)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : def;
        }

        private decimal GetNumber(string key, decimal def)
        {
            decimal value;
            return decimal.TryParse(Get(key, ""), out value) ? value : def;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Creating the folder first lets the first save succeed; the false argument overwrites
            // the old file.
            Directory.CreateDirectory(Path.GetDirectoryName(ts.SETTING));
            using (var sw = new StreamWriter(ts.SETTING, false))
            {
                sw.WriteLine("Name=" + textBox_Name.Text);
                sw.WriteLine("Address=" + textBox_Address.Text);
                sw.WriteLine("SMTP Server=" + textBox_SMTPServer.Text);
                sw.WriteLine("SMTP Port=" + numericUpDown_SMTPPort.Value);
                sw.WriteLine("POP Server=" + textBox_POPServer.Text);
                sw.WriteLine("POP Port=" + numericUpDown_POPPort.Value);
                sw.WriteLine("UserID=" + textBox_UserID.Text);
                sw.WriteLine("PassWord=" + textBox_PassWord.Text);
                // bool converts to "True" or "False", the exact text the load check compares
                // against.
                sw.WriteLine("POP before SMTP=" + checkBox_POP.Checked);
                sw.WriteLine("SSL=" + checkBox_SSL.Checked);
                sw.WriteLine("SendTimeSetting=" + checkBox_SendTime.Checked);
                sw.WriteLine("SendCountnumber=" + numericUpDown_SendNumber.Value);
                sw.WriteLine("SendCountsection=" + numericUpDown_SendSection.Value);
                sw.WriteLine("QR Career=" + (comboBox_QR.SelectedIndex == 1 ? "sbau" : "docomo"));
            }
        }
    }
}
