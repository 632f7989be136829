/*
 * Holds a named block of definition strings, tagged with its group, and can copy another block's
 * contents into itself.
 */
using System.Collections.Generic;

namespace CRM
{
	public class LayoutBlock
	{
		public string		GroupName = "";			//	このブロックが所属するグループ名
		public string		BlockName = "";			//	このブロック名
		public string		Description = "";		//	説明文
		public List<string>	DataList = new List<string>();	//	ブロックに含まれる定義で保管する文字列リスト

		public void Copy(LayoutBlock Base)
		{
			this.GroupName = Base.GroupName;
			this.BlockName = Base.BlockName;
			this.Description = Base.Description;
			// Clearing first makes the copy replace the existing entries rather than append to
			// them.
			this.DataList.Clear();
			foreach (string Data in Base.DataList)
			{
				this.DataList.Add(Data);
			}
		}
	}
}
