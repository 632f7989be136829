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
    public class LayoutInfo
    {
        public List<LayoutGroup> GroupList = new List<LayoutGroup>();
        public void Load() { }
        public void Save(string groupName, LayoutBlock block) { }
        public LayoutBlock FindBlock(string group, string block) { return null; }
        public LayoutBlock GetDefaultBlockData(string group, string block) { return null; }
    }
}

namespace IDJet
{
    public class LayoutData
    {
        public SizeF LabelSize;
        public List<BaseObj> BackDataList = new List<BaseObj>(), AtenaDataList = new List<BaseObj>(), UserDataList = new List<BaseObj>();
        public void DrawLabel(Graphics g, RectangleF rect, RectangleF margins, bool print) { }
        public BaseObj SearchObj(string dataName, bool senderData) { return null; }
        public void ReplaceObj(BaseObj obj) { }
        public BaseObj SelectObj(float x, float y) { return null; }
    }
    public class BaseObj
    {
        public RectangleF Position;
        public string DrawText;
        public string DataName { get; set; }
        public bool bSenderData, Enable;
        public RectangleF GetFrameRect() { return Position; }
        public string ParamGet() { return ""; }
    }
    public class BackBmpObj : BaseObj { public BackBmpObj(string[] p) { } }
    public class ZipObj : BaseObj { public ZipObj(string[] p) { } public int ZipPrintMode; }
    public class AddrObj : BaseObj { public AddrObj(string[] p) { } }
    public class NameObj : BaseObj
    {
        public NameObj(string[] p) { }
        public List<string> JointNames;
        public bool bCompanyData;
        public string CompanyName, DivisionName, PositionName;
    }
    public class InfoObj : BaseObj
    {
        public InfoObj(string[] p) { }
        public int FontSize, FontSizeMax;
        public string FontName = "";
        public FontStyle FonyStyle;
    }
    public class ImageObj : BaseObj { public ImageObj(string fileName) { } public Image Image; }
    public static class Utils
    {
        public static int CheckHandle(PointF pt, RectangleF rect, int style) { return -1; }
        public static Cursor GetCursors(int handle) { return Cursors.Default; }
        public static void DrawSelectoon(Graphics g, RectangleF frame, int style) { }
    }
    public class ZipProperty : Form { public ZipObj SelObj; }
    public class AddressProperty : Form { public AddrObj SelObj; }
    public class TextProperty : Form { public NameObj SelObj; }
    public class LayoutForm : Form { public CRM.LayoutInfo LayInfo; public string selectGroup, selectBlock; }
}
