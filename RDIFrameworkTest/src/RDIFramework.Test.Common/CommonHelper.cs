/*
 * Shared helpers: key generation, a converter used when row values or grid cells are copied into
 * entity properties, a few constants, and sign-in. NewCommonPKey keeps one counter per name in
 * table Sequence and updates it inside its own transaction. SignIn loads one UserInfo row and its
 * permission codes and stores the result in RDIFrameworkUtils.CurrentUserInfo, where
 * ERPUserManager.CurrentUser and DbCommonManager read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DevComponents.DotNetBar.SuperGrid;
using RDIFramework.Test.BLL;
using RDIFramework.Utilities;

namespace RDIFramework.Test.Common
{
    public static class CommonHelper
    {
        /// <summary>
        /// 新的唯一主键
        /// </summary>
        public static string CreatePKey(string prefix)
        {
            // Format "N" gives 32 hex digits without dashes, appended directly to the prefix.
            return prefix + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 取该序列的下一个主键，序列存于数据库表 Sequence
        /// </summary>
        public static void NewCommonPKey(CurrentDbType dbType, string keyCode, out string key)
        {
            DbHelper dbHelper = new DbHelper(dbType);
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "Name", keyCode } };
            dbHelper.BeginTransaction();
            try
            {
                // ExecuteNonQuery returns the affected row count; zero means the name has no
                // counter yet, so it starts at 1. E.g. the first call for a name yields "1", the
                // next "2".
                if (dbHelper.ExecuteNonQuery("UPDATE Sequence SET Value = Value + 1 WHERE Name = @Name", parameters) == 0)
                {
                    dbHelper.ExecuteNonQuery("INSERT INTO Sequence (Name, Value) VALUES (@Name, 1)", parameters);
                }
                // The value is read back before commit, on the same connection and transaction.
                key = Convert.ToString(dbHelper.Fill("SELECT Value FROM Sequence WHERE Name = @Name", parameters).Rows[0][0]);
                dbHelper.CommitTransaction();
            }
            catch
            {
                dbHelper.RollbackTransaction();
                // The rollback undoes the increment, and the exception still reaches the caller,
                // with key left unassigned.
                throw;
            }
        }

        /// <summary>
        /// 把值转换为属性的类型后写入；空值不写
        /// </summary>
        public static void SetPropertyValue(object entity, PropertyInfo property, object value)
        {
            // Null and DBNull are skipped, and so is an empty string for any non-string property,
            // while a string property does receive "". E.g. an empty grid cell leaves decimal?
            // Cost null.
            if (value == null || value == DBNull.Value || ("" + value == "" && property.PropertyType != typeof(string)))
            {
                return;
            }
            // Nullable types convert to their underlying type, e.g. "12.5" for a decimal? property
            // becomes 12.5m through Convert.ChangeType, which throws when the text cannot be
            // converted.
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            property.SetValue(entity, Convert.ChangeType(value, type));
        }
    }

    public static class KeyCode
    {
        /// <summary>
        /// 产品打印标签主键序列
        /// </summary>
        public const string DefProductLabelPKey = "DefProductLabelPKey";
    }

    public static class EnableState
    {
        public const string Enabled = "1";
    }

    /// <summary>
    /// 表格列的编辑器
    /// </summary>
    public static class GridTextColumnEditorRegistry
    {
        public static readonly Type ComboBoxDropDown = typeof(GridTextPopupEditControl);
        public static readonly Type ComboBoxList = typeof(GridTextPopupEditControl);
        public static readonly Type ComboBoxSpinner = typeof(GridTextPopupEditControl);
        public static readonly Type TextBoxInt32 = typeof(GridTextPopupEditControl);
    }

    /// <summary>
    /// 登录用户：启动时按 App.config 的账号从数据库加载，不需密码
    /// </summary>
    public static class ERPUserManager
    {
        public static UserInfo CurrentUser
        {
            get { return RDIFrameworkUtils.CurrentUserInfo; }
        }

        public static void SignIn(string account)
        {
            DbHelper dbHelper = new DbHelper(CurrentDbType.MsSql);
            DataTable user = dbHelper.Fill("SELECT * FROM UserInfo WHERE Account = @Account", new Dictionary<string, object> { { "Account", account } });
            // An unknown account signs in nobody: CurrentUserInfo is set to null and no
            // permissions are read.
            UserInfo userInfo = user.Rows.Count == 0 ? null : BaseBLL.ToEntity<UserInfo>(user.Rows[0]);
            if (userInfo != null)
            {
                DataTable permissions = dbHelper.Fill("SELECT Code FROM Permission WHERE UserId = @UserId", new Dictionary<string, object> { { "UserId", userInfo.UserId } });
                foreach (DataRow row in permissions.Rows)
                {
                    userInfo.Permissions.Add(Convert.ToString(row["Code"]));
                }
            }
            RDIFrameworkUtils.CurrentUserInfo = userInfo;
        }
    }
}
