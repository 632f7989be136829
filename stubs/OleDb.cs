// Stand-in for the Access (Jet) engine behind System.Data.OleDb, which Mono does not implement
// ("OleDb is not implemented"). It keeps the OleDb class names the program calls and hands the
// work to Mono.Data.Sqlite: the file named by "Data Source=" in the connection string (backslashes
// mapped to the system's separator) is an SQLite database. Positional "?" parameters are bound in
// order, as Jet binds them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : DbConnection
    {
        private string connectionString;
        private SqliteConnection inner;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        internal SqliteConnection Inner
        {
            get { return inner; }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        /// <summary>
        /// The value of "Data Source=" in the connection string, as a path of this system.
        /// </summary>
        public override string DataSource
        {
            get
            {
                foreach (string part in (connectionString ?? "").Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    {
                        return part.Substring(eq + 1).Trim().Replace('\\', Path.DirectorySeparatorChar);
                    }
                }
                return "";
            }
        }

        public override string Database
        {
            get { return DataSource; }
        }

        public override string ServerVersion
        {
            get { return inner == null ? "" : inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        public override void Open()
        {
            // A missing file throws InvalidOperationException here, where OleDb's Jet provider
            // throws OleDbException.
            if (!File.Exists(DataSource))
            {
                throw new InvalidOperationException("Could not find file '" + DataSource + "'.");
            }
            inner = new SqliteConnection("Data Source=" + DataSource);
            inner.Open();
        }

        public override void Close()
        {
            if (inner != null)
            {
                inner.Dispose();
                inner = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public class OleDbParameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.Object;
        }
    }

    public class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public new OleDbParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values) Add(v);
        }

        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((OleDbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((OleDbParameter)value); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { items.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return items; } }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        private OleDbConnection connection;

        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// Defaults to 0 and is never passed on to SQLite; OleDb's command defaults to 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Does nothing here, whereas OleDb's Cancel tries to stop a running command.
        /// </summary>
        public override void Cancel() { }

        /// <summary>
        /// Does nothing here, whereas OleDb's Prepare compiles the command on the open connection.
        /// </summary>
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        /// <summary>
        /// Builds the SQLite command: each "?" outside a quoted literal becomes @pN, bound to the
        /// Nth parameter.
        /// </summary>
        private SqliteCommand Build()
        {
            if (connection == null || connection.Inner == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            StringBuilder sql = new StringBuilder();
            bool quoted = false;
            int n = 0;
            foreach (char c in CommandText)
            {
                if (c == '\'') quoted = !quoted;
                if (c == '?' && !quoted)
                {
                    sql.Append("@p").Append(n++);
                }
                else
                {
                    sql.Append(c);
                }
            }
            SqliteCommand cmd = new SqliteCommand(sql.ToString(), connection.Inner);
            for (int i = 0; i < n; i++)
            {
                object value = parameters[i].Value;
                cmd.Parameters.Add(new SqliteParameter("@p" + i, value ?? DBNull.Value));
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand cmd = Build())
            {
                return cmd.ExecuteScalar();
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Build().ExecuteReader(behavior);
        }
    }

    public class OleDbDataAdapter : DbDataAdapter
    {
        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OleDbCommand InsertCommand
        {
            get { return (OleDbCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OleDbCommand UpdateCommand
        {
            get { return (OleDbCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OleDbCommand DeleteCommand
        {
            get { return (OleDbCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }
}
