/*
 * Draws a name block. For company recipients, the company, division and position lines come first
 * at 0.6 of the name's size. The name and any joint names follow at full size, and all lines are
 * fitted together by DrawLines.
 */
using System.Collections.Generic;
using System.Drawing;

namespace IDJet
{
	/// <summary>
	/// 氏名。会社宛てでは会社名・部署・役職を小さく前に置き、連名は同じ大きさで後に続ける。
	/// </summary>
	public class NameObj : TextBaseObj
	{
		public List<string> JointNames;
		public bool bCompanyData;
		public string CompanyName = "";
		public string DivisionName = "";
		public string PositionName = "";

		public NameObj(string[] Prams) : base(Prams)
		{
		}

		public override void Draw(Graphics g, RectangleF dst, float scale)
		{
			List<string> lines = new List<string>();
			List<float> sizes = new List<float>();
			// Empty parts add no line, since AddLines skips null or empty text.
			if (bCompanyData)
			{
				AddLines(lines, sizes, CompanyName, 0.6f);
				AddLines(lines, sizes, DivisionName, 0.6f);
				AddLines(lines, sizes, PositionName, 0.6f);
			}
			AddLines(lines, sizes, DrawText, 1f);
			if (JointNames != null)
			{
				foreach (string s in JointNames)
				{
					AddLines(lines, sizes, s, 1f);
				}
			}
			DrawLines(g, dst, scale, lines, sizes);
		}
	}
}
