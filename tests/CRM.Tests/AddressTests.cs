/*
 * Drives the address-printing form through its private handlers, found by reflection, on a dataset
 * of three customers and one sender record. Each test first resets the shared data folder to a new
 * user, so layout and sender files come only from what the test writes or what the form saves. The
 * form is always set up before its Load handler runs, because Load reads the layout and sender
 * files. Each test then checks layout records, button state, dialog results or printed pages.
 * Closing runs the FormClosing handler, which writes the layout and the sender settings back to
 * the data folder. Layouts are compared as "TypeName:parameters" strings, so a layout matches
 * another only if every object's parameter text is the same.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using IDJet;
using Xunit;
using static CRM.Tests.MainFormTests;

namespace CRM.Tests
{
    public class AddressTests
    {
        /// <summary>
        /// The group and block name pair by which FindBlock and GetDefaultBlockData look up the
        /// vertical postcard layout.
        /// </summary>
        const string Group = "はがき", Block = "官製はがき 縦書き";

        /// <summary>
        /// Reads only private instance fields, and returns null for a name that does not match, so
        /// a renamed field shows up as a NullReferenceException at the caller's cast.
        /// </summary>
        static FieldInfo Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        /// <summary>A new user: the folder MainForm creates, with no saved layout or sender settings.</summary>
        static void NewUser()
        {
            // The folder is created before the deletes because File.Delete ignores a missing file
            // but throws DirectoryNotFoundException when the folder itself is missing.
            Directory.CreateDirectory(DataFolder);
            File.Delete(Path.Combine(DataFolder, "AtenaLayout.txt"));
            File.Delete(Path.Combine(DataFolder, "Sender.ini"));
        }

        /// <summary>
        /// GetObject gives the values in the CRM table's column order, which is the form that
        /// Rows.Add takes.
        /// </summary>
        static object[] Customer(string name, string post, string address1, string address2)
        {
            CustomerData d = new CustomerData();
            d.Name = name;
            d.Post = post;
            d.Address1 = address1;
            d.Address2 = address2;
            return d.GetObject();
        }

        /// <summary>Opens 宛名印刷 as MainForm does, on three customers of which the first and third are marked 印刷.</summary>
        static AddressForm Open()
        {
            CRMDataSet ds = new CRMDataSet();
            ds.CRM.Rows.Add(Customer("山田 太郎", "100-0001", "東京都千代田区千代田1-1", "サンプルビル203"));
            ds.CRM.Rows.Add(Customer("佐藤 次郎", "060-0001", "北海道札幌市中央区北1条", "1-2"));
            ds.CRM.Rows.Add(Customer("田中 花子", "530-0001", "大阪府大阪市北区梅田", "3-4-5"));
            // Only rows 0 and 2 are marked (i != 1), which is why the printing test expects
            // exactly two pages.
            for (int i = 0; i < 3; i++)
                ds.CRM.Rows[i]["Print"] = i != 1;

            MyCompanyData company = new MyCompanyData();
            company.Name = "鈴木 一郎";
            company.Post = "231-0001";
            company.Address1 = "神奈川県横浜市中区";
            company.Address2 = "新港1-1";

            AddressForm form = new AddressForm();
            form.crmDataSet1 = ds;
            // Row 0 is the customer shown in the preview, so later checks expect its postal code,
            // 1000001.
            form.CurrentRow = 0;
            form.myCompanyData = company;
            // Load reads the saved layout and sender settings, so the dataset, row and sender must
            // all be assigned before this call.
            Call(form, "AddressForm_Load", form, EventArgs.Empty);
            return form;
        }

        static void Close(AddressForm form)
        {
            Call(form, "AddressForm_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
        }

        static string[] Records(AddressForm form)
        {
            // Gives one string per layout object, made of its type name and ParamGet text, so two
            // layouts compare element by element in order.
            return form.AtenaData.AtenaDataList.Select(o => o.GetType().Name + ":" + o.ParamGet()).ToArray();
        }

        [Fact]
        public void EditedLayoutIsSavedOnCloseAndLoadedAgain()
        {
            NewUser();
            AddressForm form = Open();
            string[] shipped = Records(form);
            // The shipped vertical postcard block has seven layout objects.
            Assert.Equal(7, shipped.Length);
            form.AtenaData.SearchObj("NameObj", false).Position.Offset(5, -3);     // drag
            ((AddrObj)form.AtenaData.SearchObj("AddrObj", true)).FontSizeMax = 60; // font change
            // The private flag is set directly, so the FormClosing handler writes the edited
            // layout to the data folder.
            Field(form, "bSaveLayout").SetValue(form, true);
            string[] edited = Records(form);
            Close(form);

            AddressForm again = Open();
            // The second form loads only from the saved file, so matching records prove that the
            // edits survived the save and the reload.
            Assert.Equal(edited, Records(again));
            Assert.NotEqual(shipped, edited);
        }

        [Fact]
        public void UserLayoutOverlaysShippedOneAndDefaultRestoresRecipientSide()
        {
            NewUser();
            LayoutInfo info = new LayoutInfo();
            info.Load();
            LayoutBlock shipped = info.FindBlock(Group, Block);
            LayoutBlock mine = new LayoutBlock();
            mine.Copy(shipped);
            // The record with 0 in its second field is the one that SearchObj(..., false) returns,
            // and 1 the one for true, as the checks further down show.
            int zip = mine.DataList.FindIndex(s => s.StartsWith("Zip,0,")), senderZip = mine.DataList.FindIndex(s => s.StartsWith("Zip,1,"));
            mine.DataList[zip] = "Zip,0,100,100,400,80,ＭＳ 明朝,0,9";
            mine.DataList[senderZip] = "Zip,1,100,1300,290,65,ＭＳ 明朝,1,10";
            // A fresh LayoutInfo saves only the user's block, so the reload below reads it back
            // from disk rather than from memory.
            new LayoutInfo().Save(Group, mine);

            LayoutInfo again = new LayoutInfo();
            again.Load();
            // After the reload, FindBlock returns the user's block while GetDefaultBlockData still
            // returns the shipped one, so the user file overlays the shipped layout rather than
            // replacing it.
            Assert.Equal(mine.DataList, again.FindBlock(Group, Block).DataList);
            Assert.Equal(shipped.DataList, again.GetDefaultBlockData(Group, Block).DataList);
            Assert.Equal(2, again.GroupList.Count);
            // An unknown block name gives null rather than an exception.
            Assert.Null(again.GetDefaultBlockData(Group, "無し"));

            AddressForm form = Open();
            Assert.Equal(mine.DataList[zip], form.AtenaData.SearchObj("ZipObj", false).ParamGet());
            // The default button restores the shipped recipient-side records but keeps the
            // sender-side records the user saved.
            Call(form, "button_default_Click", form, EventArgs.Empty);
            Assert.Equal(shipped.DataList[zip], form.AtenaData.SearchObj("ZipObj", false).ParamGet());
            Assert.Equal(mine.DataList[senderZip], form.AtenaData.SearchObj("ZipObj", true).ParamGet());
            // The recipient zip is drawn without its hyphen: "100-0001" becomes "1000001".
            Assert.Equal("1000001", form.AtenaData.SearchObj("ZipObj", false).DrawText);
        }

        [Fact]
        public void UnreadableLayoutsLeaveAnEmptyPreview()
        {
            NewUser();
            // The only record comes before any Group= header, so the loader has no group to put it
            // in.
            File.WriteAllText(Path.Combine(DataFolder, "AtenaLayout.txt"), "Zip,0,100,100,400,80,ＭＳ 明朝,0,9\n");   // a record before any Group=
            SenderPrintInfo sender = new SenderPrintInfo();
            sender.bPrint = true;
            sender.Save();
            AddressForm form;
            // Answer clicks OK on the load-failure message box, which would otherwise block Open.
            using (Answer(DialogResult.OK)) form = Open();      // 宛名情報の読み込みに失敗しました。
            Assert.Null(form.AtenaData);
            // A click on the preview must not throw when there is no layout.
            Call(form, "pictureBox1_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
            Assert.False(((Button)Field(form, "button_image").GetValue(form)).Enabled);
            Assert.False(((Button)Field(form, "button_print").GetValue(form)).Enabled);
            Close(form);
        }

        [Fact]
        public void SenderItemsDialogKeepsTheMaximumSizeWhenTheEntryIsNoNumber()
        {
            NewUser();
            AddressForm form = Open();
            ((CheckBox)Field(form, "checkBox_sender").GetValue(form)).Checked = true;
            // With the sender box checked, the layout's sender-side InfoObj is the one the dialog
            // edits.
            InfoObj info = (InfoObj)form.AtenaData.SearchObj("InfoObj", true);
            int size = info.FontSizeMax;
            // The scripted dialog enters a size that is not a number, ticks the phone box, then
            // presses OK.
            using (OnDialog(f =>
            {
                Field<ComboBox>(f, "comboBox_fontsize").Text = "abc";
                Field<CheckBox>(f, "checkBox_Tel").Checked = true;
                Field<Button>(f, "button_OK").PerformClick();
            }))
            {
                Call(form, "button_sender_item_Click", form, EventArgs.Empty);
            }
            // "abc" does not parse, so the maximum size stays as it was, while the phone choice
            // still reaches SenderInfo.
            Assert.Equal(size, info.FontSizeMax);
            Assert.True(((SenderPrintInfo)Field(form, "SenderInfo").GetValue(form)).bTel);
            Close(form);
        }

        [Fact]
        public void PrintingMakesOnePagePerMarkedCustomer()
        {
            NewUser();
            AddressForm form = Open();
            ((CheckBox)Field(form, "checkBox_sender").GetValue(form)).Checked = true;
            // The print button normally sets this count; the test sets it to 2 because rows 0 and
            // 2 are marked.
            Field(form, "MaxCount").SetValue(form, 2);  // as button_print_Click counts the marked rows
            PrintDocument doc = (PrintDocument)Field(form, "printDocument1").GetValue(form);

            // Mono's PreviewPrintController refuses to run without an installed printer, so the
            // pages are run as PrintDocument.Print runs them, each onto a 100 dpi postcard bitmap.
            List<string[]> texts = new List<string[]>();
            List<Bitmap> pages = new List<Bitmap>();
            // At 100 dpi, 394 by 583 pixels is 3.94 by 5.83 inches, about 100 by 148 mm, the
            // postcard size.
            Rectangle paper = new Rectangle(0, 0, 394, 583);
            PrintPageEventArgs e;
            // BeginPrint resets the paging state before the first PrintPage call.
            Call(form, "printDocument1_BeginPrint", doc, new PrintEventArgs());
            // The loop keeps printing while the handler reports more pages, and stops at five
            // pages in any case so a handler that never stops cannot hang the test.
            do
            {
                Bitmap page = new Bitmap(paper.Width, paper.Height);
                page.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // The full bitmap is passed as both the margin bounds and the page bounds.
                    e = new PrintPageEventArgs(g, paper, paper, null);
                    Call(form, "printDocument1_PrintPage", doc, e);
                }
                pages.Add(page);
                // After each page, the texts of the enabled objects show which customer and sender
                // were drawn.
                texts.Add(form.AtenaData.AtenaDataList.Where(o => o.Enable).Select(o => o.DrawText).ToArray());
            } while (e.HasMorePages && pages.Count < 5);

            Assert.Equal(2, pages.Count);
            // The recipient zip, the address lines joined with CRLF and the name plus 様 come
            // first, then the sender zip, the sender address and the sender name with its space
            // removed, and last an empty text.
            Assert.Equal(new[] { "1000001", "東京都千代田区千代田1-1\r\nサンプルビル203", "山田 太郎 様", "2310001", "神奈川県横浜市中区\r\n新港1-1", "鈴木一郎", "" }, texts[0]);
            // Only the recipient's three texts are compared on the second page.
            Assert.Equal(new[] { "5300001", "大阪府大阪市北区梅田\r\n3-4-5", "田中 花子 様" }, texts[1].Take(3));
            // The name column (38-64 mm across, 26-126 mm down) is inked on each page.
            foreach (Bitmap page in pages)
                Assert.Contains(Enumerable.Range(150, 100).SelectMany(x => Enumerable.Range(110, 380).Select(y => page.GetPixel(x, y).R)), r => r < 128);

            Close(form);
            // Closing saved the sender settings, so a fresh SenderPrintInfo loads bPrint as the
            // checked sender box left it.
            SenderPrintInfo sender = new SenderPrintInfo();
            sender.Load();
            Assert.True(sender.bPrint);
        }
    }
}
