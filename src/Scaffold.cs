// Temporary placeholders for the types the first commit lacks, so that the whole of src/ builds
// while the gap issues land. Each issue deletes here the types it implements; the file is
// removed when the last one lands.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CRM
{
    public class SearchGridView : DataGridView
    {
        public int Kind, Kind2, AndOr, Val, Val2;
        public string SelectItem, SelectItem2, SearchStr, SearchStr2;
        public CustomerDataControl CDC;
        public int SearchUp(int last) { return -1; }
        public int SearchDown(int first) { return -1; }
    }
    public class CustomerAddressTabControl : TabControl
    {
        public CustomerDataControl datacontrol;
        public CustomerData TabGetData() { return new CustomerData(); }
        public void TabSetData(CustomerData data) { }
        public string GetTEL1() { return ""; }
        public string GetMail1() { return ""; }
    }
    public class EnvForm : Form { }
    public class FaxForm : Form { public int nSelect; }
    public class FaxEditForm : Form
    {
        public int nSelect;
        public CRMDataSet crmDataSet1;
        public int CurrentRow;
        public MyCompanyData myCompanyData;
    }
    public class MyCompanyForm : Form { public MyCompanyData _myCompanyData { get; set; } }
    public class ExportForm : Form { public DataGridView datagrid; }
    public class MailSendForm : Form { public int Min, Max, Value; public MailForm mailform; }
    public class MargeForm : Form { public string SelectText; }
}

namespace RemoteTranceObject
{
    public class ServiceClass : MarshalByRefObject
    {
        public delegate void CallEventHandler(ServiceClassoEventArg e);
        public event CallEventHandler OnTrance;
        [Serializable]
        public class ServiceClassoEventArg
        {
            public string CompanyCode, CompanyNeme, CompanyPost, CompanyAddress1, CompanyAddress2, CompanyTEL, CompanyFAX;
        }
    }
}
