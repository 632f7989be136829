/*
 * Copies the fourteen fields of _myCompanyData into the text boxes when the form loads, and copies
 * the boxes back into that same object when OK is clicked. A caller must assign _myCompanyData
 * before the form is shown, because the load handler reads it then. The edits land in the caller's
 * object itself, since the field holds a reference and no copy is made.
 */
using System;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// 自社情報: edits the MyCompanyData it is given; the caller saves it on OK.
    /// </summary>
    public partial class MyCompanyForm : Form
    {
        /// <summary>
        /// Starts as a new MyCompanyData so the load handler has an object to read even when no
        /// caller assigns one.
        /// </summary>
        public MyCompanyData _myCompanyData = new MyCompanyData();

        public MyCompanyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each box takes its matching field; anything assigned to _myCompanyData after this has
        /// run is not shown.
        /// </summary>
        private void MyCompanyForm_Load(object sender, EventArgs e)
        {
            textBox_Name.Text = _myCompanyData.Name;
            textBox_Kana.Text = _myCompanyData.Kana;
            textBox_Company.Text = _myCompanyData.Company;
            textBox_Belong.Text = _myCompanyData.Belong;
            textBox_Position.Text = _myCompanyData.Position;
            textBox_Post.Text = _myCompanyData.Post;
            textBox_Address1.Text = _myCompanyData.Address1;
            textBox_Address2.Text = _myCompanyData.Address2;
            textBox_Tel.Text = _myCompanyData.Tel;
            textBox_Fax.Text = _myCompanyData.Fax;
            textBox_Phone.Text = _myCompanyData.Phone;
            textBox_Mail1.Text = _myCompanyData.Mail1;
            textBox_Mail2.Text = _myCompanyData.Mail2;
            textBox_Url.Text = _myCompanyData.Url;
        }

        /// <summary>
        /// Only writes the boxes into the object; this handler neither closes the form nor sets a
        /// dialog result.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            _myCompanyData.Name = textBox_Name.Text;
            _myCompanyData.Kana = textBox_Kana.Text;
            _myCompanyData.Company = textBox_Company.Text;
            _myCompanyData.Belong = textBox_Belong.Text;
            _myCompanyData.Position = textBox_Position.Text;
            _myCompanyData.Post = textBox_Post.Text;
            _myCompanyData.Address1 = textBox_Address1.Text;
            _myCompanyData.Address2 = textBox_Address2.Text;
            _myCompanyData.Tel = textBox_Tel.Text;
            _myCompanyData.Fax = textBox_Fax.Text;
            _myCompanyData.Phone = textBox_Phone.Text;
            _myCompanyData.Mail1 = textBox_Mail1.Text;
            _myCompanyData.Mail2 = textBox_Mail2.Text;
            _myCompanyData.Url = textBox_Url.Text;
        }
    }
}
