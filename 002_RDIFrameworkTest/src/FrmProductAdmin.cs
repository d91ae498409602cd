namespace RDIFramework.Test
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using RDIFramework.BizLogic;
    using RDIFramework.Controls;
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
            // This identifier names the entity the base form works with.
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

        }

        private void InitData()
        {
            //产品类型
            comboBoxExProductType.ChangeSelectedIndex(comboBoxExProductType, "0");
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public override void GetList()
        {
            int totalcount;
            // The search text is trimmed, so surrounding spaces do not change the result.
            DataTable dt = GetTableData(out totalcount, pageSize, pageIndex, txt_Search.Text.Trim());
            this.InitializeGrid(dt, totalcount);
        }

        private void comboBoxExProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmProductAdminForm frmProductAdminForm = new FrmProductAdminForm();
            // This gives the dialog a reference to this form.
            frmProductAdminForm.FrmOperate = this;
            frmProductAdminForm.ShowDialog();
        }

        private void EditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row and permission checks run only when SRLEnabled is set. Otherwise the edit
            // dialog opens without them.
            if (this._dgvshot.SRLEnabled)
            {
                if (dataGridViewY.SelectedRows.Count == 0)
                {
                    RDIMessageBox.DialogShow("请选择编辑行");
                    return;
                }
                // A read-only first selected cell is treated as the lack of an edit right.
                if (dataGridViewY.SelectedCells[0].ReadOnly)
                {
                    RDIMessageBox.DialogShow("对不起，你没有编辑的权限");
                    return;
                }
            }

            FrmProductAdminForm frmProductAdminForm = new FrmProductAdminForm();
            frmProductAdminForm.FrmOperate = this;
            frmProductAdminForm.ShowDialog();
        }

        public void OnFormClosedRefreash()
        {
        }

        private void cMenuStripProduct_Opening(object sender, EventArgs e)
        {
            // Menu visibility is changed only when the grid's SRLEnabled flag is set. Otherwise
            // both items keep whatever visibility they already had.
            if (this._dgvshot.SRLEnabled)
            {
                if (this.SelectedDataRow != null)
                {
                    string userTo = Convert.ToString(this.SelectedDataRow["UserTo"]);

                    //文档所有者判断
                    if (!RDIFrameworkUtils.IsSuperManager)
                    {
                        //拥有编辑删除权限
                        if (this.ModuleButtons.Contains("Edit") || this.ModuleButtons.Contains("Delete"))
                        {

                            // The row's owner keeps the edit and delete items as they are. Other
                            // users lose both items unless the data permission reports IsCheckIn.
                            if (RDIFrameworkUtils.CurrentUserInfo.UserId == userTo)
                            { 
                                
                            }
                            else
                            {
                                if (!this._dataPermission.IsCheckIn)
                                {
                                    deleteToolStripMenuItem.Visible = editToolStripMenuItem.Visible = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A super manager always gets both items back for a selected row, even if
                        // an earlier opening hid them.
                        deleteToolStripMenuItem.Visible = editToolStripMenuItem.Visible = true;                        
                    }
                }
                else
                {
                    // With no selected row, both items are hidden, so edit and delete cannot be
                    // started from the menu.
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
        }

        /// <summary>
        /// 检出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void comboBoxExProductType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter.
            if (e.KeyChar == 13)
            {
                this.SetControlState();
            } 
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetList();
        }

        #region 导入 导出功能

        private void toolStripExportExcel_Click(object sender, EventArgs e)
        {            
            string path = RDIMessageBox.DialogSaveFilePath();
            if (!string.IsNullOrEmpty(path))
            {
                int totalcount;
                // Page size 0, page index 0 and an empty search string are passed here, so the
                // export ignores the text in the search box and the current page.
                DataTable dataSource = GetTableData(out totalcount, 0, 0, string.Empty);

                try
                {
                    // Each rename throws if the column is missing. The exception is caught below
                    // and its message is shown, so nothing is written.
                    dataSource.Columns["fid"].ColumnName = "HidePkValue";
                    dataSource.Columns["Fn"].ColumnName = "学生姓名";
                    dataSource.Columns["MZhou"].ColumnName = "名字";
                    dataSource.Columns["BNJi"].ColumnName = "班级";

                    // Excel column widths are given in units of 1/256 of a character, so 8 * 256 =
                    // 2048 is eight characters wide. The second entry is 0, which gives the second
                    // column no width. That column is the key column renamed to HidePkValue above.
                    // The order of these widths must follow the column order of the exported
                    // table.
                    int[] colWidth = {8 * 256, 0 * 256, 20 * 256, 11 * 256, 8 * 256, 7 * 256, 24 * 256, 10 * 256};
                    NpoiExcel npoiExcel = new NpoiExcel();
                    npoiExcel.ColWidth.AddRange(colWidth); 
                    npoiExcel.ExcelFileName = this.Text;
                    npoiExcel.ExportExcel(dataSource, path);
                    RDIMessageBox.DialogShow("导出Excel成功");

                    // This opens the file with the program associated with its extension. It is
                    // inside the try, so if opening fails, the error message follows the success
                    // message.
                    System.Diagnostics.Process.Start(path);
                }
                catch (Exception ex)
                {
                    RDIMessageBox.DialogShow(ex.Message);
                }
            }
        }

        private void toolStripImportExcel_Click(object sender, EventArgs e)
        {
            int totalcount;
            // This reloads the grid with the same unpaged, unfiltered query that the export uses.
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
                DataTable dataSource = this._dgvshot.GetTempDataTable();
                try
                { 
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
