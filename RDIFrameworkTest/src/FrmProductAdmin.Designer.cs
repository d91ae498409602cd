 namespace RDIFramework.Test
{    
    partial class FrmProductAdmin 
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductAdmin));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this._dgvshot = new RDIFramework.Controls.RDIDataGridView();
            this.cMenuStripProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripProduct = new System.Windows.Forms.ToolStrip();
            this.toolStripExportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripImportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripExportExcelTemp = new System.Windows.Forms.ToolStripButton();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.lblProductType = new System.Windows.Forms.Label();
            this.comboBoxExProductType = new System.Windows.Forms.ComboBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txt_Search = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._dgvshot)).BeginInit();
            this.cMenuStripProduct.SuspendLayout();
            this.toolStripProduct.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panelGridPage
            // 
            this._panelGridPage.Location = new System.Drawing.Point(3, 524);
            this._panelGridPage.Size = new System.Drawing.Size(1240, 39);
            // 
            // panelGridContent
            // 
            this.panelGridContent.Location = new System.Drawing.Point(3, 0);
            this.panelGridContent.Size = new System.Drawing.Size(1242, 528);
            // 
            // _dgvshot
            // 
            resources.ApplyResources(this._dgvshot, "_dgvshot");
            this._dgvshot.AllowUserToAddRows = false;
            this._dgvshot.AllowUserToDeleteRows = false;
            this._dgvshot.AllowUserToResizeColumns = false;
            this._dgvshot.AllowUserToResizeRows = false;
            this._dgvshot.BackgroundColor = System.Drawing.Color.White;
            this._dgvshot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._dgvshot.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this._dgvshot.ContextMenuStrip = this.cMenuStripProduct;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvshot.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._dgvshot.ColumnHeadersHeight = 25;
            this._dgvshot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._dgvshot.DefaultCellStyle = dataGridViewCellStyle2;
            this._dgvshot.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this._dgvshot.EnableHeadersVisualStyles = false;
            this._dgvshot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(186)))), ((int)(((byte)(186)))));
            this._dgvshot.Name = "_dgvshot";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvshot.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this._dgvshot.RowHeadersWidth = 35;
            this._dgvshot.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._dgvshot.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this._dgvshot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this._dgvshot.SRLEnabled = false;
            this._dgvshot.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            this._dgvshot.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            this._dgvshot.DoubleClick += new System.EventHandler(this.dataGrid_DoubleClick);
            // 
            // cMenuStripProduct
            // 
            this.cMenuStripProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.checkInToolStripMenuItem,
            this.checkOutToolStripMenuItem});
            this.cMenuStripProduct.Name = "cMenuStripProduct";
            this.cMenuStripProduct.Size = new System.Drawing.Size(101, 114);
            this.cMenuStripProduct.Opening += new System.ComponentModel.CancelEventHandler(this.cMenuStripProduct_Opening);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.newToolStripMenuItem.Text = "新增";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.editToolStripMenuItem.Text = "编辑";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.EditToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.deleteToolStripMenuItem.Text = "删除";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // checkInToolStripMenuItem
            // 
            this.checkInToolStripMenuItem.Name = "checkInToolStripMenuItem";
            this.checkInToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.checkInToolStripMenuItem.Text = "检入";
            this.checkInToolStripMenuItem.Click += new System.EventHandler(this.checkInToolStripMenuItem_Click);
            // 
            // checkOutToolStripMenuItem
            // 
            this.checkOutToolStripMenuItem.Name = "checkOutToolStripMenuItem";
            this.checkOutToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.checkOutToolStripMenuItem.Text = "检出";
            this.checkOutToolStripMenuItem.Click += new System.EventHandler(this.checkOutToolStripMenuItem_Click);
            // 
            // toolStripProduct
            // 
            this.toolStripProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripExportExcel,
            this.toolStripImportExcel,
            this.toolStripExportExcelTemp});
            this.toolStripProduct.Location = new System.Drawing.Point(0, 0);
            this.toolStripProduct.Name = "toolStripProduct";
            this.toolStripProduct.Size = new System.Drawing.Size(1246, 25);
            this.toolStripProduct.TabIndex = 1;
            // 
            // toolStripExportExcel
            // 
            this.toolStripExportExcel.Name = "toolStripExportExcel";
            this.toolStripExportExcel.Size = new System.Drawing.Size(72, 22);
            this.toolStripExportExcel.Text = "导出Excel";
            this.toolStripExportExcel.Click += new System.EventHandler(this.toolStripExportExcel_Click);
            // 
            // toolStripImportExcel
            // 
            this.toolStripImportExcel.Name = "toolStripImportExcel";
            this.toolStripImportExcel.Size = new System.Drawing.Size(36, 22);
            this.toolStripImportExcel.Text = "导入";
            this.toolStripImportExcel.Click += new System.EventHandler(this.toolStripImportExcel_Click);
            // 
            // toolStripExportExcelTemp
            // 
            this.toolStripExportExcelTemp.Name = "toolStripExportExcelTemp";
            this.toolStripExportExcelTemp.Size = new System.Drawing.Size(60, 22);
            this.toolStripExportExcelTemp.Text = "导出模板";
            this.toolStripExportExcelTemp.Click += new System.EventHandler(this.toolStripExportExcelTemp_Click);
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.lblProductType);
            this.panelQuery.Controls.Add(this.comboBoxExProductType);
            this.panelQuery.Controls.Add(this.lblSearch);
            this.panelQuery.Controls.Add(this.txt_Search);
            this.panelQuery.Controls.Add(this.btnQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 25);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(1246, 36);
            this.panelQuery.TabIndex = 2;
            // 
            // lblProductType
            // 
            this.lblProductType.AutoSize = true;
            this.lblProductType.Location = new System.Drawing.Point(6, 10);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Size = new System.Drawing.Size(53, 12);
            this.lblProductType.Text = "产品类型";
            // 
            // comboBoxExProductType
            // 
            this.comboBoxExProductType.DisplayMember = "name";
            this.comboBoxExProductType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExProductType.Location = new System.Drawing.Point(70, 6);
            this.comboBoxExProductType.Name = "comboBoxExProductType";
            this.comboBoxExProductType.Size = new System.Drawing.Size(140, 20);
            this.comboBoxExProductType.TabIndex = 0;
            this.comboBoxExProductType.ValueMember = "key";
            this.comboBoxExProductType.SelectedIndexChanged += new System.EventHandler(this.comboBoxExProductType_SelectedIndexChanged);
            this.comboBoxExProductType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxExProductType_KeyPress);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(226, 10);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(53, 12);
            this.lblSearch.Text = "产品名称";
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(290, 6);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(180, 21);
            this.txt_Search.TabIndex = 1;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(480, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // FrmProductAdmin
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._dgvshot);
            this.Controls.Add(this.panelQuery);
            this.Controls.Add(this.toolStripProduct);
            this.Name = "FrmProductAdmin";
            this.Controls.SetChildIndex(this._panelGridPage, 0);
            this.Controls.SetChildIndex(this._dgvshot, 0);
            this.Controls.SetChildIndex(this.panelGridContent, 0);
            ((System.ComponentModel.ISupportInitialize)(this._dgvshot)).EndInit();
            this.cMenuStripProduct.ResumeLayout(false);
            this.toolStripProduct.ResumeLayout(false);
            this.toolStripProduct.PerformLayout();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private RDIFramework.Controls.RDIDataGridView _dgvshot;
        private System.Windows.Forms.ContextMenuStrip cMenuStripProduct;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkOutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStripProduct;
        private System.Windows.Forms.ToolStripButton toolStripExportExcel;
        private System.Windows.Forms.ToolStripButton toolStripImportExcel;
        private System.Windows.Forms.ToolStripButton toolStripExportExcelTemp;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Label lblProductType;
        private System.Windows.Forms.ComboBox comboBoxExProductType;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txt_Search;
        private System.Windows.Forms.Button btnQuery;
    }
}
