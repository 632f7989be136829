/*
 * Tests two controls apart from MainForm. The first test checks SearchGridView's two-condition
 * search, stepping down and up through a grid bound to an ID-descending view of five customers.
 * The second test checks that CustomerDataControl returns the same address-tab and company fields
 * it was given. The grid sits on a shown form with full-row, single selection, so each successful
 * search leaves exactly one selected row to check.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CRM.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// The ID is written by column index so that sorting by ID gives a known order without a
        /// database assigning the keys.
        /// </summary>
        private static void AddCustomer(CRMDataSet ds, int id, string name, string updateDate)
        {
            CustomerData cd = new CustomerData();
            cd.Name = name;
            cd.UpdateDate = updateDate;
            object[] row = cd.GetObject();
            row[(int)CustomerData.EColms.ID] = id;
            row[(int)CustomerData.EColms.Print] = false;
            ds.CRM.Rows.Add(row);
        }

        [Fact]
        public void SearchDownAndUpFollowTheSortedGrid()
        {
            CRMDataSet ds = new CRMDataSet();
            AddCustomer(ds, 1, "山田太郎", "2020年01月10日");
            AddCustomer(ds, 2, "田中花子", "2021年05月01日");
            AddCustomer(ds, 3, "山田花子", "2022年03月03日");
            AddCustomer(ds, 4, "鈴木一郎", "2019年01月01日");
            AddCustomer(ds, 5, "山田次郎", "2018年01月01日");

            using (Form form = new Form())
            {
                SearchGridView grid = new SearchGridView();
                grid.AllowUserToAddRows = false;
                grid.MultiSelect = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // With the ID DESC sort, grid index 0 is ID 5 and index 4 is ID 1.
                grid.DataSource = new BindingSource(ds, "CRM") { Sort = "ID DESC" };
                form.Controls.Add(grid);
                form.Show();
                // Grid order is now ID 5, 4, 3, 2, 1.

                // 名前に「山田」を含み、かつ更新日が2019/06/01より後: ID 3 and ID 1
                grid.Kind = 0; grid.SelectItem = "名前"; grid.SearchStr = "山田"; grid.Val = 0;
                grid.AndOr = 1;
                grid.Kind2 = 1; grid.SelectItem2 = "登録日・更新日"; grid.SearchStr2 = "2019/06/01"; grid.Val2 = 2;
                // The AND search from row 0 reaches index 2 (ID 3) and selects that row.
                Assert.Equal(2, grid.SearchDown(0));
                Assert.Equal(2, grid.SelectedRows[0].Index);
                // From index 3 downward the next match is index 4 (ID 1); upward from 3 it is
                // index 2, and above index 1 there is none, so -1.
                Assert.Equal(4, grid.SearchDown(3));
                Assert.Equal(2, grid.SearchUp(3));
                Assert.Equal(-1, grid.SearchUp(1));

                // 名前に「鈴木」を含む、または更新日が2018/06/01より前: ID 4 and ID 5
                grid.SearchStr = "鈴木";
                grid.AndOr = 2;
                grid.SearchStr2 = "2018/06/01"; grid.Val2 = 3;
                // The OR search upward from index 4 reaches index 1 (ID 4, a name match); downward
                // from 2 there is no match, because the date match, ID 5, is at index 0.
                Assert.Equal(1, grid.SearchUp(4));
                Assert.Equal(1, grid.SelectedRows[0].Index);
                Assert.Equal(-1, grid.SearchDown(2));
            }
        }

        [Fact]
        public void AddressTabRoundTripsThroughCustomerDataControl()
        {
            CustomerData cd = new CustomerData();
            foreach (PropertyInfo p in typeof(CustomerData).GetProperties())
            {
                // Each string property holds its own name, so a field that is read into the wrong
                // control shows up as a mismatch.
                if (p.PropertyType == typeof(string)) p.SetValue(cd, p.Name);
            }
            // Values that differ from the defaults for one honorific and two print flags, and
            // empty values for the date and image fields, which are not among the compared names.
            cd.Honorifics2 = "殿";
            cd.Print1 = true;
            cd.Print3 = true;
            cd.Birthday = string.Empty;
            cd.UpdateDate = string.Empty;
            cd.Image = string.Empty;

            using (CustomerDataControl cdc = new CustomerDataControl())
            {
                cdc.SetData(cd);
                CustomerData back = cdc.GetData();

                // The compared names cover the address tab's home fields, honorifics and print
                // flags, and the company fields.
                foreach (string name in new string[] {
                    "Post", "Address1", "Address2", "Tel1", "Tel2", "Fax", "Phone", "Mail1", "Mail2", "Url",
                    "Joint1", "Joint2", "Joint3", "Joint4", "Honorifics1", "Honorifics2", "Honorifics3", "Honorifics4",
                    "Print1", "Print2", "Print3", "Print4",
                    "CompanyCode", "CompanyName", "CompanyKana", "CompanyPost", "CompanyAddress1", "CompanyAddress2",
                    "CompanyBelong", "CompanyPosition", "CompanyTEL1", "CompanyTEL2", "CompanyFAX", "CompanyPhone",
                    "CompanyMail1", "CompanyMail2", "CompanyURL" })
                {
                    PropertyInfo p = typeof(CustomerData).GetProperty(name);
                    Assert.Equal(p.GetValue(cd), p.GetValue(back));
                }

                // The QR code reads the home phone and mail through the tab.
                CustomerAddressTabControl tab = MainFormTests.Field<CustomerAddressTabControl>(cdc, "customerAddressTabControl1");
                // The values are the property names because of the loop above.
                Assert.Equal("Tel1", tab.GetTEL1());
                Assert.Equal("Mail1", tab.GetMail1());
            }
        }
    }
}
