/*
 * Shows the customer rows that meet one or two search conditions, with only the print check, name
 * and update date columns visible. The crmDataSet setter builds one grid column per data column in
 * table order, so a row's ItemArray can be added to the grid as it stands. DataSetAdd then tests
 * each data row against the first condition (SelectItem, SearchStr, Kind, Val) and, when AndOr
 * asks for it, the second, and adds the rows that pass. Set the data set, the condition fields
 * and, for history searches, CDC before calling DataSetAdd.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace CRM
{
	public class ExtractionGridView : DataGridView
	{
		private System.ComponentModel.IContainer components;
		private CRMDataSet _crmDataSet;
		/// <summary>
		/// A display label, not a column name; Filter turns it into a column name before each
		/// lookup.
		/// </summary>
		public String SelectItem = null;
		public String SearchStr = null;
		/// <summary>
		/// For Kind 0: 0 contains, 1 does not contain, 2 equals, 3 differs, 4 starts with, 5 ends
		/// with. For Kind 1: 0 equal, 1 not equal, 2 that day or later, 3 that day or earlier. For
		/// Kind 2: 0 checked, 1 unchecked. For Kind 3: 0 non-empty, 1 empty.
		/// </summary>
		public int Val = 0;

		/// <summary>
		/// Chooses how the condition is tested: 0 text, 1 date, 2 check box, 3 empty or not, 4
		/// history search through CDC. The constructor with arguments does not set it, so it stays
		/// 0 unless set afterwards.
		/// </summary>
		public int Kind = 0;

		/// <summary>
		/// 0 tests only the first condition, 1 needs both to match, and 2 needs either one.
		/// </summary>
		public int AndOr = 0;
		public String SelectItem2 = null;
		public String SearchStr2 = null;
		public int Val2 = 0;

		public int Kind2 = 0;


		/// <summary>
		/// Read only when Kind or Kind2 is 4, so it must be set before such a search.
		/// </summary>
		public CustomerDataControl CDC;

		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if( components != null )
					components.Dispose();
            }
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ExtractionGridView
			// 
			this.MultiSelect = false;
			this.ReadOnly = true;
			this.RowHeadersVisible = false;
			this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			this.RowTemplate.Height = 21;
			this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Size = new System.Drawing.Size(210, 208);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		public ExtractionGridView()
		{
			InitializeComponent();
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
		/// The columns are cleared even for null, which leaves an empty grid while the earlier data
		/// set is still held.
		/// </summary>
		public CRMDataSet crmDataSet
		{
			get { return _crmDataSet; }
			set 
			{
                this.Columns.Clear();
				if(value == null) return ;
				_crmDataSet = value;

				DataGridViewCheckBoxColumn cols;

 				// The grid columns follow the table's column order, so Rows.Add(ItemArray) puts
 				// each value under its own column; the column captioned for printing becomes an
 				// editable check box.
 				foreach (DataColumn dc in _crmDataSet.CRM.Columns) 
				{
                    if ( dc.Caption != "印刷")
                        this.Columns.Add(dc.ColumnName,dc.Caption);
                    else
                    {
                        cols = new DataGridViewCheckBoxColumn();
                        cols.Name = dc.ColumnName;
                        cols.HeaderText = dc.Caption;
                        cols.ReadOnly = false;
                        this.Columns.Add(cols);
                        this.CellContentClick += new DataGridViewCellEventHandler(ExtractionGridView_CellContentClick);
                    }
                }
                // Every column is hidden except these three.
                foreach (DataGridViewColumn dgvc in this.Columns) 
				{
                    if (dgvc.Name == "Print")
                    {
                        dgvc.Width = 40;
                    }
                    else if (dgvc.Name == "CustomerName")
                    {
                        dgvc.Width = 115;
                    }
                    else if (dgvc.Name == "UpdateDate")
                    {
                        dgvc.Width = 100;
                    }
                    else
                        dgvc.Visible = false;
				}
			}
		}
		
		/// <summary>
		/// The second condition's fields are copied only when andor is above 0; otherwise they keep
		/// null and 0.
		/// </summary>
		public ExtractionGridView(String selectItem, String searchStr, int val,int andor,
			String selectItem2,String searchStr2 ,int val2 ):this()
		{
			SelectItem = selectItem;
			SearchStr = searchStr;
			Val = val;
			AndOr = andor;
			if(andor > 0)
			{
				SelectItem2 = selectItem2;
				SearchStr2 = searchStr2;
				Val2 = val2;
			}
		}

		/// <summary>
		/// Turns a Japanese field label into its column name. A label that is not listed gives an
		/// empty string.
		/// </summary>
		private String Filter(String item)
		{
			string col = String.Empty;
			switch(item)
			{
				case "登録日・更新日": col = "UpdateDate"; break;
				case "名前": col = "CustomerName"; break;
				case "フリガナ": col = "Kana"; break;
				case "性別": col = "Sex"; break;
				case "生年月日": col = "Birthday"; break;
				case "一括メールアドレス": col = "Mail"; break;
                case "登録区分": col = "Registration"; break;
				case "送付先": col = "MailTo"; break;
				case "郵便番号": col = "Post"; break;
				case "住所": col = "Address1"; break;
				case "電話": col = "Tel1"; break;
				case "FAX": col = "Fax"; break;
				case "携帯": col = "Phone"; break;
				case "メール": col = "Mail1"; break;
				case "URL": col = "Url"; break;
				case "連名": col = "Joint1"; break;
				case "会社名": col = "CompanyName"; break;
				case "会社名フリガナ": col = "CompanyKana"; break;
				case "会社郵便番号": col = "CompanyPost"; break;
				case "会社住所": col = "CompanyAddress1"; break;
				case "所属部署": col = "CompanyBelong"; break;
				case "役職": col = "CompanyPosition"; break;
				case "会社電話": col = "CompanyTEL1"; break;
				case "会社FAX": col = "CompanyFAX"; break;
				case "会社携帯": col = "CompanyPhone"; break;
				case "会社メール": col = "CompanyMail1"; break;
				case "会社URL": col = "CompanyURL"; break;
				case "マーク１": col = "Mark1"; break;
				case "マーク２": col = "Mark2"; break;
			}
			return col;
		}

		/// <summary>
		/// Clears the grid, adds every row that passes, and returns true only if at least one row
		/// was added.
		/// </summary>
		public bool DataSetAdd()
		{
			this.Rows.Clear();
			for(int i=0;i<_crmDataSet.CRM.Rows.Count;i++)
			{
				String col = Filter(SelectItem);

				// Rows whose field holds DBNull are skipped before any test, except for history
				// searches, which never read this column.
				if(Kind != 4 && _crmDataSet.CRM.Rows[i][col] == System.DBNull.Value) continue;
				// An empty array whose first slot is null means not matched; a match replaces it
				// with the row's ItemArray, whose first slot is never null because ADO.NET stores
				// missing values as DBNull.
				object[] add=new object[54];
				
				//文字列
				if(Kind == 0)
				{
					String tmp=_crmDataSet.CRM.Rows[i][col].ToString();
					
					switch(Val)
					{
						case 0: if(tmp.IndexOf(SearchStr) > -1 ) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
						case 1: if(tmp.IndexOf(SearchStr) == -1 ) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
						case 2: if(tmp == SearchStr ) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
						case 3: if(tmp != SearchStr ) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
						case 4: if(tmp.IndexOf(SearchStr) == 0 ) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
						// Ends-with example: for tmp "Tokyo-to" (length 8) and SearchStr "to"
						// (length 2), LastIndexOf gives 6, which equals 8 - 2, so the row matches.
						case 5: if(tmp.Length >= SearchStr.Length && tmp.LastIndexOf(SearchStr) == tmp.Length - SearchStr.Length) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
					}
				}
				//日付・時間
				else if(Kind == 1)
				{
					String str=(String)_crmDataSet.CRM.Rows[i][col];
					// Dates are read in the current culture. A stored date that cannot be read (an
					// empty one) matches no date condition.
					DateTime data;
					// SearchStr must be a readable date, since Parse throws otherwise; it is
					// parsed again for each row.
					DateTime search = DateTime.Parse(SearchStr);

					if(DateTime.TryParse(str, out data))
					switch(Val)
					{
						case 0: if(data == search) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
						case 1: if(data != search) add =_crmDataSet.CRM.Rows[i].ItemArray;  
							break;
						case 2: if(data >= search ) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
						case 3: if(data <= search ) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
					}
				}
				//チェックボックス
				else if(Kind == 2)
				{
					// The field must hold a bool; the cast throws on any other type.
					bool box=(bool)_crmDataSet.CRM.Rows[i][col];

					switch(Val)
					{
						case 0: if(box) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
						case 1: if(!box) add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
					}
				}
				//履歴
				else if(Kind == 3)
				{
					// Since DBNull rows were skipped above, this value is always non-null, so the
					// null checks below never decide the result.
					string history = _crmDataSet.CRM.Rows[i][col].ToString();
					switch(Val)
					{
						case 0:
							if(history != null && history != String.Empty)
								add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
						case 1:
							if(history == null || history == String.Empty)
								add =_crmDataSet.CRM.Rows[i].ItemArray;
							break;
					}
				}
				//詳細履歴
				else if(Kind == 4)
				{
					bool matched;
					// The row's ID and the first condition's label, text and Val are passed to CDC
					// as they stand, and its answer decides the match.
					matched = CDC.SearchHistory((int)_crmDataSet.CRM.Rows[i]["ID"], SelectItem,SearchStr,Val);
					if(matched)
						add =_crmDataSet.CRM.Rows[i].ItemArray;
				}

				//and/orでの処理
				if(AndOr == 0 && add[0] != null) this.Rows.Add(add);
				else if(AndOr == 1 || AndOr == 2)
				{
					// The second condition is tested only for AND or OR. A DBNull in its column
					// skips the row even under OR, whether or not the first condition matched.
					String col2= Filter(SelectItem2);
					if(Kind2 != 4 && _crmDataSet.CRM.Rows[i][col2] == System.DBNull.Value) continue;
					object[] add2 = new object[54];
					if(Kind2 == 0)
					{
						//文字列
						String tmp=_crmDataSet.CRM.Rows[i][col2].ToString();
						
						switch(Val2)
						{
							case 0: if(tmp.IndexOf(SearchStr2) > -1 ) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
							case 1: if(tmp.IndexOf(SearchStr2) == -1 ) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
							case 2: if(tmp == SearchStr2 ) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
							case 3: if(tmp != SearchStr2 ) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
							case 4: if(tmp.IndexOf(SearchStr2) == 0 ) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
							case 5: if(tmp.Length >= SearchStr2.Length && tmp.LastIndexOf(SearchStr2) == tmp.Length - SearchStr2.Length) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
						}
					}
					//日付・時間
					else if(Kind2 == 1)
					{
						String str=(String)_crmDataSet.CRM.Rows[i][col2];
						DateTime data;
						DateTime search = DateTime.Parse(SearchStr2);

						if(DateTime.TryParse(str, out data))
						switch(Val2)
						{
							case 0: if(data == search) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
							case 1: if(data != search) add2 =_crmDataSet.CRM.Rows[i].ItemArray;  
								break;
							case 2: if(data >= search ) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
							case 3: if(data <= search ) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
						}
					}
					//チェックボックス
					else if(Kind2 == 2)
					{
						bool box=(bool)_crmDataSet.CRM.Rows[i][col2];

						switch(Val2)
						{
							case 0: if(box) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
							case 1: if(!box) add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
						}
					}
					//履歴
					else if(Kind2 == 3)
					{
						string history = _crmDataSet.CRM.Rows[i][col2].ToString();
						switch(Val2)
						{
							case 0:
								if(history != null && history != String.Empty)
									add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
							case 1:
								if(history == null || history == String.Empty)
									add2 =_crmDataSet.CRM.Rows[i].ItemArray;
								break;
						}
					}
					//詳細履歴
					else if(Kind2 == 4)
					{
						bool matched;
						matched = CDC.SearchHistory((int)_crmDataSet.CRM.Rows[i]["ID"], SelectItem2,SearchStr2,Val2);
						if(matched)
							add2 =_crmDataSet.CRM.Rows[i].ItemArray;
					}

					//and/orでの処理
					if(AndOr == 1 && add[0] != null && add2[0] != null) this.Rows.Add(add2);
					else if(AndOr == 2)
					{
						// Under OR a row that meets both conditions is added once; add and add2
						// both hold the same row's ItemArray, so which one is added makes no
						// difference.
						if(add[0] != null || add2[0] != null)
						{
							if(add[0] != null )
								this.Rows.Add(add);
							else
								this.Rows.Add(add2);
						}
					}
				}
			}
			// Returns false when nothing matched, including when the table has no rows.
			if(this.Rows.Count == 0) return false;

			return true;
		}

        private void ExtractionGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }

}
