/*
 * Exercises the product edit dialog the way a user would reach it: each test rebuilds the database
 * through Ui.Reset, opens the dialog from the product list's context menu with Open, and acts on
 * it in answer callbacks that Ui's timer runs once the modal window appears. The callbacks only
 * fill boxes, click buttons and copy values into locals. The asserts run after Open returns,
 * because by then the answering object has been disposed, and it rethrows any exception an answer
 * raised. What Save stored is then read straight from the database through DbHelper or the
 * business classes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RDIFramework.Test;
using RDIFramework.Test.BLL;
using RDIFramework.Utilities;
using Xunit;

namespace RDIFrameworkTest.Tests
{
    public class ProductEditTests
    {
        /// <summary>
        /// Fill matches its values to these boxes by position: name, unit, cost, price, stock.
        /// </summary>
        private static readonly string[] Required = { "txtProductName", "txtUnitNum", "txtCost", "txtPrice", "txtStock" };

        /// <summary>Opens the dialog from the list's menu (New, or Edit of the named product) and answers it.</summary>
        private static void Open(string productName, params Action<Form>[] answers)
        {
            // The answering scope is disposed before the list window, so a failed answer surfaces
            // while the list still exists. The menu click below blocks in the dialog's modal loop
            // until an answer closes the dialog.
            using (Form list = Ui.OpenModule("产品管理"))
            using (Ui.Answer(answers))
            {
                DataGridView grid = Ui.Find<DataGridView>(list, "_dgvshot");
                if (productName != null)
                {
                    // Single throws when no row, or more than one row, carries the name, so
                    // product names in a test must be unique.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(row => Convert.ToString(row.Cells["ProductName"].Value) == productName).Cells["ProductName"];
                }
                // A null name chooses New; any other name selects that row and chooses Edit.
                grid.ContextMenuStrip.Items[productName == null ? "newToolStripMenuItem" : "editToolStripMenuItem"].PerformClick();
            }
        }

        private static void Fill(Form dialog, params string[] values)
        {
            for (int i = 0; i < Required.Length; i++)
            {
                // Boxes beyond the values given get "1". For example, Fill(dialog, "相框") sets only
                // the name, and Fill(dialog) makes all five valid.
                Ui.Find<TextBox>(dialog, Required[i]).Text = values.Length > i ? values[i] : "1";
            }
        }

        private static void Click(Form dialog, string button)
        {
            Ui.Find<Button>(dialog, button).PerformClick();
        }

        private static DataTable Query(string sql)
        {
            // Each query builds its own helper, so it reads whatever the dialog has already
            // committed.
            return new DbHelper(CurrentDbType.MsSql).Fill(sql);
        }

        [Fact]
        public void NewDialogLoadsCategoriesCreatorAndBlankRows()
        {
            Ui.Reset();
            object[] seen = null;
            Open(null, dialog =>
            {
                ComboBox category = Ui.Find<ComboBox>(dialog, "cmbCategory");
                // Three categories with value "10" preselected, the signed-in clerk shown as
                // creator, and only the blank new row in each grid.
                seen = new object[] { category.Items.Count, category.SelectedValue, category.Text, Ui.Find<TextBox>(dialog, "txtcreatorname").Text, Ui.Field<DataGridView>(dialog, "DgvUnit").Rows.Count, Ui.Field<DataGridView>(dialog, "DgvLoate").Rows.Count };
                Click(dialog, "buttonXCancel");
            });
            Assert.Equal(new object[] { 3, "10", "食品", "张三", 1, 1 }, seen);
        }

        [Fact]
        public void SaveRefusesEachEmptyFieldAndAnUnparsableNumber()
        {
            Ui.Reset();
            // Deleting the log leaves only this test's entries for the pattern checked below.
            File.Delete(Log.LogFile);
            bool stillOpen = false;
            Open(null, dialog =>
            {
                foreach (string field in Required)
                {
                    // Each pass refills every box with valid values and then blanks one, so each
                    // save fails on that field's check alone. The expected messages follow the
                    // order of Required.
                    Fill(dialog);
                    Ui.Find<TextBox>(dialog, field).Text = " ";
                    Click(dialog, "buttonXSave");
                }
                Fill(dialog);
                // With no category selected and every box valid, the save gives the sixth message.
                Ui.Find<ComboBox>(dialog, "cmbCategory").SelectedIndex = -1;
                Click(dialog, "buttonXSave");
                // The fourth value goes into txtPrice, so Decimal.Parse fails there. No message
                // box is added for it; the failure appears only in the log.
                Fill(dialog, "面包", "个", "1", "12a", "1");
                Ui.Find<ComboBox>(dialog, "cmbCategory").SelectedValue = "10";
                Click(dialog, "buttonXSave");
                // DoEvents lets any pending close be processed before Visible is read.
                Application.DoEvents();
                stillOpen = dialog.Visible;
                Click(dialog, "buttonXCancel");
            });
            Assert.Equal(new[] { "产品名称不能为空!", "产品单位不能为空!", "产品成本价不能为空!", "产品价格不能为空!", "产品库存不能为空!", "必须选择产品类型" }, Ui.Messages);
            Assert.True(stillOpen);
            Assert.Matches("ERROR System.FormatException(.|\\n)*Decimal.Parse", File.ReadAllText(Log.LogFile));
            // Two rows means nothing was added to the products the fresh database already holds.
            Assert.Equal(2, Query("SELECT * FROM ProductInfo").Rows.Count);
        }

        [Fact]
        public void SaveStoresANewProductWithItsLabelAndRefreshes()
        {
            Ui.Reset();
            List<bool> refreshed = new List<bool>();
            Open(null, dialog =>
            {
                ((FrmProductEdit)dialog).OnFormClosedRefreash += refreshed.Add;
                Fill(dialog, "面包", "个", "2", "3.5", "10");
                Click(dialog, "buttonXSave");
            });
            Assert.Equal("产品记录保存成功！", Ui.Messages.Single());
            Assert.Equal(new[] { true }, refreshed);
            DataRow product = Query("SELECT * FROM ProductInfo WHERE ProductName = '面包'").Rows[0];
            // The category is still the preselected "10", and the price is 3.5 as typed. The
            // responsible person is the signed-in clerk's id.
            Assert.Equal(new object[] { "10", 3.5m, 1L, "U0001" }, new[] { product["Category"], product["Price"], product["State"], product["DutyPersonId"] });
            DataRow label = Query("SELECT * FROM ProductLabel").Rows.Cast<DataRow>().Single();
            // Saving a new product also adds exactly one label row, which points at the product's
            // Id and has a print count of zero.
            Assert.Equal(new object[] { product["Id"], 0L, "1" }, new[] { label["FkProductId"], label["PrintCount"], label["Id"] });
        }

        [Fact]
        public void EditShowsTheStoredProductAndKeepsItsRows()
        {
            Ui.Reset();
            ProductInfoEntity stored = new ProductInfoEntity
            {
                ProductName = "咖啡", Category = "20", UnitNum = "罐", Cost = 4, Price = 6, Stock = 30, Standard = "250ml", ProductDesc = "进口",
                CreatorUserName = "admin", DutyPersonId = "U0000", DutyPersonName = "管理员", IsImportant = 1,
                ProductLocateList = new List<ProductLocateEntity> { new ProductLocateEntity { WarehouseID = "W1" }, new ProductLocateEntity { WarehouseID = "W2" } },
                ProductUnitList = new List<ProductUnitEntity> { new ProductUnitEntity { UnitName = "箱", Num = 24 } }
            };
            // The product and its child lists are stored before the dialog opens, so the dialog
            // loads existing data rather than defaults.
            new ProductInfoBLL().Edit(CurrentDbType.MsSql, stored, null);
            string[] shown = null;
            Open("咖啡", dialog =>
            {
                // The base Control.Find is used here because the list mixes combo boxes and text
                // boxes, and only Text is read.
                shown = new[] { "cmbCategory", "txtProductName", "txtUnitNum", "txtCost", "txtPrice", "txtStock", "txtStandard", "txtProductDesc", "txtcreatorname", "txtDutyPersonName" }
                    .Select(name => dialog.Controls.Find(name, true)[0].Text)
                    .Concat(new[] { "" + Ui.Find<CheckBox>(dialog, "chbIsImportant").Checked, "" + Ui.Field<DataGridView>(dialog, "DgvLoate").Rows[1].Cells["WarehouseID"].Value })
                    .ToArray();
                // Only the price changes, so the asserts below can show that the unit and location
                // rows survive the save untouched.
                Ui.Find<TextBox>(dialog, "txtPrice").Text = "7.5";
                Click(dialog, "buttonXSave");
            });
            Assert.Equal(new[] { "饮料", "咖啡", "罐", "4", "6", "30", "250ml", "进口", "admin", "管理员", "True", "W2" }, shown);
            BaseBLL bll = new BaseBLL();
            Assert.Equal(7.5m, bll.GetEntity<ProductInfoEntity>(stored.PKey, CurrentDbType.MsSql).Price);
            Assert.Equal(2, bll.GetList<ProductLocateEntity>(stored.PKey, CurrentDbType.MsSql).Count);
            Assert.Equal(24m, bll.GetList<ProductUnitEntity>(stored.PKey, CurrentDbType.MsSql).Single().Num);

            // A stored product with no responsible person opens too.
            new ProductInfoBLL().Edit(CurrentDbType.MsSql, new ProductInfoEntity { ProductName = "茶叶", Category = "20" }, null);
            // This product has only a name and a category, with every responsible-person field
            // unset.
            string productName = null;
            Open("茶叶", dialog =>
            {
                productName = Ui.Find<TextBox>(dialog, "txtProductName").Text;
                Click(dialog, "buttonXCancel");
            });
            Assert.Equal("茶叶", productName);
        }

        [Fact]
        public void EnterMovesTheFocusInTheFixedOrder()
        {
            Ui.Reset();
            // txtStandard is missing on purpose: Enter in the stock box skips straight to the
            // description.
            string[] order = { "cmbCategory", "txtProductName", "txtUnitNum", "txtCost", "txtPrice", "txtStock", "txtProductDesc" };
            List<string> focused = new List<string>();
            Open(null, dialog =>
            {
                for (int i = 0; i < order.Length - 1; i++)
                {
                    // OnKeyPress is protected, so it is invoked through reflection with a carriage
                    // return to act as Enter.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog.Controls.Find(order[i], true)[0], new object[] { new KeyPressEventArgs('\r') });
                    // "?" marks a step where focus did not land on the expected control, so the
                    // failed assert shows which step missed.
                    focused.Add(dialog.Controls.Find(order[i + 1], true)[0].Focused ? order[i + 1] : "?");
                }
                Click(dialog, "buttonXCancel");
            });
            Assert.Equal(order.Skip(1), focused);
        }

        [Fact]
        public void CancelClosesWithoutRefresh()
        {
            Ui.Reset();
            List<bool> refreshed = new List<bool>();
            Form closed = null;
            Open(null, dialog =>
            {
                ((FrmProductEdit)dialog).OnFormClosedRefreash += refreshed.Add;
                Click(dialog, "buttonXCancel");
                closed = dialog;
            });
            // Cancel raises the refresh event exactly once, with false.
            Assert.Equal(new[] { false }, refreshed);
            Assert.False(closed.Visible);
        }

        [Fact]
        public void PhotoIsCopiedToTheUploadFolderAndStored()
        {
            Ui.Reset();
            // A small real PNG is needed because the saved copy is later compared byte for byte.
            string picture = Path.Combine(Path.GetTempPath(), "photo.png");
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                bitmap.Save(picture, ImageFormat.Png);
            }
            Open(null, dialog =>
            {
                // The photo control's only button opens a file dialog inside this answer. The
                // timer then sees that dialog as a new modal window and hands it the second
                // answer, ChooseFile.
                dialog.Controls.Find("fbiPictureBoxPhoto", true)[0].Controls.OfType<Button>().Single().PerformClick();
                Fill(dialog, "相框");
                Click(dialog, "buttonXSave");
            }, Ui.ChooseFile(picture));
            // Zoom holds a path relative to the application folder; only its leading folder name
            // is asserted.
            string zoom = (string)Query("SELECT Zoom FROM ProductInfo WHERE ProductName = '相框'").Rows[0][0];
            Assert.StartsWith("Upload", zoom);
            Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, zoom)));
        }
    }
}
