/*
 * UI tests that drive the product admin module opened through Ui.OpenModule. They set control
 * text, click buttons and context-menu items, and then check grid rows, messages recorded in
 * Ui.Messages, the database, and .xls files read back with NPOI. Dialogs are handled by Ui.Answer
 * callbacks that fill in and save them, and file pickers by Ui.ChooseFile. Each test starts with
 * Ui.Reset, and the assertions expect two products afterwards, 饼干 and 矿泉水.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using RDIFramework.Controls;
using RDIFramework.Test;
using RDIFramework.Test.Common;
using RDIFramework.Utilities;
using Xunit;

namespace RDIFrameworkTest.Tests
{
    public class ProductAdminTests
    {
        private static DataGridView Grid(Form form)
        {
            return Ui.Find<RDIDataGridView>(form, "_dgvshot");
        }

        private static string[] Names(Form form)
        {
            // Reads each row's ProductName cell in display order.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells["ProductName"].Value)).ToArray();
        }

        private static void Menu(Form form, string item)
        {
            // Looks the context-menu item up by name and clicks it without showing the menu.
            form.Controls.Find("_dgvshot", true)[0].ContextMenuStrip.Items[item].PerformClick();
        }

        private static void Search(Form form, string text)
        {
            // Sets the search text and then clicks the query button, which runs the search.
            Ui.Find<TextBox>(form, "txt_Search").Text = text;
            Ui.Find<Button>(form, "btnQuery").PerformClick();
        }

        private static void Select(Form form, string productName)
        {
            DataGridView grid = Grid(form);
            // Single throws unless exactly one row carries that name.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(row => Convert.ToString(row.Cells["ProductName"].Value) == productName).Cells["ProductName"];
        }

        [Fact]
        public void ListPagesSearchesAndFiltersByType()
        {
            Ui.Reset();
            // 25 added plus the 2 from the reset make 27 records. At 20 per page that is 2 pages,
            // and the second page holds 7 rows.
            for (int i = 0; i < 25; i++)
            {
                new RDIFramework.Test.BLL.ProductInfoBLL().Edit(CurrentDbType.MsSql, new ProductInfoEntity { ProductName = "毛巾" + i.ToString("00"), Category = "30" }, null);
            }
            using (Form form = Ui.OpenModule("产品管理"))
            {
                Assert.Equal(20, Grid(form).Rows.Count);
                // Searches one level down, among the children of the form's direct children, which
                // is where the pager's label and buttons sit.
                Control[] pager = form.Controls.Cast<Control>().SelectMany(control => control.Controls.Cast<Control>()).ToArray();
                Assert.Contains("共 27 条  第 1/2 页", pager.Select(control => control.Text));
                pager.OfType<Button>().Single(button => button.Text == "下一页").PerformClick();
                Assert.Equal(7, Grid(form).Rows.Count);

                // The surrounding spaces are expected to be trimmed before the search runs.
                Search(form, " 饼 ");
                Assert.Equal(new[] { "饼干" }, Names(form));

                Search(form, "");
                // The search is cleared first so the type filter alone decides the rows. Setting
                // SelectedValue reloads the grid without a query click.
                Ui.Find<ComboBox>(form, "comboBoxExProductType").SelectedValue = "20";
                Assert.Equal(new[] { "矿泉水" }, Names(form));
            }
        }

        [Fact]
        public void NewProductIsSavedThroughTheDialogAndListed()
        {
            Ui.Reset();
            using (Form form = Ui.OpenModule("产品管理"))
            using (Ui.Answer(dialog =>
            {
                Ui.Find<TextBox>(dialog, "txtProductName").Text = "面包";
                Ui.Find<TextBox>(dialog, "txtUnitNum").Text = "个";
                Ui.Find<TextBox>(dialog, "txtCost").Text = "2";
                Ui.Find<TextBox>(dialog, "txtPrice").Text = "3";
                Ui.Find<TextBox>(dialog, "txtStock").Text = "10";
                Ui.Find<Button>(dialog, "buttonXSave").PerformClick();
            }))
            {
                // The dialog this click opens is expected to be filled and saved by the Answer
                // callback before the asserts run.
                Menu(form, "newToolStripMenuItem");
                Assert.Contains("产品记录保存成功！", Ui.Messages);
                Assert.Contains("面包", Names(form));
            }
        }

        [Fact]
        public void EditOpensTheSelectedProductAndNeedsARow()
        {
            Ui.Reset();
            string shown = null;
            using (Form form = Ui.OpenModule("产品管理"))
            using (Ui.Answer(dialog =>
            {
                shown = Ui.Find<TextBox>(dialog, "txtProductName").Text;
                Ui.Find<TextBox>(dialog, "txtPrice").Text = "9.9";
                Ui.Find<Button>(dialog, "buttonXSave").PerformClick();
            }))
            {
                Select(form, "饼干");
                Menu(form, "editToolStripMenuItem");
                Assert.Equal("饼干", shown);
                // The grid shows the new price under the column named 售价.
                Assert.Equal("9.9", Grid(form).Rows.Cast<DataGridViewRow>().Single(row => Convert.ToString(row.Cells["ProductName"].Value) == "饼干").Cells["售价"].FormattedValue);

                // A search that matches nothing leaves no selected row, so edit only reports a
                // message.
                Search(form, "不存在");
                Menu(form, "editToolStripMenuItem");
                Assert.Equal("请选择编辑行", Ui.Messages.Last());
            }
        }

        [Fact]
        public void DeleteMarksTheSelectedProductDeleted()
        {
            Ui.Reset();
            using (Form form = Ui.OpenModule("产品管理"))
            {
                Select(form, "饼干");
                Menu(form, "deleteToolStripMenuItem");
                // The deleted product leaves the list but stays in the table, marked deleted = 1.
                Assert.Equal(new[] { "矿泉水" }, Names(form));
                Assert.Equal(1, new DbHelper(CurrentDbType.MsSql).Fill("SELECT * FROM ProductInfo WHERE deleted = 1 AND ProductName = '饼干'").Rows.Count);
            }
        }

        [Fact]
        public void MenuRulesFollowOwnerCheckInAndSuperManager()
        {
            Ui.Reset();
            using (Form form = Ui.OpenModule("产品管理"))
            {
                ((RDIDataGridView)Grid(form)).SRLEnabled = true;
                ContextMenuStrip menu = Grid(form).ContextMenuStrip;
                // Showing the menu lets its opening rules set each item's Available flag; the menu
                // is closed again after reading.
                Func<bool[]> open = () =>
                {
                    menu.Show(Grid(form), new Point(5, 5));
                    bool[] available = { menu.Items["editToolStripMenuItem"].Available, menu.Items["deleteToolStripMenuItem"].Available };
                    menu.Close();
                    return available;
                };

                Select(form, "饼干");
                Assert.Equal(new[] { true, true }, open());

                // Checking in lets the user edit and delete a row that is not their own, so 矿泉水
                // stays available.
                Menu(form, "checkInToolStripMenuItem");
                Select(form, "矿泉水");
                Assert.Equal(new[] { true, true }, open());

                // Checked out, another user's row hides both items; checking back in restores
                // them.
                Menu(form, "checkOutToolStripMenuItem");
                Assert.Equal(new[] { false, false }, open());
                Menu(form, "checkInToolStripMenuItem");
                Assert.Equal(new[] { true, true }, open());

                // Signing in as admin keeps both items available.
                ERPUserManager.SignIn("admin");
                Assert.Equal(new[] { true, true }, open());

                // With no rows, both items are hidden even for admin.
                Search(form, "不存在");
                Assert.Equal(new[] { false, false }, open());

                // Items hidden with no row come back for the owner's own row.
                ERPUserManager.SignIn("clerk");
                Search(form, "");
                Select(form, "饼干");
                Assert.Equal(new[] { true, true }, open());
            }
        }

        [Fact]
        public void ExportWritesTheWholeListAsXls()
        {
            Ui.Reset();
            // Removing any old file first makes sure the file read back below comes from this
            // export.
            string path = Path.Combine(Path.GetTempPath(), "products.xls");
            File.Delete(path);
            using (Form form = Ui.OpenModule("产品管理"))
            using (Ui.Answer(Ui.ChooseFile(path)))
            {
                // The search narrows the grid, yet the export is expected to hold both products.
                // LastRowNum is zero-based, so 2 means a header plus two data rows.
                Search(form, "饼");
                ((ToolStrip)Ui.Find<Control>(form, "toolStripProduct")).Items["toolStripExportExcel"].PerformClick();
            }
            Assert.Contains("导出Excel成功", Ui.Messages);
            using (FileStream stream = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // The key column keeps its header but gets width 0, which hides it.
                Assert.Equal(new[] { "类别", "HidePkValue", "产品名称", "规格", "售价", "库存", "备注", "负责人" }, sheet.GetRow(0).Cells.Select(cell => cell.StringCellValue));
                Assert.Equal(0, sheet.GetColumnWidth(1));
                Assert.Equal(2, sheet.LastRowNum);
            }
        }

        [Fact]
        public void ImportReloadsTheWholeListAndTemplateHasItsColumns()
        {
            Ui.Reset();
            string path = Path.Combine(Path.GetTempPath(), "template.xls");
            File.Delete(path);
            using (Form form = Ui.OpenModule("产品管理"))
            using (Ui.Answer(Ui.ChooseFile(path)))
            {
                ToolStrip toolStrip = (ToolStrip)Ui.Find<Control>(form, "toolStripProduct");
                Search(form, "饼");
                toolStrip.Items["toolStripImportExcel"].PerformClick();
                // Expects both products after the import, even though the search above shows only
                // 饼干.
                Assert.Equal(2, Grid(form).Rows.Count);

                toolStrip.Items["toolStripExportExcelTemp"].PerformClick();
            }
            using (FileStream stream = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // The template header mixes captions and property names, and LastRowNum 0 means it
                // holds only that header row.
                Assert.Equal(new[] { "类别", "Id", "ProductName", "Standard", "售价", "库存", "备注", "UserTo" }, sheet.GetRow(0).Cells.Select(cell => cell.StringCellValue));
                Assert.Equal(0, sheet.LastRowNum);
            }
        }
    }
}
