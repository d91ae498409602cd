/*
 * Test form on BaseForm with no controls or permission logic. Its constructor only builds the
 * designer layout, and Dispose releases the designer's component container when one exists.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VBProjTest.My;

namespace VBProjTest
{
    public partial class Form2 : RDIFramework.WinForm.Utilities.BaseForm
    {
        [DebuggerNonUserCode()]
        public Form2()
        {
            InitializeComponent();
        }

        //Form 重写 Dispose 以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
