using System;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// 顧客の自宅と会社の住所・連絡先のタブ
    /// </summary>
    public partial class CustomerAddressTabControl : TabControl
    {
        /// <summary>
        /// CustomerDataControl sets itself here when it loads.
        /// </summary>
        public CustomerDataControl datacontrol;

        // TabSetData中は更新日を打たない
        private bool loading = false;

        public CustomerAddressTabControl()
        {
            InitializeComponent();
            ListSet();
        }

        #region Customerｸﾗｽとの受け渡し
        /// <summary>
        /// タブに入力されたデータを取得する
        /// </summary>
        public CustomerData TabGetData()
        {
            CustomerData customerData = new CustomerData();

            customerData.Post = txt_Post.Text;
            customerData.Address1 = txt_Address1.Text;
            customerData.Address2 = txt_Address2.Text;
            customerData.Tel1 = txt_Tel1.Text;
            customerData.Tel2 = txt_Tel2.Text;
            customerData.Fax = txt_Fax.Text;
            customerData.Phone = txt_Phone.Text;
            customerData.Mail1 = txt_Mail1.Text;
            customerData.Mail2 = txt_Mail2.Text;
            customerData.Url = txt_Url.Text;
            customerData.Joint1 = txt_Joint1.Text;
            customerData.Joint2 = txt_Joint2.Text;
            customerData.Joint3 = txt_Joint3.Text;
            customerData.Joint4 = txt_Joint4.Text;
            customerData.Honorifics1 = cmb_Honorifics1.Text;
            customerData.Honorifics2 = cmb_Honorifics2.Text;
            customerData.Honorifics3 = cmb_Honorifics3.Text;
            customerData.Honorifics4 = cmb_Honorifics4.Text;
            customerData.Print1 = chk_Print1.Checked;
            customerData.Print2 = chk_Print2.Checked;
            customerData.Print3 = chk_Print3.Checked;
            customerData.Print4 = chk_Print4.Checked;

            customerData.CompanyCode = txt_CompanyCode.Text;
            customerData.CompanyName = txt_CompanyName.Text;
            customerData.CompanyKana = txt_CompanyKana.Text;
            customerData.CompanyPost = txt_CompanyPost.Text;
            customerData.CompanyAddress1 = txt_CompanyAddress1.Text;
            customerData.CompanyAddress2 = txt_CompanyAddress2.Text;
            customerData.CompanyBelong = cmb_Belong.Text;
            customerData.CompanyPosition = cmb_Position.Text;
            customerData.CompanyTEL1 = txt_CompanyTEL1.Text;
            customerData.CompanyTEL2 = txt_CompanyTEL2.Text;
            customerData.CompanyFAX = txt_CompanyFAX.Text;
            customerData.CompanyPhone = txt_CompanyPhone.Text;
            customerData.CompanyMail1 = txt_CompanyMail1.Text;
            customerData.CompanyMail2 = txt_CompanyMail2.Text;
            customerData.CompanyURL = txt_CompanyURL.Text;

            return customerData;
        }

        /// <summary>
        /// タブにデータを表示する
        /// </summary>
        public void TabSetData(CustomerData customerData)
        {
            loading = true;
            try
            {
                txt_Post.Text = customerData.Post;
                txt_Address1.Text = customerData.Address1;
                txt_Address2.Text = customerData.Address2;
                txt_Tel1.Text = customerData.Tel1;
                txt_Tel2.Text = customerData.Tel2;
                txt_Fax.Text = customerData.Fax;
                txt_Phone.Text = customerData.Phone;
                txt_Mail1.Text = customerData.Mail1;
                txt_Mail2.Text = customerData.Mail2;
                txt_Url.Text = customerData.Url;
                txt_Joint1.Text = customerData.Joint1;
                txt_Joint2.Text = customerData.Joint2;
                txt_Joint3.Text = customerData.Joint3;
                txt_Joint4.Text = customerData.Joint4;
                cmb_Honorifics1.Text = customerData.Honorifics1;
                cmb_Honorifics2.Text = customerData.Honorifics2;
                cmb_Honorifics3.Text = customerData.Honorifics3;
                cmb_Honorifics4.Text = customerData.Honorifics4;
                chk_Print1.Checked = customerData.Print1;
                chk_Print2.Checked = customerData.Print2;
                chk_Print3.Checked = customerData.Print3;
                chk_Print4.Checked = customerData.Print4;

                txt_CompanyCode.Text = customerData.CompanyCode;
                txt_CompanyName.Text = customerData.CompanyName;
                txt_CompanyKana.Text = customerData.CompanyKana;
                txt_CompanyPost.Text = customerData.CompanyPost;
                txt_CompanyAddress1.Text = customerData.CompanyAddress1;
                txt_CompanyAddress2.Text = customerData.CompanyAddress2;
                cmb_Belong.Text = customerData.CompanyBelong;
                cmb_Position.Text = customerData.CompanyPosition;
                txt_CompanyTEL1.Text = customerData.CompanyTEL1;
                txt_CompanyTEL2.Text = customerData.CompanyTEL2;
                txt_CompanyFAX.Text = customerData.CompanyFAX;
                txt_CompanyPhone.Text = customerData.CompanyPhone;
                txt_CompanyMail1.Text = customerData.CompanyMail1;
                txt_CompanyMail2.Text = customerData.CompanyMail2;
                txt_CompanyURL.Text = customerData.CompanyURL;
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// QRコード用の電話番号
        /// </summary>
        public string GetTEL1()
        {
            return txt_Tel1.Text;
        }

        /// <summary>
        /// QRコード用のメールアドレス
        /// </summary>
        public string GetMail1()
        {
            return txt_Mail1.Text;
        }
        #endregion

        #region イベント
        /// <summary>
        /// 編集されたら他の項目と同じく更新日を打つ
        /// </summary>
        private void Item_TextChanged(object sender, EventArgs e)
        {
            if (!loading && datacontrol != null)
            {
                datacontrol.Item_TextChanged(sender, e);
            }
        }
        #endregion

        #region 一覧
        private void btn_EditList_Click(object sender, EventArgs e)
        {
            if ((Button)sender == btn_Belong)
            {
                // 所属部署はリスト1
                CustomerFreeItem c = new CustomerFreeItem(1);
                if (c.ShowDialog() == DialogResult.OK)
                {
                    cmb_Belong.Items.Clear();
                    foreach (string add in c.Belong)
                    {
                        cmb_Belong.Items.Add(add);
                    }
                }
            }
            else if ((Button)sender == btn_Position)
            {
                // 役職はリスト2
                CustomerFreeItem c = new CustomerFreeItem(2);
                if (c.ShowDialog() == DialogResult.OK)
                {
                    cmb_Position.Items.Clear();
                    foreach (string add in c.Position)
                    {
                        cmb_Position.Items.Add(add);
                    }
                }
            }
        }

        /// <summary>
        /// 一覧のファイルより所属部署と役職のリストを作成
        /// </summary>
        private void ListSet()
        {
            CustomerFreeItem c = new CustomerFreeItem();
            foreach (string add in c.Belong)
            {
                cmb_Belong.Items.Add(add);
            }
            foreach (string add in c.Position)
            {
                cmb_Position.Items.Add(add);
            }
        }
        #endregion
    }
}
