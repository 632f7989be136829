using System;
using System.Drawing;
using System.Globalization;

namespace IDJet
{
	/// <summary>
	/// Base of every object on a label. Geometry is in label millimetres; a record stores lengths as
	/// integers in 0.1 mm as "Tag,Side,X,Y,W,H,...", where Side is 0 for the recipient and 1 for
	/// the sender.
	/// </summary>
	public abstract class BaseObj
	{
		public RectangleF Position;
		public string DrawText = "";
		public bool Enable = true;
		public bool bSenderData = false;
		public string DataName;

		protected BaseObj()
		{
			DataName = GetType().Name;
		}

		/// <summary>
		/// Reads Side and the frame from a record.
		/// </summary>
		protected BaseObj(string[] Prams) : this()
		{
			bSenderData = Prams[1] == "1";
			Position = new RectangleF(Len(Prams[2]), Len(Prams[3]), Len(Prams[4]), Len(Prams[5]));
		}

		public abstract string ParamGet();

		public abstract void Draw(Graphics g, RectangleF dst, float scale);

		public RectangleF GetFrameRect()
		{
			return RectangleF.FromLTRB(
				Math.Min(Position.Left, Position.Right), Math.Min(Position.Top, Position.Bottom),
				Math.Max(Position.Left, Position.Right), Math.Max(Position.Top, Position.Bottom));
		}

		/// <summary>
		/// The record head "Tag,Side,X,Y,W,H".
		/// </summary>
		protected string Head(string tag)
		{
			return tag + "," + (bSenderData ? "1" : "0") + "," + Len(Position.X) + "," + Len(Position.Y)
				+ "," + Len(Position.Width) + "," + Len(Position.Height);
		}

		// 0.1mm単位の文字列 ⇔ mm
		protected static float Len(string s)
		{
			return float.Parse(s, CultureInfo.InvariantCulture) / 10f;
		}

		protected static string Len(float mm)
		{
			return Math.Round(mm * 10).ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// An object drawn in a font; a leading "@" in FontName means vertical writing.
	/// </summary>
	public abstract class FontObj : BaseObj
	{
		public string FontName = "";
		public FontStyle FonyStyle = FontStyle.Regular;

		protected FontObj(string[] Prams) : base(Prams)
		{
			FontName = Prams[6];
			FonyStyle = (FontStyle)int.Parse(Prams[7]);
		}

		protected string FontParam()
		{
			return "," + FontName + "," + ((int)FonyStyle).ToString();
		}
	}
}
