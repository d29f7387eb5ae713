// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which can't be had here: the members
// the catalogue code calls, handing the work on to SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// SQL Server Compact's SqlCeConnection derives from DbConnection and can be disposed. This one
    /// derives from nothing and only passes the connection string, state, Open and Close on to
    /// SQLite.
    /// </summary>
    public class SqlCeConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    public class SqlCeTransaction
    {
    }

    public class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>
        /// dbType, size, direction, isNullable, precision and scale are dropped here, while SQL
        /// CE's constructor keeps them.
        /// </summary>
        public SqlCeParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            ParameterName = parameterName;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
            Value = value;
        }

        public string ParameterName { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; }
        public object Value { get; set; }
    }

    public class SqlCeCommand
    {
        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public SqlCeConnection Connection { get; set; }
        public SqlCeTransaction Transaction { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public List<SqlCeParameter> Parameters { get; } = new List<SqlCeParameter>();

        /// <summary>
        /// The same command for SQLite. A parameter whose name the text doesn't hold binds to the
        /// next "?" by position, as SQL CE binds them.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            // Transaction and CommandType are not carried over, so the SQLite command runs outside
            // any transaction. In SQL CE, a command runs in the transaction set on it.
            var command = new SqliteCommand(CommandText, Connection.Inner);
            foreach (SqlCeParameter p in Parameters)
            {
                var sp = new SqliteParameter();
                if (CommandText.Contains(p.ParameterName))
                    sp.ParameterName = p.ParameterName;
                sp.SourceColumn = p.SourceColumn;
                sp.SourceVersion = p.SourceVersion;
                sp.Value = p.Value ?? DBNull.Value;
                command.Parameters.Add(sp);
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (var command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (var command = ToSqlite())
                return command.ExecuteScalar();
        }

        public DbDataReader ExecuteReader()
        {
            return ToSqlite().ExecuteReader();
        }
    }

    public class SqlCeDataAdapter
    {
        public SqlCeCommand SelectCommand { get; set; }
        public SqlCeCommand InsertCommand { get; set; }
        public SqlCeCommand UpdateCommand { get; set; }
        public SqlCeCommand DeleteCommand { get; set; }
        public DataTableMappingCollection TableMappings { get; } = new DataTableMappingCollection();

        SqliteDataAdapter ToSqlite()
        {
            var adapter = new SqliteDataAdapter();
            foreach (DataTableMapping mapping in TableMappings)
                adapter.TableMappings.Add(((ICloneable)mapping).Clone());
            adapter.SelectCommand = SelectCommand?.ToSqlite();
            adapter.InsertCommand = InsertCommand?.ToSqlite();
            adapter.UpdateCommand = UpdateCommand?.ToSqlite();
            adapter.DeleteCommand = DeleteCommand?.ToSqlite();
            return adapter;
        }

        public int Fill(DataTable dataTable)
        {
            using (var adapter = ToSqlite())
                return adapter.Fill(dataTable);
        }

        public int Update(DataTable dataTable)
        {
            using (var adapter = ToSqlite())
                return adapter.Update(dataTable);
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            using (var adapter = ToSqlite())
                return adapter.Update(dataSet, srcTable);
        }

        public int Update(DataRow[] dataRows)
        {
            using (var adapter = ToSqlite())
                return adapter.Update(dataRows);
        }
    }
}
