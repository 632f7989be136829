using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IDJet
{
	/// <summary>
	/// Selection handles and text drawing. Handles are numbered 0 1 2 / 3 4 5 / 6 7 8 over the
	/// frame (4 = inside, move); 9 and 10 are the ends of a line.
	/// </summary>
	public static class Utils
	{
		private static readonly int[][] Handles = { new int[] { 0, 2, 3, 5, 6, 8 }, new int[] { 3, 5 } };
		private const float Tolerance = 1.5f;	// mm
		private const string RotateChars = "ー－-―‐～〜~（）()「」『』【】…‥";

		private static PointF HandlePoint(RectangleF r, int h)
		{
			return new PointF(r.Left + r.Width * (h % 3) / 2, r.Top + r.Height * (h / 3) / 2);
		}

		/// <summary>
		/// The handle of frame (style 0: corners and sides, 1: left and right) under pt, 4 inside
		/// the frame, else -1. Both are in label mm.
		/// </summary>
		public static int CheckHandle(PointF pt, RectangleF frame, int style)
		{
			foreach (int h in Handles[style])
			{
				PointF p = HandlePoint(frame, h);
				if (Math.Abs(pt.X - p.X) <= Tolerance && Math.Abs(pt.Y - p.Y) <= Tolerance)
					return h;
			}
			return frame.Contains(pt) ? 4 : -1;
		}

		public static Cursor GetCursors(int handle)
		{
			switch (handle)
			{
				case 0:
				case 8:
					return Cursors.SizeNWSE;
				case 2:
				case 6:
					return Cursors.SizeNESW;
				case 3:
				case 5:
					return Cursors.SizeWE;
				case 4:
					return Cursors.SizeAll;
				case 9:
				case 10:
					return Cursors.Cross;
				default:
					return Cursors.Default;
			}
		}

		/// <summary>
		/// 選択枠（破線）とハンドルを描く。frame is in pixels.
		/// </summary>
		public static void DrawSelectoon(Graphics g, RectangleF frame, int style)
		{
			using (Pen pen = new Pen(Color.Blue))
			{
				pen.DashStyle = DashStyle.Dash;
				g.DrawRectangle(pen, frame.X, frame.Y, frame.Width, frame.Height);
			}
			foreach (int h in Handles[style])
			{
				PointF p = HandlePoint(frame, h);
				g.FillRectangle(Brushes.Blue, p.X - 2.5f, p.Y - 2.5f, 5, 5);
			}
		}

		/// <summary>
		/// The family named (without the vertical "@"); a missing one falls back to the default.
		/// </summary>
		internal static FontFamily GetFamily(string name)
		{
			try
			{
				return new FontFamily(name.TrimStart('@'));
			}
			catch (ArgumentException)
			{
				return FontFamily.GenericSerif;
			}
		}

		internal static FontStyle GetStyle(FontFamily ff, FontStyle style)
		{
			return ff.IsStyleAvailable(style) ? style : FontStyle.Regular;
		}

		/// <summary>
		/// Width of text at an em size of 1.
		/// </summary>
		internal static float TextWidth(string text, FontFamily ff, FontStyle style)
		{
			using (GraphicsPath p = new GraphicsPath())
			{
				p.AddString(text, ff, (int)style, 100, PointF.Empty, StringFormat.GenericTypographic);
				return p.PointCount > 0 ? p.GetBounds().Right / 100 : 0;
			}
		}

		/// <summary>
		/// Adds a horizontal line of text with its top-left at pt. Text goes through paths, so it
		/// follows the page unit and transform of the Graphics on every platform.
		/// </summary>
		internal static void AddText(GraphicsPath path, string text, FontFamily ff, FontStyle style, float em, PointF pt)
		{
			path.AddString(text, ff, (int)style, em, pt, StringFormat.GenericTypographic);
		}

		/// <summary>
		/// Adds one character centred on center; for vertical writing, long marks and brackets are
		/// turned a quarter.
		/// </summary>
		internal static void AddChar(GraphicsPath path, char c, FontFamily ff, FontStyle style, float em, PointF center)
		{
			using (GraphicsPath p = new GraphicsPath())
			{
				p.AddString(c.ToString(), ff, (int)style, em, PointF.Empty, StringFormat.GenericTypographic);
				if (p.PointCount == 0)
					return;
				RectangleF b = p.GetBounds();
				PointF bc = new PointF(b.X + b.Width / 2, b.Y + b.Height / 2);
				using (Matrix m = new Matrix())
				{
					m.Translate(center.X - bc.X, center.Y - bc.Y);
					if (RotateChars.IndexOf(c) >= 0)
						m.RotateAt(90, bc);
					p.Transform(m);
				}
				path.AddPath(p, false);
			}
		}
	}
}
