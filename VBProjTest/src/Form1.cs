/*
 * Gates a product toolbar by permission. The constructor clears six flags, GetPermission fills
 * them from ProductAdmin module and operation checks, and SetControlState copies five of them onto
 * the Enabled state of the matching buttons. The flags are the only state these overrides share,
 * so the buttons reflect whatever GetPermission last stored, or all false if it has not run.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VBProjTest.My;
using RDIFramework.WinForm.Utilities;

namespace VBProjTest
{
    /// <summary>
    /// VB.NET模块增加权限控制
    /// </summary>
    public partial class Form1 : BaseForm
    {
        public Form1()
        {
            // All flags start false, so every action is denied until GetPermission grants it.
            permissionAccess = false;
            permissionAdd = false;
            permissionEdit = false;
            permissionDelete = false;
            permissionDisannul = false;
            permissionFind = false;
            InitializeComponent();
        }

        // Form 重写 Dispose 以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The designer's container is released only on an explicit dispose and only if it
            // exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        private bool permissionAdd;

        /// <summary>
        /// 修改按钮
        /// </summary>
        private bool permissionEdit;

        /// <summary>
        /// 删除按钮
        /// </summary>
        private bool permissionDelete;

        /// <summary>
        /// 查找按钮
        /// </summary>
        private bool permissionFind;

        /// <summary>
        /// 作废按钮
        /// </summary>
        private bool permissionDisannul;

        /// <summary>
        /// 权限
        /// </summary>
        private bool permissionAccess;

        /// <summary>
        /// 获取权限
        /// </summary>
        public override void GetPermission()
        {
            // Each result is stored for SetControlState to read later.
            permissionAccess = IsModuleAuthorized("ProductAdmin");
            permissionAdd = IsAuthorized("ProductAdmin.Add");
            permissionEdit = IsAuthorized("ProductAdmin.Edit");
            permissionDisannul = IsAuthorized("ProductAdmin.Disannul");
            permissionDelete = IsAuthorized("ProductAdmin.Delete");
            permissionFind = IsAuthorized("ProductAdmin.Find");
        }

        /// <summary>
        /// 设置权限可用性
        /// </summary>
        public override void SetControlState()
        {
            // A false flag disables its button.
            this.btnAdd.Enabled = permissionAdd;
            this.btnEdit.Enabled = permissionEdit;
            this.btnDelete.Enabled = permissionDelete;
            this.btnDisannul.Enabled = permissionDisannul;
            this.btnFind.Enabled = permissionFind;
        }

        public override void FormOnLoad()
        {
            // GetList is empty here, so loading does nothing further.
            GetList();
        }

        public override void GetList()
        {
        }
    }
}
