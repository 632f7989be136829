using System.Collections.Generic;
using System.Drawing;

namespace IDJet
{
	/// <summary>
	/// One label: its size in mm and its objects.
	/// </summary>
	public class LayoutData
	{
		public SizeF LabelSize = new SizeF(100, 148);
		public List<BaseObj> BackDataList = new List<BaseObj>();	// 背景（保存する・印刷しない）
		public List<BaseObj> AtenaDataList = new List<BaseObj>();	// 宛名・差出人の項目（保存する）
		public List<BaseObj> UserDataList = new List<BaseObj>();	// 貼り込み画像（保存しない）

		public BaseObj SearchObj(string dataName, bool bSender)
		{
			return AtenaDataList.Find(o => o.DataName == dataName && o.bSenderData == bSender);
		}

		/// <summary>
		/// Puts obj in place of the object with the same DataName and side, or appends it.
		/// </summary>
		public void ReplaceObj(BaseObj obj)
		{
			int i = AtenaDataList.FindIndex(o => o.DataName == obj.DataName && o.bSenderData == obj.bSenderData);
			if (i < 0)
				AtenaDataList.Add(obj);
			else
				AtenaDataList[i] = obj;
		}

		/// <summary>
		/// The topmost enabled object under the point (label mm): pasted images first.
		/// </summary>
		public BaseObj SelectObj(float x, float y)
		{
			foreach (List<BaseObj> list in new List<BaseObj>[] { UserDataList, AtenaDataList })
			{
				for (int i = list.Count - 1; i >= 0; i--)
				{
					if (list[i].Enable && list[i].GetFrameRect().Contains(x, y))
						return list[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Draws the label into rect (device units). margins is the printable area in the same
		/// units; when printing, a sender post code outside it follows its ZipPrintMode.
		/// </summary>
		public void DrawLabel(Graphics g, RectangleF rect, RectangleF margins, bool bPrint)
		{
			float scale = rect.Width / LabelSize.Width;
			if (!bPrint)
			{
				foreach (BaseObj obj in BackDataList)
				{
					obj.Draw(g, Map(obj, rect, scale), scale);
				}
			}
			foreach (BaseObj obj in AtenaDataList)
			{
				if (!obj.Enable)
					continue;
				RectangleF dst = Map(obj, rect, scale);
				ZipObj zip = obj as ZipObj;
				if (bPrint && zip != null && zip.bSenderData && !margins.Contains(dst) && zip.ZipPrintMode != 0)
				{
					if (zip.ZipPrintMode == 1)
					{
						// 差出人の上に１行で印刷する
						RectangleF sender = RectangleF.Empty;
						foreach (BaseObj o in AtenaDataList)
						{
							if (o.Enable && o.bSenderData && o != zip)
								sender = sender.IsEmpty ? Map(o, rect, scale) : RectangleF.Union(sender, Map(o, rect, scale));
						}
						zip.DrawLine(g, new RectangleF(sender.X, sender.Y - dst.Height, sender.Width, dst.Height));
					}
					continue;
				}
				obj.Draw(g, dst, scale);
			}
			foreach (BaseObj obj in UserDataList)
			{
				if (obj.Enable)
					obj.Draw(g, Map(obj, rect, scale), scale);
			}
		}

		private static RectangleF Map(BaseObj obj, RectangleF rect, float scale)
		{
			RectangleF p = obj.GetFrameRect();
			return new RectangleF(rect.X + p.X * scale, rect.Y + p.Y * scale, p.Width * scale, p.Height * scale);
		}
	}
}
