/*
 * Shows a paged, filterable product list from the MS SQL ProductInfo table joined to its category,
 * and opens the product edit dialog to add or change entries. FormOnLoad fills the category combo
 * before the first GetList, because GetTableData reads the combo's selected value. GetList runs
 * the query, pages the rows in memory, and passes the page to InitializeGrid, which rebinds the
 * grid, refreshes SelectedDataRow and updates the pager. The edit, delete and context-menu
 * handlers all act on SelectedDataRow. The check-in and check-out items set
 * _dataPermission.IsCheckIn, which the menu's Opening handler reads to decide whether non-owners
 * see edit and delete. The export handlers write either all matching rows or the grid's template
 * table to an Excel file through NpoiExcel.
 */
namespace RDIFramework.Test
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using RDIFramework.BizLogic;
    using RDIFramework.Controls;
    using RDIFramework.Test.BLL;
    using RDIFramework.Utilities;
    using WIN = RDIFramework.WinForm.Utilities;
    using System.Data.SqlClient;

    /// <summary>
    /// 商品设置界面类
    /// </summary>
    public partial class FrmProductAdmin : WIN.BaseForm
    {
        public override string EntityId
        {
            get { return "Product";}
        }

        public override void GetPermission()
        {
        }

        public override void SetControlState()
        {
        }

        public FrmProductAdmin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            // InitData must run first so the combo holds a selected key when GetTableData builds
            // its category parameter.
            InitData();
            GetList();
        }

        private void InitData()
        {
            DataTable productType = new ProductCategoryBLL().GetDataTable(CurrentDbType.MsSql, AppConfig.GetAppConfigInt("TestDemoProductCategoryCode", 5000));
            // Adds a "全部" row with key "0" at index 0; the query's (@category = '0' OR ...) clause
            // treats that key as no category filter.
            DataRow all = productType.NewRow();
            all["key"] = "0";
            all["name"] = "全部";
            productType.Rows.InsertAt(all, 0);
            comboBoxExProductType.DataSource = productType;
            //产品类型
            comboBoxExProductType.ChangeSelectedIndex(comboBoxExProductType, "0");
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public override void GetList()
        {
            int totalcount;
            // The search text is trimmed, so a box holding only spaces matches every product name.
            DataTable dt = GetTableData(out totalcount, pageSize, pageIndex, txt_Search.Text.Trim());
            this.InitializeGrid(dt, totalcount);
        }

        /// <summary>
        /// 一页未删除的产品：名称包含查询文本，产品类型为所选（0 为全部）；pageSize 为 0 时取全部
        /// </summary>
        private DataTable GetTableData(out int totalcount, int pageSize, int pageIndex, string search)
        {
            // The search is wrapped in % on both sides, so an empty search matches every row;
            // COALESCE also lets rows with a NULL ProductName match it. The category comes from
            // the combo, not from a parameter.
            DataTable dt = new DbHelper(CurrentDbType.MsSql).Fill(
                "SELECT c.Name AS 类别, p.Id, p.ProductName, p.Standard, p.Price AS 售价, p.Stock AS 库存, p.ProductDesc AS 备注, p.DutyPersonId AS UserTo"
                + " FROM ProductInfo p LEFT JOIN ProductCategory c ON c.Code = p.Category"
                + " WHERE p.deleted = 0 AND COALESCE(p.ProductName, '') LIKE @search AND (@category = '0' OR p.Category = @category)"
                + " ORDER BY p.ProductName",
                new Dictionary<string, object> { { "search", "%" + search + "%" }, { "category", Convert.ToString(comboBoxExProductType.SelectedValue) } });
            // totalcount is the full match count before paging, which the pager needs rather than
            // the page's row count.
            totalcount = dt.Rows.Count;
            if (pageSize == 0)
            {
                return dt;
            }
            // Clone copies the columns but no rows, so the page keeps the full result's schema.
            DataTable page = dt.Clone();
            // pageIndex counts from 1. For example, pageSize 20 and pageIndex 3 copy rows 40 to
            // 59; if only 45 rows matched, Math.Min stops the loop after row 44.
            for (int i = (pageIndex - 1) * pageSize; i < Math.Min(totalcount, pageIndex * pageSize); i++)
            {
                page.ImportRow(dt.Rows[i]);
            }
            return page;
        }

        private void InitializeGrid(DataTable dt, int totalcount)
        {
            this._dgvshot.InitData(dt, new[] { "Id" }, true);
            // Rebinding to an empty page may leave the selection without a SelectionChanged.
            this.dataGrid_SelectionChanged(this._dgvshot, EventArgs.Empty);
            // Given the full count, so the pager can work out how many pages exist.
            this.ShowPager(totalcount);
        }

        /// <summary>
        /// 当前选中行
        /// </summary>
        private DataRow SelectedDataRow { get; set; }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Leaves SelectedDataRow null when there is no current row or the row is not bound to
            // a DataRowView.
            DataRowView rowView = this._dgvshot.CurrentRow == null ? null : this._dgvshot.CurrentRow.DataBoundItem as DataRowView;
            this.SelectedDataRow = rowView == null ? null : rowView.Row;
        }

        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // 数值最多显示两位小数
            if (e.Value is decimal || e.Value is double)
            {
                // For example, 12.5 shows as "12.5", 3.456 as "3.46" and 7.00 as "7".
                e.Value = string.Format("{0:0.##}", e.Value);
                e.FormattingApplied = true;
            }
        }

        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking runs the same checks as the edit menu item, including the null-row
            // message.
            EditToolStripMenuItem_Click(sender, e);
        }

        private void comboBoxExProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets to page 1 before reloading, so a narrower filter is not asked for a page past
            // its last row.
            this.pageIndex = 1;
            GetList();
        }

        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no Id the dialog is used to add a product; it receives this form as FrmOperate.
            FrmProductEdit frmProductEdit = new FrmProductEdit();
            frmProductEdit.FrmOperate = this;
            frmProductEdit.ShowDialog();
        }

        private void EditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row and permission checks below run only when SRLEnabled is set. Otherwise the
            // edit dialog opens for the selected row without them.
            if (this._dgvshot.SRLEnabled)
            {
                if (_dgvshot.SelectedRows.Count == 0)
                {
                    RDIMessageBox.DialogShow("请选择编辑行");
                    return;
                }
                // Under SRLEnabled, a read-only first selected cell stands for no edit right.
                if (_dgvshot.SelectedCells[0].ReadOnly)
                {
                    RDIMessageBox.DialogShow("对不起，你没有编辑的权限");
                    return;
                }
            }

            if (this.SelectedDataRow == null)
            {
                RDIMessageBox.DialogShow("请选择编辑行");
                return;
            }

            // Passes the selected row's Id as a string so the dialog edits that product.
            FrmProductEdit frmProductEdit = new FrmProductEdit(Convert.ToString(this.SelectedDataRow["Id"]));
            frmProductEdit.FrmOperate = this;
            frmProductEdit.ShowDialog();
        }

        public void OnFormClosedRefreash()
        {
            // Reloads with the current page, search text and category.
            GetList();
        }

        private void cMenuStripProduct_Opening(object sender, EventArgs e)
        {
            // If SRLEnabled is off, the visibility of the items is left as it is.
            if (this._dgvshot.SRLEnabled)
            {
                if (this.SelectedDataRow != null)
                {
                    // UserTo is the DutyPersonId column from the query, compared with the current
                    // user's Id below.
                    string userTo = Convert.ToString(this.SelectedDataRow["UserTo"]);

                    //文档所有者判断
                    if (!RDIFrameworkUtils.IsSuperManager)
                    {
                        //拥有编辑删除权限
                        if (this.ModuleButtons.Contains("Edit") || this.ModuleButtons.Contains("Delete"))
                        {

                            // The row's owner gets the edit and delete items back, even if an
                            // earlier opening hid them. Other users get them only while the data
                            // permission reports IsCheckIn.
                            if (RDIFrameworkUtils.CurrentUserInfo.UserId == userTo)
                            { 
                                deleteToolStripMenuItem.Visible = editToolStripMenuItem.Visible = true;
                            }
                            else
                            {
                                if (!this._dataPermission.IsCheckIn)
                                {
                                    deleteToolStripMenuItem.Visible = editToolStripMenuItem.Visible = false;
                                }
                                else
                                {
                                    deleteToolStripMenuItem.Visible = editToolStripMenuItem.Visible = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        deleteToolStripMenuItem.Visible = editToolStripMenuItem.Visible = true;                        
                    }
                }
                else
                {
                    // With no selected row, edit and delete are hidden for every user.
                    deleteToolStripMenuItem.Visible = editToolStripMenuItem.Visible = false;
                }

            }
        }

        /// <summary>
        /// 检入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only sets the flag; it takes effect the next time the context menu opens.
            this._dataPermission.IsCheckIn = true;
        }

        /// <summary>
        /// 检出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._dataPermission.IsCheckIn = false;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.SelectedDataRow != null)
            {
                // The row is found by its Id. GetList then requeries, so the grid and
                // SelectedDataRow reflect the change.
                new ProductInfoManager("ProductInfo").SetPrductDeleted(Convert.ToString(this.SelectedDataRow["Id"]));
                GetList();
            }
        }

        private void comboBoxExProductType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.SetControlState();
            } 
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Same reset to page 1 as a category change, so a new search starts on its first page.
            this.pageIndex = 1;
            GetList();
        }

        #region 导入 导出功能

        private void toolStripExportExcel_Click(object sender, EventArgs e)
        {            
            string path = RDIMessageBox.DialogSaveFilePath();
            if (!string.IsNullOrEmpty(path))
            {
                int totalcount;
                // pageSize 0 returns every row, and the empty search ignores the name box, but the
                // selected category still filters the rows.
                DataTable dataSource = GetTableData(out totalcount, 0, 0, string.Empty);

                try
                {
                    // The key column becomes HidePkValue and the product list's other English
                    // columns get their Chinese headers.
                    dataSource.Columns["Id"].ColumnName = "HidePkValue";
                    dataSource.Columns["ProductName"].ColumnName = "产品名称";
                    dataSource.Columns["Standard"].ColumnName = "规格";
                    dataSource.Columns["UserTo"].ColumnName = "负责人";

                    // Widths are in 1/256ths of a character, the unit NPOI uses. There is one
                    // entry for each query column in SELECT order, so the second entry, 0, belongs
                    // to the Id column.
                    int[] colWidth = {8 * 256, 0 * 256, 20 * 256, 11 * 256, 8 * 256, 7 * 256, 24 * 256, 10 * 256};
                    NpoiExcel npoiExcel = new NpoiExcel();
                    npoiExcel.ColWidth.AddRange(colWidth); 
                    // The form's caption is handed to NpoiExcel as ExcelFileName.
                    npoiExcel.ExcelFileName = this.Text;
                    npoiExcel.ExportExcel(dataSource, path);
                    RDIMessageBox.DialogShow("导出Excel成功");

                    // Opens the saved file with the program the shell associates with it.
                    System.Diagnostics.Process.Start(path);
                }
                catch (Exception ex)
                {
                    // Any failure while renaming columns, exporting or opening the file ends here
                    // with its message.
                    RDIMessageBox.DialogShow(ex.Message);
                }
            }
        }

        private void toolStripImportExcel_Click(object sender, EventArgs e)
        {
            int totalcount;
            // Rebinds the grid to every undeleted product of the selected category, unpaged,
            // ignoring the search text, and leaves the pager unchanged.
            this._dgvshot.InitData(GetTableData(out totalcount, 0, 0, string.Empty),null,false);
        }

        /// <summary>
        /// 生成模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripExportExcelTemp_Click(object sender, EventArgs e)
        {
            string path = RDIMessageBox.DialogSaveFilePath();
            if (!string.IsNullOrEmpty(path))
            {                
                // The template table comes from the grid itself, not from the database query.
                DataTable dataSource = this._dgvshot.GetTempDataTable();
                try
                { 
                    // Reuses the product list's column widths unchanged.
                    int[] colWidth = { 8 * 256, 0 * 256, 20 * 256, 11 * 256, 8 * 256, 7 * 256, 24 * 256, 10 * 256 };
                    NpoiExcel npoiExcel = new NpoiExcel();
                    npoiExcel.ColWidth.AddRange(colWidth);
                    npoiExcel.ExcelFileName = this.Text;
                    npoiExcel.ExportExcel(dataSource, path);
                    RDIMessageBox.DialogShow("导出Excel成功");

                    System.Diagnostics.Process.Start(path);
                }
                catch (Exception ex)
                {
                    RDIMessageBox.DialogShow(ex.Message);
                }
            }
        }

        #endregion
    }
}
