// Stand-in for the Advantage .NET data provider, which no registry serves. It offers only the
// members src/ calls and hands them on to SQLite (Mono.Data.Sqlite).
// "Data Source" names a directory (a Windows path): the stand-in keeps its tables in the SQLite
// file <ADS_DATA>/<last name of that directory>.sqlite, where the environment variable ADS_DATA
// names a folder of this machine (unset: the current folder). E.g. C:\prottest\db -> db.sqlite.
// "[::this]." (the current database) is dropped from the SQL; ":name" parameters stay as they are.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace Advantage.Data.Provider
{
    /// <summary>
    /// A connection to the SQLite file that stands for the directory of "Data Source".
    /// </summary>
    public class AdsConnection : DbConnection
    {
        internal SqliteConnection sqlite = new SqliteConnection();
        private string connectionString;

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = value;
                string[] directory = ((string)builder["Data Source"]).Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
                SqliteConnectionStringBuilder file = new SqliteConnectionStringBuilder();
                file.DataSource = Path.Combine(Environment.GetEnvironmentVariable("ADS_DATA") ?? "", directory[directory.Length - 1] + ".sqlite");
                sqlite.ConnectionString = file.ConnectionString;
            }
        }

        public override string Database { get { return sqlite.Database; } }
        public override string DataSource { get { return sqlite.DataSource; } }
        public override string ServerVersion { get { return sqlite.ServerVersion; } }
        public override ConnectionState State { get { return sqlite.State; } }
        public override void ChangeDatabase(string databaseName) { sqlite.ChangeDatabase(databaseName); }
        public override void Open() { sqlite.Open(); }
        public override void Close() { sqlite.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return sqlite.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { AdsCommand command = new AdsCommand(); command.Connection = this; return command; }
    }

    /// <summary>
    /// A command whose parameters are bound to the SQLite command when it runs.
    /// </summary>
    public class AdsCommand : DbCommand
    {
        private SqliteCommand sqlite = new SqliteCommand();
        private AdsConnection connection;
        private AdsParameterCollection parameters = new AdsParameterCollection();

        public override string CommandText
        {
            get { return sqlite.CommandText; }
            set { sqlite.CommandText = value?.Replace("[::this].", ""); }
        }

        public override int CommandTimeout { get { return sqlite.CommandTimeout; } set { sqlite.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (AdsConnection)value; sqlite.Connection = connection?.sqlite; }
        }

        public override void Cancel() { sqlite.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new AdsParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { Bind(); return sqlite.ExecuteReader(behavior); }
        public override int ExecuteNonQuery() { Bind(); return sqlite.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Bind(); return sqlite.ExecuteScalar(); }

        /// <summary>
        /// Hands the current parameter values on to the SQLite command; a name "X" binds ":X".
        /// </summary>
        private void Bind()
        {
            sqlite.Parameters.Clear();
            foreach (AdsParameter parameter in parameters)
            {
                sqlite.Parameters.Add(parameter.ParameterName, parameter.DbType).Value = parameter.Value;
            }
        }
    }

    /// <summary>
    /// A named parameter, its value and the column it is read from by a data adapter.
    /// </summary>
    public class AdsParameter : DbParameter
    {
        public AdsParameter() { }

        public AdsParameter(string parameterName, DbType dbType, int size, string sourceColumn)
        {
            ParameterName = parameterName;
            DbType = dbType;
            Size = size;
            SourceColumn = sourceColumn;
        }

        public AdsParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(parameterName, dbType, size, sourceColumn)
        {
            Direction = direction;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
            SourceVersion = sourceVersion;
            Value = value;
        }

        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    /// <summary>
    /// The parameters of an AdsCommand, in the order they were added.
    /// </summary>
    public class AdsParameterCollection : DbParameterCollection
    {
        private ArrayList list = new ArrayList();

        public override int Count { get { return list.Count; } }
        public override object SyncRoot { get { return list.SyncRoot; } }
        public override int Add(object value) { return list.Add(value); }
        public override void AddRange(Array values) { list.AddRange(values); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains(value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { list.CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        public override int IndexOf(object value) { return list.IndexOf(value); }
        public override void Insert(int index, object value) { list.Insert(index, value); }
        public override void Remove(object value) { list.Remove(value); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return (DbParameter)list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return (DbParameter)list[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { list[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[IndexOf(parameterName)] = value; }

        public override int IndexOf(string parameterName)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (((DbParameter)list[i]).ParameterName == parameterName)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    /// <summary>
    /// Fills and updates DataTables through its AdsCommands.
    /// </summary>
    public class AdsDataAdapter : DbDataAdapter { }

    /// <summary>
    /// The event data of a server message; src/ names the type only.
    /// </summary>
    public class AdsInfoMessageEventArgs : EventArgs { }
}
