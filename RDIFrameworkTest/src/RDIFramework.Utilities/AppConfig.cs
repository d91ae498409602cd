/*
 * Small utilities: appSettings lookups with defaults, an error log kept in one file per day, a
 * helper that throws a new exception naming the form and method, and the picture upload mode.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace RDIFramework.Utilities
{
    /// <summary>
    /// 读取 App.config 的 appSettings
    /// </summary>
    public static class AppConfig
    {
        public static string GetAppConfig(string key, string defaultValue)
        {
            return ConfigurationManager.AppSettings[key] ?? defaultValue;
        }

        public static int GetAppConfigInt(string key, int defaultValue)
        {
            int value;
            // A missing or non-integer value, e.g. "abc" or "1.5", gives defaultValue.
            return int.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : defaultValue;
        }
    }

    /// <summary>
    /// 日志：写入程序目录下 Log 文件夹中当天的文件
    /// </summary>
    public static class Log
    {
        public static string LogFile
        {
            // Recomputed on each use, so each entry goes to the file for the current day, named
            // year-month-day.log under Log.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log"); }
        }

        public static void Error(string message)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
            File.AppendAllText(LogFile, DateTime.Now.ToString("HH:mm:ss") + " ERROR " + message + Environment.NewLine);
        }
    }

    public static class ExceptionEx
    {
        /// <summary>
        /// 抛出带有方法信息的异常
        /// </summary>
        public static void Throw(string methodName, string formName, MethodBase method, Exception exception)
        {
            // Always throws; the message reads formName.method(methodName): original message, and
            // the original exception becomes InnerException.
            throw new Exception(formName + "." + method.Name + "(" + methodName + "): " + exception.Message, exception);
        }
    }

    /// <summary>
    /// 图片上传方式
    /// </summary>
    public enum UpLoadPicType
    {
        单张上传,
        批量上传
    }
}
