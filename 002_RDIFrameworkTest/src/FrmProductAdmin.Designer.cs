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
            this._dgvshot = new RDIFramework.Controls.RDIDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this._dgvshot)).BeginInit();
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
            // FrmProductAdmin
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._dgvshot);
            this.Name = "FrmProductAdmin";
            this.Controls.SetChildIndex(this._panelGridPage, 0);
            this.Controls.SetChildIndex(this._dgvshot, 0);
            this.Controls.SetChildIndex(this.panelGridContent, 0);
            ((System.ComponentModel.ISupportInitialize)(this._dgvshot)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private RDIFramework.Controls.RDIDataGridView _dgvshot;
    }
}
