// Temporary placeholders for the types the first commit lacks, so that the whole of src/ builds
// while the gap issues land. Each issue deletes here the types it implements; the file is
// removed when the last one lands.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CRM
{
    public class EnvForm : Form { }
    public class MyCompanyForm : Form { public MyCompanyData _myCompanyData { get; set; } }
    public class ExportForm : Form { public DataGridView datagrid; }
    public class MailSendForm : Form { public int Min, Max, Value; public MailForm mailform; }
    public class MargeForm : Form { public string SelectText; }
}
