/*
 * Defines a typed DataSet with two tables, CRM with 55 columns and HistoryTable with 15, built in
 * code from parallel name, caption and type arrays through the shared AddColumns helper. In each
 * table the ID column is the primary key and numbers new rows downward from -1. The table adapters
 * build their SQL from these column lists, so column order and names here decide the generated
 * commands.
 */
using System;
using System.Data;

namespace CRM
{
    /// <summary>
    /// 顧客管理データセット (CRM テーブルと HistoryTable テーブル)
    /// </summary>
    public class CRMDataSet : DataSet
    {
        /// <summary>
        /// Created once in the constructor; the CRM and HistoryTable properties always return these
        /// same instances.
        /// </summary>
        private CRMDataTable tableCRM;
        private HistoryTableDataTable tableHistoryTable;

        public CRMDataSet()
        {
            this.DataSetName = "CRMDataSet";
            this.tableCRM = new CRMDataTable();
            this.tableHistoryTable = new HistoryTableDataTable();
            this.Tables.Add(this.tableCRM);
            this.Tables.Add(this.tableHistoryTable);
        }

        public CRMDataTable CRM
        {
            get { return this.tableCRM; }
        }

        public HistoryTableDataTable HistoryTable
        {
            get { return this.tableHistoryTable; }
        }

        /// <summary>
        /// Returns a new empty CRMDataSet with both tables and the same schema mode; no rows are
        /// copied.
        /// </summary>
        public override DataSet Clone()
        {
            CRMDataSet cln = new CRMDataSet();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// 列を追加する。ID 列は自動採番、bool 列の既定値は false。
        /// </summary>
        private static void AddColumns(DataTable table, string[] names, string[] captions, Type[] types)
        {
            // The three arrays are indexed together, so captions and types must be at least as
            // long as names or an IndexOutOfRangeException is thrown.
            for (int i = 0; i < names.Length; i++)
            {
                DataColumn col = new DataColumn(names[i], types[i]);
                col.Caption = captions[i];
                // Bool columns default to false so a new row holds false instead of DBNull.
                if (types[i] == typeof(bool))
                {
                    col.DefaultValue = false;
                }
                table.Columns.Add(col);
            }
            // Every table passed here must have a column named "ID"; otherwise the indexer returns
            // null and the next line throws.
            DataColumn id = table.Columns["ID"];
            id.AutoIncrement = true;
            // Seed -1 and step -1 give new rows the IDs -1, -2, -3, and so on, which stay apart
            // from positive IDs loaded from the database.
            id.AutoIncrementSeed = -1;
            id.AutoIncrementStep = -1;
            table.PrimaryKey = new DataColumn[] { id };
        }

        public class CRMDataTable : DataTable
        {
            public CRMDataTable()
            {
                this.TableName = "CRM";
                // The type array below matches the name array position by position: index 2
                // "Print" is bool, indices 10 and 11 "Registration" and "MailTo" are int, and
                // indices 48 and 49 "Mark1" and "Mark2" are bool.
                Type s = typeof(string), b = typeof(bool), n = typeof(int);
                // A column added or moved must change the same position in all three arrays.
                AddColumns(this, new string[] {
                    "ID", "UpdateDate", "Print", "CustomerName", "Kana", "Honorifics", "Sex", "Birthday", "Mail", "HopeMail",
                    "Registration", "MailTo", "Post", "Address1", "Address2", "Tel1", "Tel2", "Fax", "Phone", "Mail1",
                    "Mail2", "Url", "Joint1", "Joint2", "Joint3", "Joint4", "Honorifics1", "Honorifics2", "Honorifics3", "Honorifics4",
                    "Print1", "Print2", "Print3", "Print4", "CompanyName", "CompanyKana", "CompanyPost", "CompanyAddress1", "CompanyAddress2", "CompanyBelong",
                    "CompanyPosition", "CompanyTEL1", "CompanyTEL2", "CompanyFAX", "CompanyPhone", "CompanyMail1", "CompanyMail2", "CompanyURL", "Mark1", "Mark2",
                    "Class1", "Class2", "Remarks", "Image", "CompanyCode" },
                new string[] {
                    "ID", "更新日時", "印刷", "氏名", "ﾌﾘｶﾞﾅ", "敬称", "性別", "生年月日", "一括メール", "送信希望",
                    "登録区分", "送付先", "郵便番号", "住所１", "住所２", "電話番号１", "電話番号２", "Fax", "携帯", "メール１",
                    "メール２", "URL", "連名１", "連名２", "連名３", "連名４", "敬称１", "敬称２", "敬称３", "敬称４",
                    "印刷１", "印刷２", "印刷３", "印刷４", "会社名", "会社ﾌﾘｶﾞﾅ", "会社郵便番号", "会社住所１", "会社住所２", "所属部署",
                    "役職", "会社電話１", "会社電話２", "会社FAX", "会社携帯", "会社メール１", "会社メール２", "会社URL", "会社マーク1", "会社マーク2",
                    "分類１", "分類２", "備考", "イメージファイル", "会社コード" },
                new Type[] {
                    n, s, b, s, s, s, s, s, s, b,
                    n, n, s, s, s, s, s, s, s, s,
                    s, s, s, s, s, s, s, s, s, s,
                    b, b, b, b, s, s, s, s, s, s,
                    s, s, s, s, s, s, s, s, b, b,
                    s, s, s, s, s });
            }
        }

        public class HistoryTableDataTable : DataTable
        {
            public HistoryTableDataTable()
            {
                this.TableName = "HistoryTable";
                Type s = typeof(string), n = typeof(int);
                string[] names = new string[] {
                    "ID", "CustomerID", "CustomerName", "DateTime", "Free1", "Free2", "Free3", "Free4",
                    "Free5", "Free6", "Title", "Data", "Group1", "Group2", "Group3" };
                // Captions start as a copy of the names, so only index 3 "DateTime" and index 10
                // "Title" get their own captions; cloning keeps the names array unchanged.
                string[] captions = (string[])names.Clone();
                captions[3] = "日付";
                captions[10] = "タイトル";
                // Only ID and CustomerID are int; every other column is string.
                AddColumns(this, names, captions, new Type[] { n, n, s, s, s, s, s, s, s, s, s, s, s, s, s });
            }
        }
    }
}
