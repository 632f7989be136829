/*
 * Groups the rows of a CRM data set by company name into one record per company and serves each
 * record's fields by item name. MakeCompanyData must run first. It rebuilds two parallel
 * collections: a list of names and an 11-slot string array for each company. The first row with a
 * name fills the array, and later rows with that name only fill slots still empty. GetData and
 * GetMaxTextLength turn an item name into a slot index through the CompanyItem enum.
 */
using System;
using System.Drawing;
using System.Collections.ObjectModel;

namespace CRM {
	/// <summary>
	/// 会社データを扱うクラスです
	/// </summary>
	public class CompanyData {

		#region CompanyItemEnum
		/// <summary>
		/// 会社データ項目の列挙型
		/// </summary>
		private enum CompanyItem {
			/// <summary>
			/// Each member's position is its array slot in GetCompanyData and CheckData, e.g.
			/// CompanyTEL1 parses to 4, so reordering or inserting members shifts every lookup by
			/// name.
			/// </summary>
			CompanyName,
			CompanyPost,
			CompanyAddress1,
			CompanyAddress2,
			CompanyTEL1,
			CompanyTEL2,
			CompanyFAX,
			CompanyPhone,
			CompanyMail1,
			CompanyMail2,
			CompanyURL
		};
		#endregion CompanyItemEnum

		#region Fields
		// データ一覧
		Collection<string> _companyNames = new Collection<string>();
		/// <summary>
		/// Kept parallel to _companyNames: index i of both belongs to the same company, which
		/// CheckData relies on when given the position IndexOf found.
		/// </summary>
		Collection<string[]> _companyData = new Collection<string[]>();
		#endregion


		#region Constructor
		public CompanyData() {
			// ダミーコンストラクタ
		}
		#endregion


		#region Public methods
		/// <summary>
		/// 会社データを作成します
		/// </summary>
		public void MakeCompanyData(CRMDataSet crmDataSet) {
			_companyNames.Clear();
			_companyData.Clear();
			for (int row = 0; row < crmDataSet.CRM.Rows.Count; row++) {
				// 会社名をチェック
				object cell = crmDataSet.CRM.Rows[row]["CompanyName"];
				if (cell is DBNull) continue;
				string companyName = (string)cell;
				if (string.IsNullOrEmpty(companyName)) continue;

				// IndexOf uses exact, case-sensitive string equality, so names that differ only in
				// case or spacing become separate companies.
				int idx = _companyNames.IndexOf(companyName);
				if (idx == -1) {
					// 新規
					_companyNames.Add(companyName);
					_companyData.Add(GetCompanyData(crmDataSet, row));
					continue;
				}
				else {
					// 既存
					CheckData(crmDataSet, idx, row);
				}
			}
		}

		/// <summary>
		/// ある要素のうち最大のものの幅を取得する
		/// </summary>
		public float GetMaxTextLength(Graphics g, Font font, string item) {
			float max = 0;
			for (int row = 0; row < this.Count; row++) {
				string[] temp = _companyData[row];
				// Enum.Parse is case-sensitive and throws for a name not in CompanyItem; with
				// Count zero the loop never runs and 0 is returned without checking item.
				int itemIdx = (int)Enum.Parse(typeof(CompanyItem), item);
				string s = temp[itemIdx];
				if ( string.IsNullOrEmpty(s) ) continue;
				SizeF sz = g.MeasureString(s, font);
				if (max < sz.Width) {
					max = sz.Width;
				}
			}
			return max;
		}

		/// <summary>
		/// Companies are numbered in the order MakeCompanyData first met each name; a slot never
		/// filled returns null, and a row at or past Count throws.
		/// </summary>
		public string GetData(int row, string item) {
			string[] s = _companyData[row];
			return s[(int)Enum.Parse(typeof(CompanyItem), item)];
		}
		#endregion


		#region Private methods
		/// <summary>
		/// 会社のデータを取得します
		/// </summary>
		private string[] GetCompanyData(CRMDataSet crmDataSet, int index) {
			// Slots whose column is DBNull stay null, which CheckData treats as empty.
			string[] ss = new string[11];
			if (crmDataSet.CRM.Rows[index]["CompanyName"] != DBNull.Value) ss[0] = (string)crmDataSet.CRM.Rows[index]["CompanyName"];
			if (crmDataSet.CRM.Rows[index]["CompanyPost"] != DBNull.Value) ss[1] = (string)crmDataSet.CRM.Rows[index]["CompanyPost"];
			if (crmDataSet.CRM.Rows[index]["CompanyAddress1"] != DBNull.Value) ss[2] = (string)crmDataSet.CRM.Rows[index]["CompanyAddress1"];
			if (crmDataSet.CRM.Rows[index]["CompanyAddress2"] != DBNull.Value) ss[3] = (string)crmDataSet.CRM.Rows[index]["CompanyAddress2"];
			if (crmDataSet.CRM.Rows[index]["CompanyTEL1"] != DBNull.Value) ss[4] = (string)crmDataSet.CRM.Rows[index]["CompanyTEL1"];
			if (crmDataSet.CRM.Rows[index]["CompanyTEL2"] != DBNull.Value) ss[5] = (string)crmDataSet.CRM.Rows[index]["CompanyTEL2"];
			if (crmDataSet.CRM.Rows[index]["CompanyFAX"] != DBNull.Value) ss[6] = (string)crmDataSet.CRM.Rows[index]["CompanyFAX"];
			if (crmDataSet.CRM.Rows[index]["CompanyPhone"] != DBNull.Value) ss[7] = (string)crmDataSet.CRM.Rows[index]["CompanyPhone"];
			if (crmDataSet.CRM.Rows[index]["CompanyMail1"] != DBNull.Value) ss[8] = (string)crmDataSet.CRM.Rows[index]["CompanyMail1"];
			if (crmDataSet.CRM.Rows[index]["CompanyMail2"] != DBNull.Value) ss[9] = (string)crmDataSet.CRM.Rows[index]["CompanyMail2"];
			if (crmDataSet.CRM.Rows[index]["CompanyURL"] != DBNull.Value) ss[10] = (string)crmDataSet.CRM.Rows[index]["CompanyURL"];
			return ss;
		}

		/// <summary>
		/// 既存の会社データの空き項目を補完します
		/// </summary>
		private void CheckData(CRMDataSet crmDataSet, int pos, int index) {
			string[] ss = _companyData[pos];
			// as string yields null for DBNull, so a later row lacking a value leaves the slot
			// null instead of throwing.
			if (string.IsNullOrEmpty(ss[1])) ss[1] = crmDataSet.CRM.Rows[index]["CompanyPost"] as string;
			if (string.IsNullOrEmpty(ss[2])) ss[2] = crmDataSet.CRM.Rows[index]["CompanyAddress1"] as string;
			if (string.IsNullOrEmpty(ss[3])) ss[3] = crmDataSet.CRM.Rows[index]["CompanyAddress2"] as string;
			if (string.IsNullOrEmpty(ss[4])) ss[4] = crmDataSet.CRM.Rows[index]["CompanyTEL1"] as string;
			if (string.IsNullOrEmpty(ss[5])) ss[5] = crmDataSet.CRM.Rows[index]["CompanyTEL2"] as string;
			if (string.IsNullOrEmpty(ss[6])) ss[6] = crmDataSet.CRM.Rows[index]["CompanyFAX"] as string;
			if (string.IsNullOrEmpty(ss[7])) ss[7] = crmDataSet.CRM.Rows[index]["CompanyPhone"] as string;
			if (string.IsNullOrEmpty(ss[8])) ss[8] = crmDataSet.CRM.Rows[index]["CompanyMail1"] as string;
			if (string.IsNullOrEmpty(ss[9])) ss[9] = crmDataSet.CRM.Rows[index]["CompanyMail2"] as string;
			if (string.IsNullOrEmpty(ss[10])) ss[10] = crmDataSet.CRM.Rows[index]["CompanyURL"] as string;
			// 同じ場合は自動で一つにする
			if (ss[2] == ss[3]) ss[3] = "";
			if (ss[4] == ss[5]) ss[5] = "";
		}
		#endregion

		public int Count {
			get { return _companyData.Count; }
		}

		/// <summary>
		/// 資源を解放します
		/// </summary>
		public void Dispose() {
			_companyNames.Clear();
			_companyData.Clear();
		}
	}
}
