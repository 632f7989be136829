/*
 * AdapterCommands turns a DataTable's column list into an OleDbDataAdapter with SELECT, INSERT,
 * UPDATE and DELETE commands. CRMTableAdapter and HistoryTableTableAdapter each wrap one such
 * adapter for one CRMDataSet table and pass Fill and Update through to it. CRMTableAdapter builds
 * its adapter on first use, while HistoryTableTableAdapter builds it when the object is created.
 * In both, setting Connection re-attaches the connection to all four commands. TableAdapterManager
 * only holds settings and adapter references.
 */
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace CRM.CRMDataSetTableAdapters {

    /// <summary>
    ///Builds the SELECT, INSERT, UPDATE and DELETE commands of one table of CRMDataSet. Column 0 is
    ///the auto-numbered ID. INSERT takes the other columns in order; UPDATE takes them, then the
    ///original ID, then an (is-null, original value) pair for each other column; DELETE takes the
    ///same WHERE part as UPDATE.
    ///</summary>
    internal static class AdapterCommands {

        internal static OleDbDataAdapter Build(DataTable table) {
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            // Maps the default source table name "Table" to the DataTable's name so Fill writes
            // into the matching columns.
            adapter.TableMappings.Add("Table", table.TableName);
            string name = "[" + table.TableName + "]";
            StringBuilder cols = new StringBuilder(), values = new StringBuilder(), set = new StringBuilder();
            StringBuilder where = new StringBuilder("(([ID] = ?)");
            OleDbCommand insert = new OleDbCommand(), update = new OleDbCommand(), delete = new OleDbCommand();
            update.Parameters.Add(Original(table.Columns[0].ColumnName, false));
            delete.Parameters.Add(Original("ID", false));
            for (int i = 1; i < table.Columns.Count; i++) {
                string col = table.Columns[i].ColumnName;
                string sep = (i > 1) ? ", " : "";
                cols.Append(sep).Append("[" + col + "]");
                values.Append(sep).Append("?");
                set.Append(sep).Append("[" + col + "] = ?");
                where.Append(" AND ((? = 1 AND [" + col + "] IS NULL) OR ([" + col + "] = ?))");
                insert.Parameters.Add(Current(col));
                // OLE DB parameters are positional, so current values are inserted ahead of the
                // WHERE ones. For columns ID, A, B the final order is A, B, original ID,
                // A-is-null, original A, B-is-null, original B, matching the SET and WHERE
                // placeholders.
                update.Parameters.Insert(i - 1, Current(col));
                update.Parameters.Add(Original(col, true));
                update.Parameters.Add(Original(col, false));
                delete.Parameters.Add(Original(col, true));
                delete.Parameters.Add(Original(col, false));
            }
            where.Append(")");
            // SELECT * relies on the database column names matching the DataColumn names; the
            // connection is attached later through SetConnection.
            adapter.SelectCommand = new OleDbCommand("SELECT * FROM " + name, null);
            insert.CommandText = "INSERT INTO " + name + " (" + cols + ") VALUES (" + values + ")";
            update.CommandText = "UPDATE " + name + " SET " + set + " WHERE " + where;
            delete.CommandText = "DELETE FROM " + name + " WHERE " + where;
            adapter.InsertCommand = insert;
            adapter.UpdateCommand = update;
            adapter.DeleteCommand = delete;
            return adapter;
        }

        /// <summary>
        /// SourceVersion stays at its default Current, so the value comes from the row's edited
        /// data.
        /// </summary>
        private static OleDbParameter Current(string column) {
            OleDbParameter p = new OleDbParameter();
            p.SourceColumn = column;
            return p;
        }

        /// <summary>
        /// With nullMapping true, the parameter carries the is-null flag instead of the value.
        /// </summary>
        private static OleDbParameter Original(string column, bool nullMapping) {
            OleDbParameter p = Current(column);
            p.SourceVersion = DataRowVersion.Original;
            p.SourceColumnNullMapping = nullMapping;
            return p;
        }

        /// <summary>
        /// All four commands share one connection, so the adapter must already be built.
        /// </summary>
        internal static void SetConnection(OleDbDataAdapter adapter, OleDbConnection connection) {
            adapter.SelectCommand.Connection = connection;
            adapter.InsertCommand.Connection = connection;
            adapter.UpdateCommand.Connection = connection;
            adapter.DeleteCommand.Connection = connection;
        }
    }

    public partial class CRMTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        /// <summary>
        /// Starts with no connection string set; it is attached to the commands when the Adapter
        /// getter first builds them.
        /// </summary>
        private OleDbConnection _connection = new OleDbConnection();

        public CRMTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal OleDbDataAdapter Adapter {
            get {
                if (this._adapter == null) {
                    this._adapter = AdapterCommands.Build(new CRMDataSet.CRMDataTable());
                    AdapterCommands.SetConnection(this._adapter, this._connection);
                }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get { return this._connection; }
            set {
                this._connection = value;
                // Reading Adapter here builds the adapter if needed, so setting Connection first
                // also works.
                AdapterCommands.SetConnection(this.Adapter, value);
            }
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Clearing first makes Fill return only database rows; with ClearBeforeFill false, loaded
        /// rows whose primary key matches an existing row refresh that row.
        /// </summary>
        public virtual int Fill(CRMDataSet.CRMDataTable dataTable) {
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// Sends each added, modified or deleted row through the matching command and returns the
        /// number of rows affected.
        /// </summary>
        public virtual int Update(CRMDataSet.CRMDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    public class HistoryTableTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Field initializers run before the constructor body, so the Connection setter called in
        /// the constructor already has an adapter.
        /// </summary>
        private readonly OleDbDataAdapter _adapter = AdapterCommands.Build(new CRMDataSet.HistoryTableDataTable());
        private OleDbConnection _connection;

        public HistoryTableTableAdapter() {
            this.ClearBeforeFill = true;
            this.Connection = new OleDbConnection();
        }

        internal OleDbConnection Connection {
            get { return this._connection; }
            set {
                this._connection = value;
                AdapterCommands.SetConnection(this._adapter, value);
            }
        }

        public bool ClearBeforeFill { get; set; }

        public virtual int Fill(CRMDataSet.HistoryTableDataTable dataTable) {
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this._adapter.Fill(dataTable);
        }

        public virtual int Update(CRMDataSet.HistoryTableDataTable dataTable) {
            return this._adapter.Update(dataTable);
        }
    }

    /// <summary>
    /// Declares no methods; the enum has a single value, 0, so UpdateOrder defaults to
    /// InsertUpdateDelete.
    /// </summary>
    public class TableAdapterManager : global::System.ComponentModel.Component {
        public enum UpdateOrderOption {
            InsertUpdateDelete = 0
        }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public CRMTableAdapter CRMTableAdapter { get; set; }
        public HistoryTableTableAdapter HistoryTableTableAdapter { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
    }
}
