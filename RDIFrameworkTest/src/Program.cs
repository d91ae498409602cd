/*
 * Starts the desktop application: makes sure the database exists, signs in the account named in
 * App.config, then runs the main window until it closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RDIFramework.Test.Common;
using RDIFramework.Utilities;

namespace RDIFramework.Test
{
    public static class Program
    {
        /// <summary>
        /// 主窗口
        /// </summary>
        public static SystemMain SystemMain { get; set; }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before SignIn, which reads the UserInfo table from the database this step
            // may have to create.
            CreateDatabase();
            ERPUserManager.SignIn(AppConfig.GetAppConfig("Account", string.Empty));
            SystemMain = new SystemMain();
            Application.Run(SystemMain);
        }

        /// <summary>
        /// 数据库文件不存在时，用随程序发布的脚本建库
        /// </summary>
        public static void CreateDatabase()
        {
            DbHelper dbHelper = new DbHelper(CurrentDbType.MsSql);
            // The script runs only when the file named by the connection's Data Source is missing,
            // and the whole script is sent as one command.
            if (!File.Exists(dbHelper.DataFile))
            {
                dbHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "RDIFrameworkTest.sql")));
            }
        }
    }
}
