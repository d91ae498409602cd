/*
 * Base for module windows. On load it calls GetPermission, SetControlState and FormOnLoad in that
 * order; each is an empty virtual hook that subclasses fill in. It also builds a bottom pager
 * strip. The pager's previous and next buttons move pageIndex by one and call GetList, which a
 * subclass overrides to reload its rows and then call ShowPager to refresh the label and buttons.
 * Permission checks read the static current user in RDIFrameworkUtils, so their answers change
 * whenever that user changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RDIFramework.Utilities;

namespace RDIFramework.WinForm.Utilities
{
    /// <summary>
    /// 窗体基类：加载时依次获取权限、设置控件状态、加载数据
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// 分页栏，列表显示后才显示
        /// </summary>
        protected Panel _panelGridPage = new Panel { Dock = DockStyle.Bottom, Visible = false };

        /// <summary>
        /// 列表内容区，不显示
        /// </summary>
        protected Panel panelGridContent = new Panel { Visible = false };

        /// <summary>
        /// Rows per page; ShowPager treats zero or less as a single page.
        /// </summary>
        protected int pageSize = 20;

        /// <summary>
        /// One-based; ChangePage moves it with no bounds check of its own.
        /// </summary>
        protected int pageIndex = 1;

        protected DataPermission _dataPermission = new DataPermission();

        private readonly Label lblPage = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight };
        private readonly Button btnPrevious = new Button { Text = "上一页", Dock = DockStyle.Right };
        private readonly Button btnNext = new Button { Text = "下一页", Dock = DockStyle.Right };

        public BaseForm()
        {
            this.btnPrevious.Click += (sender, e) => this.ChangePage(-1);
            this.btnNext.Click += (sender, e) => this.ChangePage(1);
            // Docked controls are laid out from the end of the collection: btnNext goes to the far
            // right, btnPrevious goes left of it, and lblPage fills what is left.
            this._panelGridPage.Controls.AddRange(new Control[] { this.lblPage, this.btnPrevious, this.btnNext });
            this.Controls.Add(this._panelGridPage);
            this.Controls.Add(this.panelGridContent);
        }

        /// <summary>
        /// 窗体所属模块的编号，由打开它的主窗口给出
        /// </summary>
        public string ModuleCode { get; set; }

        public virtual string EntityId
        {
            get { return string.Empty; }
        }

        public Form CurrentForm
        {
            get { return this; }
        }

        /// <summary>
        /// 当前用户在本模块拥有的按钮，如 Add、Edit
        /// </summary>
        public List<string> ModuleButtons
        {
            get
            {
                // For example, ModuleCode "ProductAdmin" and permission "ProductAdmin.Add" give
                // "Add". The dot keeps "ProductAdministration.X" out. A null ModuleCode makes the
                // prefix just ".".
                string prefix = this.ModuleCode + ".";
                UserInfo userInfo = RDIFrameworkUtils.CurrentUserInfo;
                // A new list is built on each read, and a super manager gets no extra buttons
                // here, unlike IsAuthorized. Codes are compared case-sensitively.
                return userInfo == null ? new List<string>() : userInfo.Permissions.Where(code => code.StartsWith(prefix)).Select(code => code.Substring(prefix.Length)).ToList();
            }
        }

        public virtual void GetPermission()
        {
        }

        public virtual void SetControlState()
        {
        }

        public virtual void FormOnLoad()
        {
        }

        public virtual void GetList()
        {
        }

        /// <summary>
        /// 当前用户是否拥有该权限，超级管理员拥有全部权限
        /// </summary>
        public bool IsAuthorized(string permissionCode)
        {
            UserInfo userInfo = RDIFrameworkUtils.CurrentUserInfo;
            // A super manager passes for any code, even null. Everyone else needs an exact,
            // case-sensitive match in Permissions.
            return RDIFrameworkUtils.IsSuperManager || (userInfo != null && userInfo.Permissions.Contains(permissionCode));
        }

        public bool IsModuleAuthorized(string moduleCode)
        {
            // Module access is checked by the same lookup as any other permission code.
            return this.IsAuthorized(moduleCode);
        }

        public void ShowErrorMsg(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowInfoMsg(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 分页栏显示记录数和页数
        /// </summary>
        protected void ShowPager(int recordCount)
        {
            // For example, 27 records at 20 per page give (27 + 19) / 20 = 2 pages, and 0 records
            // still give 1 page, so the label reads "第 1/1 页".
            int pageCount = this.pageSize > 0 ? Math.Max(1, (recordCount + this.pageSize - 1) / this.pageSize) : 1;
            this.lblPage.Text = string.Format("共 {0} 条  第 {1}/{2} 页", recordCount, this.pageIndex, pageCount);
            // Disabling the buttons at either end is the only thing that keeps ChangePage from
            // moving pageIndex below 1 or past the last page.
            this.btnPrevious.Enabled = this.pageIndex > 1;
            this.btnNext.Enabled = this.pageIndex < pageCount;
            // The pager stays hidden until a subclass first reports a record count.
            this._panelGridPage.Visible = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event first, so Load handlers run before the permission
            // and state hooks.
            base.OnLoad(e);
            this.GetPermission();
            this.SetControlState();
            this.FormOnLoad();
        }

        private void ChangePage(int step)
        {
            this.pageIndex += step;
            // GetList must reload and call ShowPager; otherwise the label and the button states go
            // stale after the move.
            this.GetList();
        }
    }

    /// <summary>
    /// 数据权限
    /// </summary>
    public class DataPermission
    {
        /// <summary>
        /// 是否已检入：检入后可编辑、删除他人的数据
        /// </summary>
        public bool IsCheckIn { get; set; }
    }
}
