/*
 * Holds the signed-in user and their permission codes, plus one static slot for the current user
 * that the forms read to decide access.
 */
using System.Collections.Generic;

namespace RDIFramework.Utilities
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfo
    {
        public string UserId { get; set; }

        public string RealName { get; set; }

        public string Account { get; set; }

        public bool IsSuperManager { get; set; }

        /// <summary>
        /// 授予该用户的权限编号
        /// </summary>
        public List<string> Permissions { get; } = new List<string>();
    }

    /// <summary>
    /// Process-wide state: replacing CurrentUserInfo changes what every open form sees on its next
    /// permission check.
    /// </summary>
    public static class RDIFrameworkUtils
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static UserInfo CurrentUserInfo { get; set; }

        public static bool IsSuperManager
        {
            // A missing user counts as not a super manager, so callers need no null check of their
            // own.
            get { return CurrentUserInfo != null && CurrentUserInfo.IsSuperManager; }
        }
    }
}
