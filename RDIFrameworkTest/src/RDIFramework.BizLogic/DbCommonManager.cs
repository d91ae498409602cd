/*
 * Base class that gives data managers a database provider, a user and a table name, falling back
 * to the configured MsSql connection and the signed-in user when callers leave them out.
 */
using RDIFramework.Utilities;

namespace RDIFramework.BizLogic
{
    public interface IDbCommonManager
    {
    }

    /// <summary>
    /// 数据管理基类：数据库、当前用户和表名
    /// </summary>
    public class DbCommonManager
    {
        protected IDbProvider dbHelper;

        protected string tableName;

        public DbCommonManager()
            : this(null, null, null)
        {
        }

        public DbCommonManager(string tableName)
            : this(null, null, tableName)
        {
        }

        public DbCommonManager(IDbProvider dbProvider)
            : this(dbProvider, null, null)
        {
        }

        public DbCommonManager(UserInfo userInfo)
            : this(null, userInfo, null)
        {
        }

        public DbCommonManager(IDbProvider dbProvider, UserInfo userInfo)
            : this(dbProvider, userInfo, null)
        {
        }

        /// <summary>
        /// 未给出的数据库和用户取配置的连接与当前登录用户
        /// </summary>
        public DbCommonManager(IDbProvider dbProvider, UserInfo userInfo, string tableName)
        {
            // Each manager built without a provider gets its own DbHelper, so it shares no
            // transaction with other managers.
            this.dbHelper = dbProvider ?? new DbHelper(CurrentDbType.MsSql);
            // The user is read once here, so a later SignIn does not change the UserInfo of a
            // manager that already exists.
            this.UserInfo = userInfo ?? RDIFrameworkUtils.CurrentUserInfo;
            this.tableName = tableName;
        }

        public UserInfo UserInfo { get; set; }
    }
}
