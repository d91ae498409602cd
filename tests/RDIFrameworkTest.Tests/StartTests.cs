/*
 * Checks the main window's entries: each one opens a visible window whose title matches the entry,
 * and the toolbar of one module enables its buttons according to the signed-in account's rights.
 */
using System.Linq;
using System.Windows.Forms;
using RDIFramework.Test;
using Xunit;

namespace RDIFrameworkTest.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensEachModuleWindow()
        {
            Ui.Reset();
            foreach (string title in new[] { "产品管理", "VB.NET窗体测试", "测试Vb.NET窗口" })
            {
                using (Form form = Ui.OpenModule(title))
                {
                    Assert.Equal(title, form.Text);
                    Assert.True(form.Visible);
                }
                // OpenModule creates a new main window on every call, so each one is closed before
                // the next entry is tried.
                Program.SystemMain.Close();
            }
        }

        [Theory]
        [InlineData("clerk", true, true, false, false, true)]
        [InlineData("admin", true, true, true, true, true)]
        public void Form1ButtonsFollowTheUsersRights(string account, bool add, bool edit, bool delete, bool disannul, bool find)
        {
            // Rights come from the account that Reset signs in; the clerk is expected to lack
            // delete and disannul.
            Ui.Reset(account);
            using (Form form = Ui.OpenModule("VB.NET窗体测试"))
            {
                ToolStrip toolStrip = form.Controls.OfType<ToolStrip>().Single();
                // The names are listed in the same order as the theory's parameters, so both
                // arrays compare position by position.
                bool[] enabled = new[] { "btnAdd", "btnEdit", "btnDelete", "btnDisannul", "btnFind" }.Select(name => toolStrip.Items[name].Enabled).ToArray();
                Assert.Equal(new[] { add, edit, delete, disannul, find }, enabled);
            }
            Program.SystemMain.Close();
        }
    }
}
