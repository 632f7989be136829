// CrmTemplate.cs
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace CRM
{
	/// <summary>
	/// A user control that draws a line-based layout template on screen or on a printed page,
	/// filling its text and image slots from a separate list of keyed parameter lines. The Set…
	/// methods load the template and the parameters. Paint and Print each build a scaling transform
	/// so that template coordinates span PaperWidth by PaperHeight, then both call DrawParts, which
	/// is the only place where template lines are read.
	/// </summary>
	public class CrmTemplate : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Trimmed, non-empty template lines in file order, including comment lines that start with
		/// ";". DrawParts walks them in this order, so a later line paints over an earlier one.
		/// </summary>
		List<string> TemplateList=new List<string>(); // テンプレート記述
        /// <summary>
        /// Trimmed, non-empty parameter lines, searched by key through GetParamLine; the first line
        /// whose key matches wins.
        /// </summary>
        List<string> ParamLines = new List<string>(); // パラメータ記述

        /// <summary>
        /// Extent of the template coordinate space. SetTemplateText sets 210 by 297, or the swapped
        /// pair when a Dir line asks for landscape, and Paint and Print scale this extent to fit
        /// their surface.
        /// </summary>
        float PaperWidth  = 210; // 後でセットする
        float PaperHeight = 297;

        /// <summary>
        /// Every SetTemplateText call resets this to false, so a value assigned from outside lasts
        /// only until the next template is loaded.
        /// </summary>
        public bool Landscape  = false;
        /// <summary>
        /// Fill color for RowRect rectangles whose class is not 0; LineColor is the pen color for
        /// every Line entry.
        /// </summary>
        public Color FigColor  = Color.Black;
        public Color LineColor = Color.Black;
        /// <summary>
        /// Face used for all text drawn by DrawParts; each entry builds a new Font from it at the
        /// size that the template or the parameter line gives.
        /// </summary>
        public string FontName = "ＭＳ ゴシック";

        public string TxtBikou;

        /// <summary>
        /// Image drawn before any template line when this is non-empty; it is set through SetSyain,
        /// and the empty default turns it off.
        /// </summary>
        string syain_filename = "";
        float syain_x;
        float syain_y;
        float syain_w;
        float syain_h;
        /// <summary>
        /// Vertical distance down to a second copy of the syain image; 0 draws only one copy.
        /// </summary>
        float syain_ofs;

        private System.ComponentModel.IContainer components;

        public CrmTemplate()
		{
			InitializeComponent();
		}

        // 各部品の描画
        void DrawParts(Graphics g)
        {
            Pen myPen = new Pen(Color.Black,0);
            myPen.DashStyle = DashStyle.Solid;

            // 社員印描画
            if (syain_filename!="")
            {
                // Drawn first, so any template entry covering the same area paints over it;
                // DrawImage draws nothing if the file does not exist.
                DrawImage(g,syain_x,syain_y,syain_w,syain_h,syain_filename);
                if (syain_ofs!=0)
                {
                    DrawImage(g,syain_x,syain_y + syain_ofs,syain_w,syain_h,syain_filename);
                }
            }

            // GetCSV keeps the double quotes around quoted fields, so each string field is trimmed
            // and then stripped of this character at both ends.
            string q = "\"";

            foreach (string Line in TemplateList)
            {
                // The first field picks the entry kind and the rest are positional. Numeric fields
                // go straight to float.Parse or int.Parse, so a non-numeric value throws and stops
                // the drawing of every later line.
                string[] WK = GetCSV(Line);
                // A line with no comma outside quotes yields one field and is ignored. Comment
                // lines keep their ";" in the first field and the Dir line has first field Dir, so
                // neither matches any kind below.
                if (WK.Length>1) 
                {
                    string sKubun = WK[0].Trim();

                    if (sKubun=="Line") // 線描画
                    {
                        // Line entry: start point, end point, pen width in template units and one
                        // more integer field; at least seven fields are needed.
                        if (WK.Length>=7)
                        {
                            float x1 = float.Parse(WK[1]);
                            float y1 = float.Parse(WK[2]);
                            float x2 = float.Parse(WK[3]);
                            float y2 = float.Parse(WK[4]);
                            float thick = float.Parse(WK[5]);
                            int intcls  = int.Parse(WK[6]);
                            Pen LazyPen = new Pen(LineColor,thick);
                            myPen.DashStyle = DashStyle.Solid;
                            g.DrawLine(LazyPen,x1,y1,x2,y2);
                            LazyPen.Dispose();
                        }
                    }
                    else if (sKubun=="RowRect") // 横線描画
                    {
                        if (WK.Length>=6)
                        {
                            float x1 = float.Parse(WK[1]);
                            float y1 = float.Parse(WK[2]);
                            float x2 = float.Parse(WK[3]);
                            float y2 = float.Parse(WK[4]);
                            int intcls  = int.Parse(WK[5]);

                            // Class 0 fills black and any other class fills FigColor, but class 1
                            // while FigColor is still black draws nothing. The block spans from
                            // (x1,y1) to (x2,y2): 10,20,50,25 fills 40 by 5.
                            if (intcls==1 && FigColor==Color.Black)
                            {
                                // 空白扱い
                            }
                            else
                            {
                                Brush wabrush  = new SolidBrush(intcls==0? Color.Black : FigColor);
                                g.FillRectangle(wabrush,x1,y1,x2-x1,y2-y1);
                                wabrush.Dispose();
                            }
                        }
                    }
                    else if (sKubun=="Text") // テキスト描画
                    {
                        // Text entry: quoted literal, x, y, font size, alignment code, and an
                        // optional seventh field. If that field is 0 or absent the text is drawn
                        // black, and any other integer draws it white.
                        if (WK.Length>=6)
                        {
                            string str1 = WK[1].Trim();
                            str1 = str1.Trim(q.ToCharArray());
                            float x = float.Parse(WK[2]);
                            float y = float.Parse(WK[3]);
                            float siz=float.Parse(WK[4]);
                            string dc=WK[5].Trim();
                            int gray = 0;
                            if (WK.Length>=7)
                            {
                                gray=int.Parse(WK[6]);
                            }
                            // The Font constructor measures size in points, and the Graphics
                            // transform scales it along with every coordinate, so text keeps its
                            // size relative to the sheet.
                            Font font = new Font(FontName,siz);
                            StringFormat stringFormat = new StringFormat();
                            stringFormat.Alignment = StringAlignment.Near;
                            // "C" centers the text on x and "R" ends it at x; any other code,
                            // including an empty one, starts the text at x. Every text kind below
                            // uses the same codes.
                            if (dc=="C")
                            {
                                stringFormat.Alignment = StringAlignment.Center;
                            }
                            else if (dc=="R")
                            {
                                stringFormat.Alignment = StringAlignment.Far;
                            }
                            g.DrawString(str1,font,gray==0?Brushes.Black:Brushes.White,x,y,stringFormat);
                            font.Dispose();
                            stringFormat.Dispose();
                        }
                    }
                    else if (sKubun=="Frame1") // テキスト描画（１行）
                    {
                        // Frame1 entry: parameter key, x, y, fallback size, alignment. The
                        // matching parameter line supplies the text, color and size as key, quoted
                        // text, hex ARGB color, size.
                        if (WK.Length>=6)
                        {
                            string key1 = WK[1].Trim();
                            key1 = key1.Trim(q.ToCharArray());
                            float x = float.Parse(WK[2]);
                            float y = float.Parse(WK[3]);
                            float h = float.Parse(WK[4]);
                            string dc=WK[5].Trim();

                            string sLine = GetParamLine(key1);
                            // If no parameter line has this key, the slot is left empty.
                            if (sLine!= "") 
                            {
                                string[] cols = GetCSV(sLine);
                                if (cols.Length>=4)
                                {
                                    string str1 = cols[1].Trim();
                                    str1 = str1.Trim(q.ToCharArray());
                                    // The color field is parsed as base 16 into a packed ARGB
                                    // value, so the top byte is alpha. "FF0000FF" gives opaque
                                    // blue, while a six-digit value such as "0000FF" has alpha 0
                                    // and draws nothing visible.
                                    Color col = Color.FromArgb(Convert.ToInt32(cols[2],16));
                                    float siz = float.Parse(cols[3]);
                                    // A parameter size of 0 falls back to the template's height
                                    // field, so the template can fix the size while the parameter
                                    // line supplies only text and color.
                                    if (siz==0)
                                    {
                                        siz=h;
                                    }
                                    Font font = new Font(FontName,siz);
                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = StringAlignment.Near;
                                    if (dc=="C")
                                    {
                                        stringFormat.Alignment = StringAlignment.Center;
                                    }
                                    else if (dc=="R")
                                    {
                                        stringFormat.Alignment = StringAlignment.Far;
                                    }
                                    Brush mybrush = new SolidBrush(col);
                                    g.DrawString(str1,font,mybrush,x,y,stringFormat);
                                    font.Dispose();
                                    stringFormat.Dispose();
                                    mybrush.Dispose();
                                }
                            }
                        }
                    }
                    else if (sKubun=="Frame2") // テキスト描画（複数行）
                    {
                        // Frame2 entry: key, a box x, y, w, h, a fallback size and an alignment.
                        // The text wraps inside the box, and with the ellipsis trimming below,
                        // text that does not fit ends in an ellipsis instead of running outside
                        // the box.
                        if (WK.Length>=8)
                        {
                            string key1 = WK[1].Trim();
                            key1 = key1.Trim(q.ToCharArray());
                            float x = float.Parse(WK[2]);
                            float y = float.Parse(WK[3]);
                            float w = float.Parse(WK[4]);
                            float h = float.Parse(WK[5]);
                            float siz=float.Parse(WK[6]);
                            string dc=WK[7].Trim();

                            string sLine = GetParamLine(key1);
                            if (sLine!= "") 
                            {
                                string[] cols = GetCSV(sLine);
                                if (cols.Length>=4)
                                {
                                    string str1 = cols[1].Trim();
                                    str1 = str1.Trim(q.ToCharArray());
                                    Color col = Color.FromArgb(Convert.ToInt32(cols[2],16));
                                    float fsz = float.Parse(cols[3]);
                                    if (fsz==0)
                                    {
                                        fsz=siz;
                                    }
                                    Font font = new Font(FontName,fsz);
                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = StringAlignment.Near;
                                    if (dc=="C")
                                    {
                                        stringFormat.Alignment = StringAlignment.Center;
                                    }
                                    else if (dc=="R")
                                    {
                                        stringFormat.Alignment = StringAlignment.Far;
                                    }
                                    stringFormat.Trimming = StringTrimming.EllipsisCharacter;
                                    RectangleF rectangle = new RectangleF(x,y,w,h);
                                    Brush mybrush = new SolidBrush(col);
                                    g.DrawString(str1,font,mybrush,rectangle,stringFormat);
                                    font.Dispose();
                                    stringFormat.Dispose();
                                    mybrush.Dispose();
                                }
                            }
                        }
                    }
                    else if (sKubun=="Frame3") // テキスト描画（１行下線付き）
                    {
                        // Frame3 works the same way as Frame1 but draws with an underlined font.
                        if (WK.Length>=6)
                        {
                            string key1 = WK[1].Trim();
                            key1 = key1.Trim(q.ToCharArray());
                            float x = float.Parse(WK[2]);
                            float y = float.Parse(WK[3]);
                            float h = float.Parse(WK[4]);
                            string dc=WK[5].Trim();

                            string sLine = GetParamLine(key1);
                            if (sLine!= "") 
                            {
                                string[] cols = GetCSV(sLine);
                                if (cols.Length>=4)
                                {
                                    string str1 = cols[1].Trim();
                                    str1 = str1.Trim(q.ToCharArray());
                                    Color col = Color.FromArgb(Convert.ToInt32(cols[2],16));
                                    float siz = float.Parse(cols[3]);
                                    if (siz==0)
                                    {
                                        siz=h;
                                    }
                                    FontStyle fs = FontStyle.Underline;
                                    Font font = new Font(FontName,siz,fs);
                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = StringAlignment.Near;
                                    if (dc=="C")
                                    {
                                        stringFormat.Alignment = StringAlignment.Center;
                                    }
                                    else if (dc=="R")
                                    {
                                        stringFormat.Alignment = StringAlignment.Far;
                                    }
                                    Brush mybrush = new SolidBrush(col);
                                    g.DrawString(str1,font,mybrush,x,y,stringFormat);
                                    font.Dispose();
                                    stringFormat.Dispose();
                                    mybrush.Dispose();
                                }
                            }
                        }
                    }
                    else if (sKubun=="Bikou") // 備考描画（複数行）
                    {
                        // Bikou entry: the same fields as Frame2, but the parameter line is not
                        // split into columns. Everything after its first nine characters is drawn
                        // as-is, in black at the template's size, wrapping inside the box. A
                        // matching line of nine characters or fewer, or no match, draws nothing.
                        if (WK.Length>=8)
                        {
                            string key1 = WK[1].Trim();
                            key1 = key1.Trim(q.ToCharArray());
                            float x = float.Parse(WK[2]);
                            float y = float.Parse(WK[3]);
                            float w = float.Parse(WK[4]);
                            float h = float.Parse(WK[5]);
                            float siz=float.Parse(WK[6]);
                            string dc=WK[7].Trim();

                            string sLine = GetParamLine(key1);
                            if (sLine.Length>9) 
                            {
                                string str1 = sLine.Substring(9);
                                Color col = Color.Black;
                                Font font = new Font(FontName,siz);
                                StringFormat stringFormat = new StringFormat();
                                stringFormat.Alignment = StringAlignment.Near;
                                if (dc=="C")
                                {
                                    stringFormat.Alignment = StringAlignment.Center;
                                }
                                else if (dc=="R")
                                {
                                    stringFormat.Alignment = StringAlignment.Far;
                                }
                                RectangleF rectangle = new RectangleF(x,y,w,h);
                                Brush mybrush = new SolidBrush(col);
                                g.DrawString(str1,font,mybrush,rectangle,stringFormat);
                                font.Dispose();
                                stringFormat.Dispose();
                                mybrush.Dispose();
                            }
                        }
                    }
                    else if (sKubun=="Stamp") // 印描画
                    {
                        // Stamp entry: key, a name box x, y, w, h, the height of the image box
                        // below it, and a frame pen width. The parameter line supplies the name
                        // text in column 1 and an image file path in column 2.
                        if (WK.Length>=8)
                        {
                            string key1 = WK[1].Trim();
                            key1 = key1.Trim(q.ToCharArray());
                            float x = float.Parse(WK[2]);
                            float y = float.Parse(WK[3]);
                            float w = float.Parse(WK[4]);
                            float h = float.Parse(WK[5]);
                            float ImgH = float.Parse(WK[6]);
                            float thick=float.Parse(WK[7]);

                            string sLine = GetParamLine(key1);
                            if (sLine!= "") 
                            {
                                string[] cols = GetCSV(sLine);
                                if (cols.Length>=3)
                                {
                                    string str1 = cols[1].Trim();
                                    str1 = str1.Trim(q.ToCharArray());
                                    string str2 = cols[2].Trim();
                                    str2 = str2.Trim(q.ToCharArray());
                                    // The font size starts at two thirds of the box height and
                                    // shrinks in proportion if the measured name is wider than
                                    // four fifths of the box. With h 15 and w 20 the size starts
                                    // at 10, and a measured width of 24 against the limit of 16
                                    // gives 10 times 16 / 24, about 6.7.
                                    float siz = h*2/3;
                                    Font font = new Font(FontName,siz);
                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = StringAlignment.Center;
                                    stringFormat.LineAlignment = StringAlignment.Center;
                                    SizeF sv = g.MeasureString(str1,font);
                                    if (sv.Width>(w*4/5))
                                    {
                                        siz = siz * (w * 4 / 5) / sv.Width;
                                        font.Dispose();
                                        font = new Font(FontName,siz);
                                    }
                                    RectangleF rectangle = new RectangleF(x,y,w,h);
                                    g.DrawString(str1,font,System.Drawing.Brushes.Black,rectangle,stringFormat);
                                    font.Dispose();
                                    stringFormat.Dispose();

                                    // The image box sits directly under the name box and has the
                                    // same width; both boxes are then outlined with the frame pen.
                                    DrawImage(g,x,y+h,w,ImgH,str2);

                                    Pen tenPen = new Pen(Color.Black,thick);
                                    myPen.DashStyle = DashStyle.Solid;
                                    g.DrawRectangle(tenPen,x,y,w,h);
                                    g.DrawRectangle(tenPen,x,y+h,w,ImgH);
                                    tenPen.Dispose();
                                }
                            }
                        }
                    } 
                    else if (sKubun=="Image") // 任意の画像
                    {
                        // Image entry: key and box x, y, w, h; column 1 of the parameter line is
                        // the image file path, which DrawImage fits into the box.
                        if (WK.Length>=6)
                        {
                            string key1 = WK[1].Trim();
                            key1 = key1.Trim(q.ToCharArray());
                            float x = float.Parse(WK[2]);
                            float y = float.Parse(WK[3]);
                            float w = float.Parse(WK[4]);
                            float h = float.Parse(WK[5]);
                            string sLine = GetParamLine(key1);
                            if (sLine!= "") 
                            {
                                string[] cols = GetCSV(sLine);
                                if (cols.Length>=2)
                                {
                                    string str1 = cols[1].Trim();
                                    str1 = str1.Trim(q.ToCharArray());
                                    DrawImage(g,x,y,w,h,str1);
                                }
                            }
                        }
                    }
                } //　if (WK.Length>1) 
            }  // foreach (string Line in TemplateList)
            myPen.Dispose();
        }

        // CSVの分割
        public static string[] GetCSV(string s)
        {
            // Splits on commas outside double quotes. Quotes stay in the field and spaces are not
            // trimmed, so Text,"a,b", 5 gives Text, "a,b" with its quotes, and " 5". An empty
            // string gives one empty field, and a trailing comma adds an empty last field.
            ArrayList arrList = new ArrayList();
  
            bool flag = false;
            string data = "";
  
            for (int i=0;i<s.Length;i++)
            {
                if (flag)
                {
                    data += s[i];
                    if(s[i] == '\"'){
                        flag = false;
                    }
                }
                else
                {
                    if (s[i] == ',')
                    {
                        arrList.Add(data);
                        data = "";
                    }
                    else
                    {
                        data += s[i];
                        if (s[i] == '\"'){
                            flag = true;
                        }
                    }
                }
            }
            arrList.Add(data);

            return (string[])arrList.ToArray(System.Type.GetType("System.String"));
        }

        // 画像の表示
        static void DrawImage(Graphics g,float x,float y,float w,float h,string name)
        {
            // A missing file draws nothing. An image larger than the box in either direction is
            // divided by the larger of the two ratios so it keeps its shape, while a smaller image
            // keeps its pixel size. The result is centered: a 400 by 200 image in a 100 by 100 box
            // has ratios 4 and 2, becomes 100 by 50 and is drawn 25 units below y.
            if (System.IO.File.Exists(name)) 
            {
                Bitmap image = new Bitmap(name);
                int vw = image.Width;
                int vh = image.Height;
                if (vw > w || vh>h)
                {
                    float wRatio = vw / w;
                    float hRatio = vh / h;
                    if (wRatio >= hRatio)
                    {
                        vw = (int)w;
                        vh = (int)(vh / wRatio);
                    }
                    else
                    {
                        vw = (int)(vw / hRatio);
                        vh = (int)h;
                    }
                }
                g.DrawImage(image, x + (w - vw) / 2, y + (h - vh) / 2 , vw, vh);			
                image.Dispose();
            }
        }

        // パラメータ情報から、キーの検索
        private string GetParamLine(string Key)
        {
            // Returns the first parameter line that starts with Key followed directly by a comma
            // or a space, or an empty string if none does. With key Name, the line Name,"x"
            // matches, but NameX,"x" does not, and neither does a line that is exactly Name.
            string sLine = "";

            int KeyLen = Key.Length;
            foreach (string Line in ParamLines)
            {
                if (Line.Length>KeyLen)
                {
                    string last1 = Line.Substring(KeyLen,1);
                    if (Line.Length>KeyLen && Line.Substring(0,KeyLen)==Key)
                    {
                        if (Line.Substring(KeyLen,1)=="," || Line.Substring(KeyLen,1)==" ")
                        {
                            sLine = Line;
                            break;
                        }
                    }
                }
            }
            return sLine;
        }

        // 表示サイズを変更する
        private void CrmTemplate_Resize(object sender, System.EventArgs e)
        {
            // The layout scale depends on the control's size, so every resize forces a full
            // repaint.
            this.Invalidate();
        }

        // テンプレートファイルをセットする
        public void SetTemplateFile(string FileName)
        {
            // Reads the whole file as Shift_JIS and hands the text to SetTemplateText, which does
            // all the parsing.
            StreamReader sr = new StreamReader(FileName, System.Text.Encoding.GetEncoding("Shift_JIS"));
            // 指定したエンコーディングで開く。

            // ストリームリーダの取得
            string txt = sr.ReadToEnd(); // 終端まで一気に読む
            sr.Close();
            SetTemplateText(txt);
        }

        // テンプレートの記述をセットする
        public void SetTemplateText(string text)
        {
            // Rebuilds TemplateList from scratch and decides the orientation while reading; this
            // method only updates fields and does not repaint.
            Landscape = false;
            TemplateList.Clear();
            StringReader sr = new StringReader(text);
            while (sr.Peek() > -1)
            {
                string str = sr.ReadLine();
                str = str.Trim();
                if (str.Length>0)
                {
                    TemplateList.Add(str);
                    if (str.Substring(0,1)!=";")
                    {
                        string[] ws = str.Split(new char[]{','});
                        if (ws.Length>1) 
                        {
                            string op1 = ws[0].Trim();
                            // The second field is compared without trimming, so Dir,1 switches to
                            // landscape but Dir, 1 does not.
                            if (op1 == "Dir" && ws[1]=="1")
                            {
                                Landscape = true;
                            }
                        }
                    }
                }
            }
            sr.Close();

            // 紙サイズを決める
            if (Landscape)
            {
                // Once any Dir,1 line has been seen the sheet is landscape; no later line in the
                // same text can switch it back.
                PaperWidth  = 297;
                PaperHeight = 210;
            }
            else
            {
                PaperWidth  = 210;
                PaperHeight = 297;
            }
        }

        // パラメータ記述ファイルをセットする
        public void SetParameterFile(string FileName)
        {
            // Reads the file the same way as SetTemplateFile and passes null, so no extra line is
            // appended.
            StreamReader sr = new StreamReader(FileName, System.Text.Encoding.GetEncoding("Shift_JIS"));

            // ストリームリーダの取得
            string txt = sr.ReadToEnd(); // 終端まで一気に読む
            sr.Close();
            SetParameterText(txt,null);
        }

        // パラメータ記述をセットする
        public void SetParameterText(string text,string honbun)
        {
            // Replaces all parameter lines. The optional honbun string is added untrimmed after
            // the others, so GetParamLine finds it only if no earlier line has the same key.
            ParamLines.Clear();
            StringReader sr = new StringReader(text);
            while (sr.Peek() > -1)
            {
                string str = sr.ReadLine();
                str = str.Trim();
                if (str.Length>0)
                {
                    ParamLines.Add(str);
                }
            }

            // 本文情報の追加
            if (honbun != null)
            {
                ParamLines.Add(honbun);
            }

            sr.Close();
        }

        // プリント処理
        public void Print(PrintPageEventArgs e)
        {
            // Fits the template onto the printed page using the smaller of the width and height
            // ratios, so the whole sheet stays on the paper in proportion. For page bounds of 850
            // by 1100 the ratios are about 4.05 and 3.70, and 3.70 is used.
            Graphics g = e.Graphics;

            Rectangle pagebnd = e.PageBounds;
            int vwidth  = pagebnd.Width;
            int vheight = pagebnd.Height;

            // 拡縮比率の決定
            float wRatio = vwidth  / PaperWidth;
            float hRatio = vheight / PaperHeight;

            // 矩形描画
            g.ResetTransform();

            if (wRatio <= hRatio)
            {
                vheight = (int)(PaperHeight * wRatio + 0.5);

                // Shifting by the negative hard margins places template 0,0 at the physical page
                // corner instead of the corner of the printable area. This call comes before
                // ScaleTransform, so the shift stays in page units and is not multiplied by the
                // ratio.
                g.TranslateTransform(
                    -e.PageSettings.HardMarginX,
                    -e.PageSettings.HardMarginY);
                g.ScaleTransform(wRatio, wRatio);
            }
            else
            {
                vwidth  = (int)(PaperWidth * hRatio + 0.5);

                g.TranslateTransform(
                    -e.PageSettings.HardMarginX,
                    -e.PageSettings.HardMarginY);
                g.ScaleTransform(hRatio, hRatio);
            }

            // Drawing after the transform lets every template coordinate be read as sheet units.
            DrawParts(g);
        }

        // 社員印をセットする
        public void SetSyain(string FileName,float x,float y,float w,float h,float ofs)
        {
            // Only stores the values; the next DrawParts draws the image fitted into w by h at x,
            // y, plus a copy ofs lower when ofs is not 0. An empty FileName turns the image off.
            syain_x = x;
            syain_y = y;
            syain_w = w;
            syain_h = h;
            syain_ofs = ofs;
            syain_filename = FileName;
        }

        private void CrmTemplate_Load(object sender, System.EventArgs e)
        {
        }

        private void CrmTemplate_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Bounds is in parent coordinates, so the Offset below moves the rectangle to 0,0 and
            // keeps its size.
            Rectangle rcscrn = this.Bounds;

            Graphics g = e.Graphics;
            // Clear ignores the transform and fills the whole control, so everything outside the
            // sheet drawn below keeps this background.
            g.Clear(Color.WhiteSmoke);

            rcscrn.Offset(-rcscrn.Left,-rcscrn.Top);

            // The sheet is fitted with the smaller ratio into the control size less 18 by 19
            // pixels, then centered. At the designer size of 345 by 403 this gives 327 by 384,
            // ratios 1.557 and 1.293, and the height ratio wins. The sheet becomes 272 wide, and
            // integer division gives a translate of (36, 9).
            int wWidth  = rcscrn.Width-18;
            int wHeight = rcscrn.Height-19;

            // 拡縮比率の決定
            float wRatio = (float)wWidth  / PaperWidth;
            float hRatio = (float)wHeight / PaperHeight;

            // 矩形描画
            g.ResetTransform();

            if (wRatio <= hRatio)
            {
                wHeight = (int)(PaperHeight * wRatio + 0.5);

                g.TranslateTransform((float)((rcscrn.Width - wWidth)/2),(float)((rcscrn.Height - wHeight)/2));
                g.ScaleTransform(wRatio, wRatio);
            }
            else
            {
                wWidth  = (int)(PaperWidth * hRatio + 0.5);

                g.TranslateTransform((float)((rcscrn.Width - wWidth)/2),(float)((rcscrn.Height - wHeight)/2));
                g.ScaleTransform(hRatio, hRatio);
            }

            // Drawn in template units after the transform, so this white sheet and its border
            // cover exactly the area DrawParts uses; a pen of width 0 stays one device pixel wide
            // at any scale.
            Rectangle rc = new Rectangle(0, 0, (int)PaperWidth,(int)PaperHeight);

            // 用紙の描画
            System.Drawing.SolidBrush blankBrush = new SolidBrush(Color.White);
            g.FillRectangle(blankBrush, rc);
            blankBrush.Dispose();

            // ペンの作成
            Pen myPen= new Pen(Color.Black,0);
            myPen.DashStyle = DashStyle.Solid;
            g.DrawRectangle(myPen, rc);
            myPen.Dispose();

            DrawParts(g);
        }

        /// <summary>
        /// Releases the designer component container, then lets the base control release its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CrmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleBuffered = true;
            this.Name = "CrmTemplate";
            this.Size = new System.Drawing.Size(345, 403);
            this.Load += new System.EventHandler(this.CrmTemplate_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CrmTemplate_Paint);
            this.Resize += new System.EventHandler(this.CrmTemplate_Resize);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
