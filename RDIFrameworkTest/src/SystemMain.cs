/*
 * Main window with one menu item per module form. Clicking an item builds a new instance of that
 * form, gives it the module code and shows it.
 */
using System;
using System.Windows.Forms;
using RDIFramework.WinForm.Utilities;

namespace RDIFramework.Test
{
    /// <summary>
    /// 主窗口：每个模块窗体一个菜单项
    /// </summary>
    public class SystemMain : Form
    {
        private readonly MenuStrip menuStrip = new MenuStrip();

        public SystemMain()
        {
            this.Text = "主窗口";
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.AddModule("ProductAdmin", () => new FrmProductAdmin());
            // All three forms are registered under the same code, so they share one permission
            // prefix.
            this.AddModule("ProductAdmin", () => new VBProjTest.Form1());
            this.AddModule("ProductAdmin", () => new VBProjTest.Form2());
            this.MainMenuStrip = this.menuStrip;
            this.Controls.Add(this.menuStrip);
        }

        /// <summary>
        /// 控制权交回主窗口
        /// </summary>
        public void FormControl()
        {
            this.Activate();
        }

        private void AddModule(string moduleCode, Func<BaseForm> createForm)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            // A throwaway instance is built only to read its caption and is disposed at once. Each
            // form's constructor therefore runs once at startup, plus once per click.
            using (BaseForm form = createForm())
            {
                item.Text = form.Text;
            }
            item.Click += (sender, e) =>
            {
                // A fresh form on every click, so several copies can be open at once. ModuleCode
                // is set before Show because Show raises Load, and the load hooks read the code.
                BaseForm form = createForm();
                form.ModuleCode = moduleCode;
                form.Show();
            };
            this.menuStrip.Items.Add(item);
        }
    }
}
