using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IDJet
{
	/// <summary>
	/// 郵便番号。DrawText holds the digits, one in each of 7 cells across the frame; the cells from
	/// the fourth on are shifted by Gap. Record: "Zip,Side,X,Y,W,H,FontName,FontStyle,Gap".
	/// </summary>
	public class ZipObj : FontObj
	{
		/// <summary>
		/// 印刷範囲外のとき 0:そのまま印刷する 1:差出人の上に印刷する 2:印刷しない
		/// </summary>
		public int ZipPrintMode;
		private float Gap;

		public ZipObj(string[] Prams) : base(Prams)
		{
			Gap = Len(Prams[8]);
		}

		public override string ParamGet()
		{
			return Head("Zip") + FontParam() + "," + Len(Gap);
		}

		public override void Draw(Graphics g, RectangleF dst, float scale)
		{
			float gap = Gap * scale;
			float cell = (dst.Width - gap) / 7;
			float em = Math.Min(dst.Height * 0.75f, cell * 1.2f);
			using (FontFamily ff = Utils.GetFamily(FontName))
			using (GraphicsPath path = new GraphicsPath())
			{
				FontStyle style = Utils.GetStyle(ff, FonyStyle);
				for (int i = 0; i < DrawText.Length && i < 7; i++)
				{
					float cx = dst.Left + cell * i + cell / 2 + (i >= 3 ? gap : 0);
					Utils.AddChar(path, DrawText[i], ff, style, em, new PointF(cx, dst.Top + dst.Height / 2));
				}
				g.FillPath(Brushes.Black, path);
			}
		}

		/// <summary>
		/// "NNN-NNNN" on one line, as large as fits rect.
		/// </summary>
		public void DrawLine(Graphics g, RectangleF rect)
		{
			string s = DrawText.Length > 3 ? DrawText.Insert(3, "-") : DrawText;
			using (FontFamily ff = Utils.GetFamily(FontName))
			using (GraphicsPath path = new GraphicsPath())
			{
				FontStyle style = Utils.GetStyle(ff, FonyStyle);
				float w = Utils.TextWidth(s, ff, style);
				float em = w > 0 ? Math.Min(rect.Height, rect.Width / w) : rect.Height;
				Utils.AddText(path, s, ff, style, em, rect.Location);
				g.FillPath(Brushes.Black, path);
			}
		}
	}
}
