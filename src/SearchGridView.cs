using System;
using System.Data;
using System.Windows.Forms;

namespace CRM
{
	/// <summary>
	/// Grid of CRM rows that SearchForm searches up and down. The condition fields have the
	/// meaning of ExtractionGridView's, whose DataSetAdd does the matching.
	/// </summary>
	public class SearchGridView : DataGridView
	{
		public String SelectItem = null;
		public String SearchStr = null;
		public int Val = 0;
		public int Kind = 0;
		public int AndOr = 0;
		public String SelectItem2 = null;
		public String SearchStr2 = null;
		public int Val2 = 0;
		public int Kind2 = 0;

		public CustomerDataControl CDC;

		/// <summary>
		/// 行lastから上へ検索し、条件に一致した行を選択してその行番号を返す。無ければ-1。
		/// </summary>
		public int SearchUp(int last)
		{
			return Search(last, -1);
		}

		/// <summary>
		/// 行firstから下へ検索し、条件に一致した行を選択してその行番号を返す。無ければ-1。
		/// </summary>
		public int SearchDown(int first)
		{
			return Search(first, 1);
		}

		private int Search(int start, int step)
		{
			// 検索する順に行をコピーし、抽出と同じ条件で絞り込む
			CRMDataSet ds = new CRMDataSet();
			for (int i = start; i >= 0 && i < Rows.Count; i += step)
			{
				ds.CRM.Rows.Add(((DataRowView)Rows[i].DataBoundItem).Row.ItemArray);
			}

			using (ExtractionGridView ext = new ExtractionGridView())
			{
				ext.crmDataSet = ds;
				ext.Kind = Kind;
				ext.SelectItem = SelectItem;
				ext.SearchStr = SearchStr;
				ext.Val = Val;
				ext.AndOr = AndOr;
				ext.Kind2 = Kind2;
				ext.SelectItem2 = SelectItem2;
				ext.SearchStr2 = SearchStr2;
				ext.Val2 = Val2;
				ext.CDC = CDC;
				if (!ext.DataSetAdd()) return -1;

				// 最初に一致した行をIDで探す
				object id = ext.Rows[0].Cells["ID"].Value;
				for (int k = 0; k < ds.CRM.Rows.Count; k++)
				{
					if (ds.CRM.Rows[k]["ID"].Equals(id))
					{
						int index = start + k * step;
						Rows[index].Selected = true;
						FirstDisplayedScrollingRowIndex = index;
						return index;
					}
				}
			}
			return -1;
		}
	}
}
