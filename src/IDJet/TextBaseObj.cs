using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IDJet
{
	/// <summary>
	/// A block of text lines fitted into its frame. Record: "Tag,Side,X,Y,W,H,FontName,FontStyle,
	/// FontSizeMax,FontSize"; FontSizeMax is in 0.1 mm; FontSize is 0-2 (small, default, large) for
	/// vertical layouts and 3-5 for horizontal ones.
	/// </summary>
	public abstract class TextBaseObj : FontObj
	{
		public int FontSizeMax;
		public int FontSize;

		private static readonly float[] Step = { 0.8f, 0.9f, 1.0f };
		private const float LineSpace = 1.2f;

		protected TextBaseObj(string[] Prams) : base(Prams)
		{
			FontSizeMax = int.Parse(Prams[8]);
			FontSize = int.Parse(Prams[9]);
		}

		public override string ParamGet()
		{
			return Head(GetType().Name.Replace("Obj", "")) + FontParam() + "," + FontSizeMax + "," + FontSize;
		}

		public override void Draw(Graphics g, RectangleF dst, float scale)
		{
			List<string> lines = new List<string>();
			List<float> sizes = new List<float>();
			AddLines(lines, sizes, DrawText, 1f);
			DrawLines(g, dst, scale, lines, sizes);
		}

		protected static void AddLines(List<string> lines, List<float> sizes, string text, float size)
		{
			if (string.IsNullOrEmpty(text))
				return;
			foreach (string s in text.Split(new string[] { "\r\n" }, StringSplitOptions.None))
			{
				lines.Add(s);
				sizes.Add(size);
			}
		}

		/// <summary>
		/// Draws the lines (sizes relative to the main text) as large as fits dst, up to FontSizeMax.
		/// Vertical lines are columns from the right edge; horizontal ones are rows from the top.
		/// </summary>
		protected void DrawLines(Graphics g, RectangleF dst, float scale, List<string> lines, List<float> sizes)
		{
			bool bTate = FontName.StartsWith("@");
			using (FontFamily ff = Utils.GetFamily(FontName))
			using (GraphicsPath path = new GraphicsPath())
			{
				FontStyle style = Utils.GetStyle(ff, FonyStyle);
				float across = 0, along = 0;
				for (int i = 0; i < lines.Count; i++)
				{
					across += sizes[i] * LineSpace;
					float len = bTate ? lines[i].Length : Utils.TextWidth(lines[i], ff, style);
					along = Math.Max(along, len * sizes[i]);
				}
				if (across <= 0 || along <= 0)
					return;
				float em = bTate ? Math.Min(dst.Width / across, dst.Height / along)
					: Math.Min(dst.Height / across, dst.Width / along);
				em = Math.Min(em, FontSizeMax / 10f * scale) * Step[Math.Abs(FontSize) % 3];

				float pos = 0;
				for (int i = 0; i < lines.Count; i++)
				{
					float s = em * sizes[i];
					if (bTate)
					{
						float cx = dst.Right - pos - s * LineSpace / 2;
						for (int k = 0; k < lines[i].Length; k++)
						{
							Utils.AddChar(path, lines[i][k], ff, style, s, new PointF(cx, dst.Top + s * k + s / 2));
						}
					}
					else
					{
						Utils.AddText(path, lines[i], ff, style, s, new PointF(dst.Left, dst.Top + pos));
					}
					pos += s * LineSpace;
				}
				g.FillPath(Brushes.Black, path);
			}
		}
	}
}
