/*
 * Database access through ADO.NET provider factories, plus a small SQL builder. DbHelper reads the
 * provider and connection string of the App.config entry named after the CurrentDbType value.
 * Outside a transaction, each Fill or ExecuteNonQuery opens and disposes its own connection.
 * BeginTransaction opens one connection that every later command reuses until CommitTransaction or
 * RollbackTransaction disposes it. Parameters are given as a dictionary of names without "@";
 * Execute adds the prefix and turns null into DBNull.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace RDIFramework.Utilities
{
    /// <summary>
    /// 数据库类型：每种类型对应 App.config 中同名的连接
    /// </summary>
    public enum CurrentDbType
    {
        MsSql
    }

    /// <summary>
    /// 数据库访问接口
    /// </summary>
    public interface IDbProvider
    {
        int ExecuteNonQuery(string commandText, IDictionary<string, object> parameters = null);

        DataTable Fill(string commandText, IDictionary<string, object> parameters = null);

        void BeginTransaction();

        void CommitTransaction();

        void RollbackTransaction();
    }

    /// <summary>
    /// 通过 DbProviderFactories 访问 App.config 为该数据库类型配置的连接
    /// </summary>
    public class DbHelper : IDbProvider
    {
        private readonly DbProviderFactory factory;
        private readonly string connectionString;
        private DbConnection connection;
        private DbTransaction transaction;

        public DbHelper(CurrentDbType dbType)
        {
            // The entry name is the enum name, e.g. "MsSql"; no connection is opened here.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[dbType.ToString()];
            this.factory = DbProviderFactories.GetFactory(settings.ProviderName);
            this.connectionString = settings.ConnectionString;
        }

        /// <summary>
        /// 连接所指的数据库文件
        /// </summary>
        public string DataFile
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = this.connectionString };
                // E.g. Data Source "|DataDirectory|Test.mdf" becomes the program folder path
                // followed by Test.mdf.
                return Convert.ToString(builder["Data Source"]).Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        public int ExecuteNonQuery(string commandText, IDictionary<string, object> parameters = null)
        {
            return this.Execute(commandText, parameters, command => command.ExecuteNonQuery());
        }

        public DataTable Fill(string commandText, IDictionary<string, object> parameters = null)
        {
            return this.Execute(commandText, parameters, command =>
            {
                DataTable dataTable = new DataTable();
                DbDataAdapter adapter = this.factory.CreateDataAdapter();
                // The adapter runs the command prepared by Execute, with its parameters and any
                // current transaction.
                adapter.SelectCommand = command;
                adapter.Fill(dataTable);
                return dataTable;
            });
        }

        public void BeginTransaction()
        {
            // The connection stays open in a field so that every command until commit or rollback
            // can join the transaction.
            this.connection = this.Open();
            this.transaction = this.connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            // Commit and rollback need a preceding BeginTransaction; both dispose the connection
            // and clear the fields, so later commands open their own connections again.
            this.transaction.Commit();
            this.Close();
        }

        public void RollbackTransaction()
        {
            this.transaction.Rollback();
            this.Close();
        }

        private DbConnection Open()
        {
            DbConnection dbConnection = this.factory.CreateConnection();
            dbConnection.ConnectionString = this.connectionString;
            dbConnection.Open();
            return dbConnection;
        }

        private void Close()
        {
            this.connection.Dispose();
            this.connection = null;
            this.transaction = null;
        }

        private T Execute<T>(string commandText, IDictionary<string, object> parameters, Func<DbCommand, T> action)
        {
            // Inside a transaction every command runs on its connection; otherwise each has its own.
            DbConnection dbConnection = this.connection ?? this.Open();
            try
            {
                using (DbCommand command = dbConnection.CreateCommand())
                {
                    command.CommandText = commandText;
                    command.Transaction = this.transaction;
                    foreach (KeyValuePair<string, object> parameter in parameters ?? new Dictionary<string, object>())
                    {
                        DbParameter dbParameter = command.CreateParameter();
                        // Dictionary key "Id" becomes parameter @Id, matching the @Id written in
                        // the command text.
                        dbParameter.ParameterName = "@" + parameter.Key;
                        dbParameter.Value = parameter.Value ?? DBNull.Value;
                        command.Parameters.Add(dbParameter);
                    }
                    return action(command);
                }
            }
            finally
            {
                // A connection opened just for this command is disposed here even when the command
                // throws; a transaction's connection stays open.
                if (this.connection == null)
                {
                    dbConnection.Dispose();
                }
            }
        }
    }

    /// <summary>
    /// SQL 语句生成器：值作为命令参数传入
    /// </summary>
    public class SQLBuilder
    {
        private readonly IDbProvider dbProvider;
        private readonly StringBuilder commandText = new StringBuilder();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public SQLBuilder(IDbProvider dbProvider)
        {
            this.dbProvider = dbProvider;
        }

        public void Append(string text)
        {
            this.commandText.Append(text);
        }

        /// <summary>
        /// 追加参数；值由命令参数传入，无需引号
        /// </summary>
        public void AppendParameter(string name, object value, char quote, char separator)
        {
            // The text gets the name with "@" but the dictionary keeps it without, since Execute
            // adds the prefix, and reusing a name keeps only the last value. E.g.
            // AppendParameter("Name", "x", '\'', ',') appends "@Name,".
            this.commandText.Append("@" + name).Append(separator);
            this.parameters[name] = value;
        }

        public string ToSqlString()
        {
            return this.commandText.ToString();
        }

        /// <summary>
        /// 语句后接逗号分隔的主键列表，如 ('1','2')
        /// </summary>
        public string ToSqlString(string ids)
        {
            // Ids are trimmed and each single quote is doubled, e.g. "1, a'b" gives ('1','a''b');
            // these ids go into the text itself, not into parameters.
            IEnumerable<string> quoted = ids.Split(',').Select(id => "'" + id.Trim().Replace("'", "''") + "'");
            return this.ToSqlString() + "(" + string.Join(",", quoted) + ")";
        }

        public int ExecuteNonQuery()
        {
            // Sends the text without an id list, together with all collected parameters.
            return this.dbProvider.ExecuteNonQuery(this.ToSqlString(), this.parameters);
        }
    }
}
