/*
 * Drives the fax cover-sheet form once for each of its two template choices, runs its print
 * handler onto an in-memory bitmap, and then reads the template object's private parameter and
 * template lists through the reflection helpers imported from MainFormTests. A last block drives a
 * template directly with a right-aligned remarks line and checks which half of the box gets ink.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CRM.Tests.MainFormTests;

namespace CRM.Tests
{
    public class FaxTests
    {
        [Fact]
        public void PrintedCoverSheetCarriesBothPartiesAndRemarks()
        {
            CustomerData customer = new CustomerData();
            customer.Name = "山田 太郎";
            customer.Honorifics = "様";
            customer.CompanyName = "株式会社テスト商事";
            customer.CompanyFAX = "03-1111-2222";
            CRMDataSet ds = new CRMDataSet();
            // The form reads its customer through crmDataSet1 and CurrentRow, so the customer goes
            // in as row 0 of the data set's CRM table.
            ds.CRM.Rows.Add(customer.GetObject());
            MyCompanyData me = new MyCompanyData();
            me.Name = "佐藤 花子";
            me.Company = "サンプル工業株式会社";
            me.Tel = "03-3333-4444";

            // Both shipped templates (Template\Fax1.txt, Fax2.txt beside CRM.exe, Shift_JIS), found
            // from another working directory too (a shortcut's).
            string workingDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = System.IO.Path.GetTempPath();
            // n is passed as nSelect, the template choice, and each pass builds a new form so
            // nothing carries over between the two choices.
            for (int n = 0; n < 2; n++)
            {
                FaxEditForm form = new FaxEditForm();
                form.nSelect = n;
                form.crmDataSet1 = ds;
                form.CurrentRow = 0;
                form.myCompanyData = me;
                form.Show();
                Field<TextBox>(form, "textBox_Bikou").Text = "見積書を送付します。\r\nご確認ください。";

                // No printer under Mono, so the print handler gets a page drawn on a bitmap.
                using (Bitmap page = new Bitmap(827, 1169))
                using (Graphics g = Graphics.FromImage(page))
                {
                    // Margins of 100 px inside an 827 x 1169 page, which at 100 pixels per inch is
                    // A4 size.
                    PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969),
                        new Rectangle(0, 0, 827, 1169), new PageSettings());
                    Call(form, "printDocument1_PrintPage", null, e);
                }

                CrmTemplate t = Field<CrmTemplate>(form, "crmTemplate1");
                string param = string.Join("\n", Field<List<string>>(t, "ParamLines"));
                Assert.Contains("ToCompany,\"株式会社テスト商事\"", param);
                Assert.Contains("ToName,\"山田 太郎 様\"", param);
                Assert.Contains("ToFax,\"03-1111-2222\"", param);
                Assert.Contains("FromCompany,\"サンプル工業株式会社\"", param);
                Assert.Contains("FromName,\"佐藤 花子\"", param);
                Assert.Contains("FromTel,\"03-3333-4444\"", param);

                // Every key the template draws is one the form writes; Bikou reads from the 10th character.
                foreach (string line in Field<List<string>>(t, "TemplateList"))
                {
                    string[] cols = CrmTemplate.GetCSV(line);
                    // Only Frame lines and the Bikou line are checked; column 1 names the
                    // parameter key each one draws, and every such key must resolve to a non-empty
                    // line.
                    if (cols[0].StartsWith("Frame") || cols[0] == "Bikou")
                    {
                        Assert.NotEqual("", Call(t, "GetParamLine", cols[1]));
                    }
                }
                // What follows must be the typed remarks exactly, CRLF included, so the form may
                // not trim or rewrap them.
                Assert.Equal("見積書を送付します。\r\nご確認ください。",
                    ((string)Call(t, "GetParamLine", "Bikou")).Substring(9));
                Assert.NotEmpty(Field<List<string>>(t, "TemplateList"));
                form.Close();
            }
            Environment.CurrentDirectory = workingDirectory;

            // A remarks line aligned R ends its text at the right of its box (0-100 mm, 0-394 px).
            CrmTemplate right = new CrmTemplate();
            right.SetTemplateText("Bikou,Bikou,0,0,100,20,5,R");
            right.SetParameterText("Bikou,   ご確認", null);
            using (Bitmap page = new Bitmap(827, 1169))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                right.Print(new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), new PageSettings()));
                // A column counts as inked if any of its top 80 pixels has a red value under 128;
                // the page was cleared to white first, so only drawn text passes.
                Func<int, bool> inked = x => Enumerable.Range(0, 80).Any(y => page.GetPixel(x, y).R < 128);
                Assert.False(Enumerable.Range(0, 197).Any(inked));
                // 197 is half of 394, rounded up, so the text must leave the whole left half blank
                // and ink somewhere in the right half, which left-aligned text would fail.
                Assert.True(Enumerable.Range(197, 197).Any(inked));
            }
        }
    }
}
