/*
 * Finds the nearest row, upward or downward from a given row, that meets up to two conditions,
 * then selects it and scrolls to it. Search copies the grid's rows into a new CRMDataSet in search
 * order, lets an ExtractionGridView filter that copy with this grid's condition fields, and maps
 * the first match back to a grid row by its ID.
 */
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

		/// <summary>
		/// Handed unchanged to the ExtractionGridView that does the matching.
		/// </summary>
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

		/// <summary>
		/// MultiSelect が false のとき、コードで選択した行だけを選択状態にする (Mono は前の選択を残す)。
		/// </summary>
		protected override void SetSelectedRowCore(int rowIndex, bool selected)
		{
			if (selected && !MultiSelect) ClearSelection();
			base.SetSelectedRowCore(rowIndex, selected);
		}

		/// <summary>
		/// データに結び付いた行を削除するとき、元の行も削除する (Mono は表示行だけを消す)。
		/// </summary>
		protected override DataGridViewRowCollection CreateRowsInstance()
		{
			return new BoundRowCollection(this);
		}

		private class BoundRowCollection : DataGridViewRowCollection
		{
			public BoundRowCollection(DataGridView grid) : base(grid) { }

			public override void Remove(DataGridViewRow dataGridViewRow)
			{
				// Goes through RemoveAt so that removal by row and removal by index both delete
				// bound data.
				RemoveAt(dataGridViewRow.Index);
			}

			public override void RemoveAt(int index)
			{
				DataRowView item = this[index].DataBoundItem as DataRowView;
				if (item == null) base.RemoveAt(index);
				else item.Delete();
			}
		}

		private int Search(int start, int step)
		{
			// 検索する順に行をコピーし、抽出と同じ条件で絞り込む
			CRMDataSet ds = new CRMDataSet();
			// 末尾より先からの上検索は末尾から、先頭より前からの下検索は先頭から
			start = step < 0 ? Math.Min(start, Rows.Count - 1) : Math.Max(start, 0);
			// With no rows the loop does not run and Search returns -1. For example, start 5 and
			// step -1 copy rows 5, 4, 3, 2, 1 and 0 as copy rows 0 to 5.
			for (int i = start; i >= 0 && i < Rows.Count; i += step)
			{
				// Every visited row must be bound to a DataRowView, or this cast throws.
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
				// The copy is in search order, so if several rows share the ID, the first one hit
				// is the nearest in the search direction.
				for (int k = 0; k < ds.CRM.Rows.Count; k++)
				{
					if (ds.CRM.Rows[k]["ID"].Equals(id))
					{
						// Copy row k came from grid row start + k * step. For example, with start
						// 5, step -1 and k 2, the grid row is 3.
						int index = start + k * step;
						Rows[index].Selected = true;
						// Puts the found row at the top of the visible rows.
						FirstDisplayedScrollingRowIndex = index;
						return index;
					}
				}
			}
			// Reached when the ID of the extractor's first row is not in the copy.
			return -1;
		}
	}
}
