using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using Xunit;
using static CRM.Tests.MainFormTests;

namespace CRM.Tests
{
    public class PrintTests
    {
        [Fact]
        public void PrintMenuOpensTheChosenFormOnTheSelectedCustomer()
        {
            MainForm form = Open();
            AddCustomers(form, "青木 一郎", "井上 二郎", "上田 三郎");
            DataGridView grid = Field<DataGridView>(form, "CustomerDataGridView");
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            List<string> seen = new List<string>();
            foreach (string button in new[] { "button_address", "button_list", "button_fax" })
            {
                using (OnDialog(f =>
                {
                    if (f is PrintMenu)
                        Field<Button>(f, button).PerformClick();
                    else if (f is FaxForm)
                    {
                        Field<RadioButton>(f, "radioButton2").Checked = true;
                        Field<Button>(f, "btn_OK").PerformClick();
                    }
                    else
                    {
                        if (f is AddressForm) seen.Add(((AddressForm)f).AtenaData.SearchObj("NameObj", false).DrawText);
                        if (f is FaxEditForm) seen.Add("Fax" + (((FaxEditForm)f).nSelect + 1) + " " + ((FaxEditForm)f).CurrentRow);
                        if (f is ListForm) seen.Add("List " + (((ListForm)f).crmDataSet1 == form.CRMDataSet));
                        f.DialogResult = DialogResult.Cancel;
                    }
                }))
                {
                    Click(form, "btn_Print_Click");
                }
            }
            Assert.Equal(new[] { "井上 二郎 様", "List True", "Fax2 1" }, seen);
            form.Close();
        }

        /// <summary>Which cells of a list page hold ink: a line per printed row under the header, 'x' for an inked column.</summary>
        static string[] Cells(Bitmap page, float rowHeight)
        {
            Func<int, int, bool> ink = (x, y) => page.GetPixel(x, y).R < 128;
            // The title sits at the top margin (100), the header two rows lower, each row 1.5 rows below the last.
            int header = (int)(100 + rowHeight * 2);
            List<int> starts = new List<int>();
            for (int x = 0, blank = 99; x < page.Width; x++)
            {
                bool inked = Enumerable.Range(header, (int)rowHeight).Any(y => ink(x, y));
                if (inked && blank >= 8) starts.Add(x);
                blank = inked ? 0 : blank + 1;
            }
            starts.Add(page.Width);
            List<string> lines = new List<string>();
            for (float top = header + rowHeight * 1.5f; ; top += rowHeight * 1.5f)
            {
                string line = "";
                for (int c = 0; c + 1 < starts.Count; c++)
                    line += Enumerable.Range(starts[c] - 2, starts[c + 1] - starts[c]).Any(x => Enumerable.Range((int)top, (int)rowHeight).Any(y => ink(x, y))) ? "x" : ".";
                if (!line.Contains("x")) return lines.ToArray();
                lines.Add(line);
            }
        }

        static PrintDocument Printer(ListForm list)
        {
            PrintDocument doc = Field<PrintDocument>(list, "printDocument1");
            // Mono's PageSettings answers only for an installed printer: a name in its CUPS list stands in.
            Type unix = typeof(PageSettings).Assembly.GetType("System.Drawing.Printing.PrintingServicesUnix");
            ((Hashtable)unix.GetField("installed_printers", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))["test"] = null;
            typeof(PrinterSettings).GetField("printer_name", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(doc.PrinterSettings, "test");
            return doc;
        }

        [Fact]
        public void ListPrintingKeepsSqueezedCellsAndLandscapePagesWhole()
        {
            MainForm form = Open();
            AddCustomers(form, "A");
            // Too wide for the TEL cells, which squeeze them: full-width marks, and half-width text in
            // 会社FAX, the right-most column, whose outline comes out wider than measured under Mono.
            form.CRMDataSet.CRM.Rows[0]["Tel1"] = "■ ■ ■ ■ ■ ■ ■ ■ ■ ■";
            form.CRMDataSet.CRM.Rows[0]["CompanyFAX"] = "W" + new string(' ', 30) + "W";
            List<string> seen = new List<string>();
            foreach (string orientation in new[] { "portrait", "landscape" })
            {
                ListForm list = new ListForm();
                list.crmDataSet1 = form.CRMDataSet;
                list.Show();
                Field<RadioButton>(list, "radioButton_pesonal_tel").Checked = true;
                Field<RadioButton>(list, "radioButton_" + orientation).Checked = true;
                // The page goes through CrmPrintDocument as Mono's PrintDocument.Print hands it over:
                // the page bounds unrotated, the Graphics and margin bounds turned for landscape.
                using (OnDialog(f =>
                {
                    PrintDocument doc = Printer(list);
                    Rectangle margins = doc.DefaultPageSettings.Landscape ? new Rectangle(100, 100, 969, 627) : new Rectangle(100, 100, 627, 969);
                    Bitmap page = new Bitmap(margins.Width + 200, margins.Height + 200);
                    page.SetResolution(100, 100);
                    using (page)
                    using (Graphics g = Graphics.FromImage(page))
                    using (Font font = new Font("ＭＳ ゴシック", 10))
                    {
                        g.Clear(Color.White);
                        Call(doc, "OnPrintPage", new PrintPageEventArgs(g, margins, new Rectangle(0, 0, 827, 1169), doc.DefaultPageSettings));
                        // The glyphs of the first line: the name, the ten marks of TEL1 and the two W of 会社FAX.
                        int top = (int)(100 + font.GetHeight(g) * 3.5f), glyphs = 0;
                        Func<int, bool> ink = x => Enumerable.Range(top, 15).Any(y => page.GetPixel(x, y).R < 128);
                        for (int x = 1; x < page.Width; x++)
                            if (ink(x) && !ink(x - 1)) glyphs++;
                        seen.Add(orientation + " " + glyphs);
                    }
                    f.DialogResult = DialogResult.Cancel;
                }))
                {
                    Click(list, "button_print_Click");
                }
            }
            Assert.Equal(new[] { "portrait 13", "landscape 13" }, seen);
            form.Close();
        }

        [Fact]
        public void ListPrintingDrawsTheCustomersOfEachKind()
        {
            MainForm form = Open();
            AddCustomers(form, "青木 一郎", "", "井上 二郎", "上田 三郎");   // the nameless one counts only as a company
            string[][] fields = {
                new[] { "Post=100-0001", "Address1=東京都千代田区", "Tel1=03-1111-1111", "Mail1=aoki@example.jp", "CompanyName=青木商事", "CompanyTEL1=03-2222-2222" },
                new[] { "CompanyName=白川工業", "CompanyPost=200-0002" },
                new[] { "Phone=090-1234-5678", "CompanyName=青木商事", "CompanyFAX=03-3333-3333", "CompanyMail2=info@aoki.example.jp" },
                new[] { "Address2=4-5-6", "Url=http://ueda.example.jp" },
            };
            for (int r = 0; r < fields.Length; r++)
                foreach (string f in fields[r])
                    form.CRMDataSet.CRM.Rows[r][f.Split('=')[0]] = f.Split('=')[1];

            var expected = new Dictionary<string, string[]> {
                { "office_address", new[] { "x...x.x", "xx....." } },       // 青木商事 merges its two rows
                { "office_net", new[] { "x.x.", "x..." } },
                { "office_tel", new[] { "xx.x", "x..." } },
                { "pesonal_address", new[] { "xxx.x..", "x.....x", "x..x..." } },
                { "pesonal_net", new[] { "xx..", "x...", "x..x" } },
                { "pesonal_tel", new[] { "xx..xx..", "x..xx..x", "x......." } },
            };
            foreach (string kind in expected.Keys)
                Assert.Equal(new[] { expected[kind] }, PrintList(form, kind, 969, new List<string>()));
            form.Close();
        }

        [Fact]
        public void ListPrintingCountsThePagesItFills()
        {
            MainForm form = Open();
            AddCustomers(form, "青木 一郎", "井上 二郎", "上田 三郎", "江藤 四郎", "大野 五郎");
            List<string> numbers = new List<string>();
            // Margins 90 high hold the title (2 rows of 13.3), the header (1.5 rows) and two lines 1.5 rows apart.
            List<string[]> pages = PrintList(form, "pesonal_address", 90, numbers);
            Assert.Equal(new[] { 2, 2, 1 }, pages.Select(p => p.Length));
            Assert.Equal(new[] { "1 / 3", "2 / 3", "3 / 3" }, numbers);
            form.Close();
        }

        /// <summary>
        /// 印刷 of one kind of list: it sets the list up and opens the print dialog. No printer under Mono:
        /// while the dialog is open, the pages are drawn onto 100 dpi A4 bitmaps as PrintDocument.Print
        /// draws them, the margins this high; each page's Cells, and its "page / pages" in numbers.
        /// </summary>
        static List<string[]> PrintList(MainForm form, string kind, int marginHeight, List<string> numbers)
        {
            ListForm list = new ListForm();
            list.crmDataSet1 = form.CRMDataSet;
            list.Show();
            Field<RadioButton>(list, "radioButton_" + kind).Checked = true;
            List<string[]> pages = new List<string[]>();
            using (OnDialog(f =>
            {
                PrintDocument doc = Printer(list);
                PrintPageEventArgs e;
                do
                {
                    Bitmap page = new Bitmap(827, 1169);
                    page.SetResolution(100, 100);
                    using (page)
                    using (Graphics g = Graphics.FromImage(page))
                    using (Font font = new Font("ＭＳ ゴシック", 10))
                    {
                        g.Clear(Color.White);
                        e = new PrintPageEventArgs(g, new Rectangle(100, 100, 627, marginHeight), new Rectangle(0, 0, 827, 1169), doc.DefaultPageSettings);
                        Call(list, "printDocument1_PrintPage", doc, e);
                        pages.Add(Cells(page, font.GetHeight(g)));
                        numbers.Add(Field<int>(list, "PageCount") + " / " + Field<int>(list, "TotalPage"));
                    }
                } while (e.HasMorePages && pages.Count < 3);
                f.DialogResult = DialogResult.Cancel;
            }))
            {
                Click(list, "button_print_Click");
            }
            return pages;
        }
    }
}
