/*
 * Shows a dialog where the user picks one of six list layouts and a paper orientation, then prints
 * that list across as many pages as it needs. button_print_Click stores the choice in Printtype,
 * loads CompanyData for the company layouts, counts the lines and starts the print job.
 * printDocument1_PrintPage then runs once per page. The print state (LineCount, LineIndex,
 * PageCount, TotalPage, PrintWidths, PrintSpace) lives in fields, is reset before the job and
 * carries over from page to page; the page count and column widths are worked out only on the
 * first page, while TotalPage is still 0. Each layout is one row of the three 6x8 tables
 * PrintItems, ColumnGuides and Columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CRM
{
    public partial class ListForm : Form
    {
        /// <summary>
        /// 印刷の種類
        /// </summary>
        private enum ListType
        {
            /// <summary>
            /// The member order follows the row order of the three tables, but GetTypeInfo and
            /// SetPrintWidths map each value to its row explicitly rather than relying on the
            /// numeric value.
            /// </summary>
            office_address,
            office_net,
            office_tel,
            pesonal_address,
            pesonal_net,
            pesonal_tel,
        }

        /// <summary>
        /// 会社情報印刷の判定
        /// </summary>
        private bool IsPrintCompany
        {
            get
            {
                // True for the three office layouts, whose lines come from CompanyData; the
                // personal layouts read crmDataSet1.CRM directly.
                return (
                     Printtype == ListType.office_address ||
                     Printtype == ListType.office_net ||
                     Printtype == ListType.office_tel
                    );
            }
        }

        /// <summary>
        /// 印刷内容
        /// </summary>
        private ListType Printtype;

        /// <summary>
        /// 合計件数
        /// </summary>
        private int TotalLine;

        /// <summary>
        /// 行
        /// </summary>
        private int LineCount;

        /// <summary>
        /// 合計ページ数
        /// </summary>
        private int TotalPage;

        /// <summary>
        /// ページカウント
        /// </summary>
        private int PageCount;

        /// <summary>
        /// 印刷項目の幅
        /// </summary>
        private float[] PrintWidths;

        /// <summary>
        /// 印刷項目の間隔
        /// </summary>
        private float PrintSpace;

        /// <summary>
        /// 行Index
        /// </summary>
        private int LineIndex;

        /// <summary>
        /// 会社情報
        /// </summary>
        private CompanyData CompanyData;

        /// <summary>
        /// 印刷項目定義
        /// </summary>
        private string[,] PrintItems;

        /// <summary>
        /// 列項目表題
        /// </summary>
        private string[,] ColumnGuides;

        /// <summary>
        /// 列幅定義
        /// </summary>
        private int[,] Columns;

        public ListForm()
        {
            // Slot 0 holds the name column width, measured from the data on the first page;
            // SetPrintWidths fills the slots after it.
            PrintWidths = new float[8];

            CompanyData = new CompanyData();

            // One row per layout and one column per printed field; each string is a field name
            // looked up in CompanyData or in the CRM table. Empty strings pad the unused columns,
            // and GetTypeInfo's column count stops before them.
            PrintItems = new string[6, 8] {
                { "CompanyName", "CompanyPost", "CompanyAddress1", "CompanyAddress2", "CompanyTEL1", "CompanyTEL2", "CompanyFAX", "" },
                { "CompanyName", "CompanyMail1", "CompanyMail2", "CompanyURL", "", "", "", "" },
                { "CompanyName", "CompanyTEL1", "CompanyTEL2", "CompanyFAX", "", "", "", "" },
                { "CustomerName", "Post", "Address1", "Address2", "Tel1", "Tel2", "Phone", "" },
                { "CustomerName", "Mail1", "Mail2", "Url", "", "", "", "" },
                { "CustomerName", "Tel1", "Tel2", "Phone", "CompanyName", "CompanyTEL1", "CompanyTEL2", "CompanyFAX" }
            };
            // Header text for each printed column, at the same row and column positions as
            // PrintItems.
            ColumnGuides = new string[6, 8] {
                { "[会社名]", "[会社〒]", "[会社住所１]", "[会社住所２]", "[会社TEL1]", "[会社TEL2]", "[会社FAX]", "" },
                { "[会社名]", "[会社メール１]", "[会社メール２]", "[会社URL]", "", "", "", "" },
                { "[会社名]", "[会社TEL1]", "[会社TEL2]", "[会社FAX]", "", "", "", "" },
                { "[名前]", "[〒]", "[住所１]", "[住所２]", "[TEL1]", "[TEL2]", "[携帯]", "" },
                { "[名前]", "[メール１]", "[メール２]", "[URL]", "", "", "", "" },
                { "[名前]", "[TEL1]", "[TEL2]", "[携帯]", "[会社名]", "[会社TEL1]", "[会社TEL2]", "[会社FAX]" }
             };
            // Relative width weights for columns 1 to 7; column 0 is 0 because the name column is
            // sized from measured text instead. SetPrintWidths also uses each weight as a cap in
            // letters, so a weight of 32 never gets wider than 32 average letter widths.
            Columns = new int[6, 8] {
                { 0, 9, 32, 32, 13, 13, 13, 0 },    //会社アドレス
                { 0, 32, 32, 48, 0, 0, 0, 0 },      //会社ネット
                { 0, 13, 13, 13, 0, 0, 0, 0 },      //会社電話
                { 0, 9, 32, 32, 13, 13, 13, 0 },    //個人アドレス
                { 0, 32, 32, 48, 0, 0, 0, 0 },      //個人ネット
                { 0, 13, 13, 13, 32, 13, 13, 13 }   //個人電話
            };

            InitializeComponent();
        }

        private void ListForm_Load(object sender, EventArgs e)
        {
            // These defaults mean each radio group starts with one button checked when the print
            // handler reads them.
            radioButton_office_address.Checked = true;
            radioButton_portrait.Checked = true;
        }

        private void button_print_Click(object sender, EventArgs e)
         {
            // The six buttons share groupBox1, so at most one of them is checked; if none were,
            // Printtype would keep its previous value.
            if (radioButton_office_address.Checked)
            {
                Printtype = ListType.office_address;
            }
            else if (radioButton_office_net.Checked)
            {
                Printtype = ListType.office_net;
            }
            else if (radioButton_office_tel.Checked)
            {
                Printtype = ListType.office_tel;
            }
            else if (radioButton_pesonal_address.Checked)
            {
                Printtype = ListType.pesonal_address;
            }
            else if (radioButton_pesonal_net.Checked)
            {
                Printtype = ListType.pesonal_net;
            }
            else if (radioButton_pesonal_tel.Checked)
            {
                Printtype = ListType.pesonal_tel;
            }

            if (IsPrintCompany)
            {
                // This must run before GetTotalLine, which reads CompanyData.Count, and before
                // printing, which calls CompanyData.GetData and GetMaxTextLength.
                CompanyData.MakeCompanyData(crmDataSet1);
            }

            // Set before Print so every PrintPage call sees the orientation through
            // e.PageSettings.Landscape.
            printDocument1.DefaultPageSettings.Landscape = radioButton_landscape.Checked;

            TotalLine = GetTotalLine();
            LineCount = 0;
            // Resetting TotalPage to 0 makes the first PrintPage call recompute the page count and
            // column widths for this layout.
            TotalPage = 0;
            PageCount = 0;
            LineIndex = 0;

            if (TotalLine > 0)
            {
                // The print dialog is only offered when there is at least one line; Print then
                // raises PrintPage again for as long as HasMorePages is set to true.
                PrintDialog pd = new PrintDialog();
                pd.Document = printDocument1;

                if (pd.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            else
            {
                MessageBox.Show("印刷するデータがありません。");
            }

            // Reached on every path (printed, dialog cancelled or no data), and the form closes
            // right afterwards.
            CompanyData.Dispose();

            Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Font font = new Font("ＭＳ ゴシック", 10);

            RectangleF printBounds = new RectangleF(
                e.MarginBounds.Left,
                e.MarginBounds.Top,
                e.MarginBounds.Width,
                e.MarginBounds.Height
                );

            //印刷可能範囲とマージン範囲のオフセット値
            float margineOffsetX;
            // PrintableArea is given for the unrotated sheet, so in landscape its X and Y are
            // swapped to match the drawing axes.
            if (e.PageSettings.Landscape)
            {
                margineOffsetX = e.PageSettings.PrintableArea.Y;
            }
            else
            {
                margineOffsetX = e.PageSettings.PrintableArea.X;
            }
            float margineOffsetY;
            if (e.PageSettings.Landscape)
            {
                margineOffsetY = e.PageSettings.PrintableArea.X;
            }
            else
            {
                margineOffsetY = e.PageSettings.PrintableArea.Y;
            }

            // The Graphics origin sits at the printable area's corner, so the margin rectangle is
            // shifted back by the hard margin. With a left margin of 100 and a hard margin of 20,
            // printBounds.X becomes 80.
            printBounds.X -= margineOffsetX;
            printBounds.Y -= margineOffsetY;

            // x starts at the larger of the hard margin and the shifted margin; in the same
            // example that is 80.
            float x = margineOffsetX;
            if (x < printBounds.Left) x = printBounds.Left;
            float y = margineOffsetY;
            if (y < printBounds.Top) y = printBounds.Top;

            float dataRowHeight = font.GetHeight(g);
            // Rows are spaced 1.5 row heights apart. The half-row gap is only used below as
            // padding for the name column, and after that it is replaced by PrintSpace.
            float dataAllRowHeight = dataRowHeight * 1.5f;
            float itemlineSpace = dataRowHeight / 2;

            //全体の行データ数の計算
            if (TotalPage == 0)
            {
                int lineNum;
                // Rows per page, with the title taking 2 rows, the header 1.5 and each row 1.5 rows
                // of pitch. For example, a row height of 10 and a margin height of 1000 give 965,
                // then (965 - 10) / 15 = 63.67, so 64 rows. TotalPage is the ceiling: 130 lines
                // give (130 + 63) / 64 = 3 pages.
                float printableHeight = printBounds.Height - (dataRowHeight * 2) - dataAllRowHeight;
                lineNum = (int)((printableHeight - dataRowHeight) / dataAllRowHeight) + 1;
                TotalPage = (TotalLine + lineNum - 1) / lineNum;

                // The name width is measured over every name in the source, not just this page, so
                // the column stays the same width on every page.
                String searchItem = IsPrintCompany ? "CompanyName" : "CustomerName";
                float width = GetMaxTextLength(g, font, IsPrintCompany, searchItem);
                PrintWidths[0] = width + itemlineSpace / 2;
                // Fills PrintWidths from the width left after the name column and returns the gap
                // it reserved between columns.
                PrintSpace = SetPrintWidths(g, font, printBounds.Width, PrintWidths);
            }
            // Every page keeps the gap that the widths were fitted with.
            itemlineSpace = PrintSpace;

            // Counts pages printed in this job for the "page / total" part of the title.
            PageCount++;

            //印刷対象項目の取り出し
            int typeRow = 0;
            int typeColumn = 0;
            String subTitle = "";
            switch (Printtype)
            {
                case ListType.office_address:
                    subTitle = "アドレス帳（会社）";
                    break;
                case ListType.office_net:
                    subTitle = "ネット情報（会社）";
                    break;
                case ListType.office_tel:
                    subTitle = "電話帳（会社）";
                    break;
                case ListType.pesonal_address:
                    subTitle = "アドレス（個人）";
                    break;
                case ListType.pesonal_net:
                    subTitle = "ネット情報（個人）";
                    break;
                case ListType.pesonal_tel:
                    subTitle = "電話帳（個人）";
                    break;
            }
            subTitle = subTitle + "    " + PageCount.ToString() + " / " + TotalPage.ToString();
            subTitle = subTitle + DateTime.Now.ToString("    yyyy/MM/dd");

            //タイトル印刷
            g.DrawString(subTitle, font, Brushes.Black, x, y);
            // The title takes two row heights, the same two rows subtracted when the rows per page
            // were calculated.
            y += (dataRowHeight * 2);

            RectangleF drawRect;
            int i;
            typeColumn = 0;
            // GetTypeInfo sets typeRow and returns the number of used columns; px moves by each
            // column's width plus the gap, so the headers line up with the data cells drawn below.
            for (float px = x, pMaxLen = 0; typeColumn < GetTypeInfo(ref typeRow); typeColumn++, px += (pMaxLen + itemlineSpace))
            {
                String text = ColumnGuides[typeRow, typeColumn];
                pMaxLen = PrintWidths[typeColumn];
                drawRect = new RectangleF(px, y, pMaxLen, dataRowHeight);
                DrawItemText(g, font, text, drawRect);
            }
            // Rows follow while lines remain and a whole row still fits above the bottom margin;
            // LineCount carries over to the next page.
            y += dataAllRowHeight;

            //現在のページに印刷できるまで
            while (LineCount < TotalLine &&
                (y + dataRowHeight) < printBounds.Bottom)
            {
                float px = x;
                if (IsPrintCompany)
                {
                    //会社情報
                    for (typeColumn = GetTypeInfo(ref typeRow), i = 0; i < typeColumn; i++)
                    {
                        // Company lines are addressed by LineCount directly, so each counted line
                        // is one CompanyData entry.
                        String text = CompanyData.GetData(LineCount, PrintItems[typeRow, i]);
                        float pMaxLen = PrintWidths[i];
                        drawRect = new RectangleF(px, y, pMaxLen, dataRowHeight);
                        DrawItemText(g, font, text, drawRect);

                        px += (pMaxLen + itemlineSpace);
                    }
                }
                else
                {
                    //個人情報
                    for (typeColumn = GetTypeInfo(ref typeRow), i = 0; i < typeColumn; i++)
                    {
                        //印刷対象のCustomerNameを持っているレコードが来るまでスキップ
                        int index;
                        // Rows whose CustomerName is DBNull or empty are skipped by moving
                        // LineIndex, which matches the counting in GetTotalLine. Once LineIndex
                        // sits on a named row the scan stops at once, so later columns of the same
                        // row do not move it.
                        String value = "";
                        for (index = LineIndex; index < crmDataSet1.CRM.Rows.Count; index++)
                        {
                            Object cell = crmDataSet1.CRM.Rows[LineIndex]["CustomerName"];
                            if (!(cell is System.DBNull))
                            {
                                value = (string)cell;
                                if (!String.IsNullOrEmpty(value))
                                    break;
                            }
                            LineIndex++;
                        }

                        if (!String.IsNullOrEmpty(value))
                        {
                            float pMaxLen = PrintWidths[i];
                            //データがNULL以外なら印刷する。
                            if (crmDataSet1.CRM.Rows[LineIndex][PrintItems[typeRow, i]] != DBNull.Value)
                            {
                                //データのゲット
                                String text = (string)crmDataSet1.CRM.Rows[LineIndex][PrintItems[typeRow, i]];
                                drawRect = new RectangleF(px, y, pMaxLen, dataRowHeight);
                                DrawItemText(g, font, text, drawRect);
                            }
                            px += (pMaxLen + itemlineSpace);
                        }
                    }

                    // Moves past the row just printed; because LineIndex is a field, the next page
                    // carries on from here.
                    LineIndex++;
                }

                LineCount++;
                y += dataAllRowHeight;
            }

            // Setting HasMorePages to true makes the print document raise PrintPage again for the
            // next page.
            if (LineCount < TotalLine)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
            // A new font is made on each page, so it is disposed at the end of each call.
            font.Dispose();
        }

        /// <summary>
        /// Counts the lines to print. For people, only rows with a non-empty CustomerName count, so
        /// 5 rows with one blank name give 4.
        /// </summary>
        private int GetTotalLine()
        {
            int count = 0;

            if (IsPrintCompany)
            {
                count = CompanyData.Count;
            }
            else
            {
                for (int i = 0; i < crmDataSet1.CRM.Rows.Count; i++)
                {
                    Object cell = crmDataSet1.CRM.Rows[i]["CustomerName"];
                    if (!(cell is System.DBNull))
                    {
                        String value = (string)cell;
                        if (!String.IsNullOrEmpty(value))
                        {
                            count++;
                        }
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Sets typeIndex to the layout's table row and returns the number of used columns, which
        /// equals the non-empty entries in that row: 7, 4, 4, 7, 4 and 8.
        /// </summary>
        private int GetTypeInfo(ref int typeIndex)
        {
            int typeColumn = 0;

            switch (Printtype)
            {
                case ListType.office_address:
                    typeIndex = 0;
                    typeColumn = 7;
                    break;
                case ListType.office_net:
                    typeIndex = 1;
                    typeColumn = 4;
                    break;
                case ListType.office_tel:
                    typeIndex = 2;
                    typeColumn = 4;
                    break;
                case ListType.pesonal_address:
                    typeIndex = 3;
                    typeColumn = 7;
                    break;
                case ListType.pesonal_net:
                    typeIndex = 4;
                    typeColumn = 4;
                    break;
                case ListType.pesonal_tel:
                    typeIndex = 5;
                    typeColumn = 8;
                    break;
            }

            return typeColumn;
        }

        /// <summary>
        /// Returns the widest measured width among the non-empty values of the item, or 0 when
        /// there are none.
        /// </summary>
        private float GetMaxTextLength(Graphics g, Font font, bool findCompanyData, String item)
        {
            float maxLength = 0;
            if (!findCompanyData)
            {
                for (int i = 0; i < crmDataSet1.CRM.Rows.Count; i++)
                {
                    Object value = crmDataSet1.CRM.Rows[i][item];
                    if (!(value is System.DBNull))
                    {
                        String str = (string)value;
                        if (!String.IsNullOrEmpty(str))
                        {
                            SizeF size = g.MeasureString(str, font);
                            if (maxLength < size.Width)
                                maxLength = size.Width;
                        }
                    }
                }
            }
            else
            {
                maxLength = CompanyData.GetMaxTextLength(g, font, item);
            }

            return maxLength;
        }

        /// <summary>
        /// typeColumn here is one less than GetTypeInfo's count, because it counts the columns
        /// after the name column. Example for pesonal_net: weights 32, 32, 48 add up to 112. With
        /// letter width 6 the gap is 9, and a width of 700 minus a name width of 100 and 3 gaps
        /// leaves 573. Column 1 gets 573*32/112 = 163.7, under its cap of 192.
        /// </summary>
        private float SetPrintWidths(Graphics g, Font font, float printableWidth, float[] widths)
        {
            int typeRow = 0;
            int typeColumn = 0;

            switch (Printtype)
            {
                case ListType.office_address:
                    typeRow = 0;
                    typeColumn = 6;
                    break;
                case ListType.office_net:
                    typeRow = 1;
                    typeColumn = 3;
                    break;
                case ListType.office_tel:
                    typeRow = 2;
                    typeColumn = 3;
                    break;
                case ListType.pesonal_address:
                    typeRow = 3;
                    typeColumn = 6;
                    break;
                case ListType.pesonal_net:
                    typeRow = 4;
                    typeColumn = 3;
                    break;
                case ListType.pesonal_tel:
                    typeRow = 5;
                    typeColumn = 7;
                    break;
            }

            // Average letter width, taken from the 26 capitals, sets both the gap and the
            // per-column caps.
            SizeF tmpSize = g.MeasureString("ABCDEFGHIJKLMNOPQRSTUVWXYZ", font);
            float oneLetterWidth = tmpSize.Width / 26;
            float lineSpace = oneLetterWidth * 1.5f;

            int i;
            float allWidth = 0;
            for (i = 0; i < typeColumn; i++)
            {
                allWidth += Columns[typeRow, i + 1];
            }

            // Leaves the width that remains after the name column and one gap before each later
            // column.
            printableWidth -= widths[0] + (lineSpace * typeColumn);
            for (i = 0; i < typeColumn; i++)
            {
                float ratio = ((float)Columns[typeRow, i + 1] / allWidth);
                float share = printableWidth * ratio;
                float cap = Columns[typeRow, i + 1] * oneLetterWidth;
                // Each column takes its share of the remaining width unless that share exceeds its
                // weight in letter widths.
                widths[i + 1] = (share <= cap) ? share : cap;
            }

            return lineSpace;
        }

        /// <summary>
        /// Draws the text at the corner of drawRect, clipped to it and squeezed horizontally when
        /// it is too wide. A text 150 wide in a 100-wide cell is scaled to 0.667.
        /// </summary>
        private void DrawItemText(Graphics g, Font font, String text, RectangleF drawRect)
        {
            System.Drawing.Drawing2D.GraphicsState state = g.Save();

            g.TranslateTransform(drawRect.Left, drawRect.Top, System.Drawing.Drawing2D.MatrixOrder.Prepend);
            // After the translation the rectangle is moved to the origin, so the clip is set in
            // the new local coordinates.
            drawRect.Offset(-drawRect.Left, -drawRect.Top);
            g.SetClip(drawRect);

            SizeF textSize = g.MeasureString(text, font);
            if (textSize.Width > drawRect.Width)
            {
                g.ScaleTransform(drawRect.Width / textSize.Width, 1);
            }

            // libgdiplus (Mono) narrows the glyphs of squeezed DrawString text but not their
            // advance, so there squeezed text is drawn as outlines.
            if (textSize.Width > drawRect.Width && Type.GetType("Mono.Runtime") != null)
            {
                FontFamily ff = font.FontFamily;
                // Turns the font's line height in pixels into an em size. For example, a height of
                // 16 with an em height of 2048 and a line spacing of 2355 gives about 13.9.
                float em = font.GetHeight(g) * ff.GetEmHeight(font.Style) / ff.GetLineSpacing(font.Style);
                using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    IDJet.Utils.AddText(path, text, ff, font.Style, em, PointF.Empty);
                    // libgdiplus rounds the outline's glyph advances to whole units (a half-width
                    // glyph comes out about 5% wider than measured), so an outline wider than the
                    // measured text is squeezed further to fit.
                    g.ScaleTransform(textSize.Width / Math.Max(textSize.Width, path.GetBounds().Right), 1);
                    // The outline is filled in the same squeezed coordinate space that the clip
                    // and translation set up.
                    g.FillPath(Brushes.Black, path);
                }
            }
            else
            {
                g.DrawString(text, font, Brushes.Black, 0, 0);
            }

            // Undoes the translation, clip and scaling so the next cell starts from the page's own
            // transform.
            g.Restore(state);
        }
    }
}
