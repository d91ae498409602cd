/*
 * WinForms helpers: a grid that binds a DataTable, hides chosen columns and can size columns to
 * their content; a message box with a fixed caption; a save dialog for .xls paths; and selection
 * of a combo box item by value. GetTempDataTable gives an empty table whose columns follow the
 * grid's header texts.
 */
using System.Data;
using System.Windows.Forms;

namespace RDIFramework.Controls
{
    /// <summary>
    /// 数据列表
    /// </summary>
    public class RDIDataGridView : DataGridView
    {
        /// <summary>
        /// 是否按行控制编辑、删除
        /// </summary>
        public bool SRLEnabled { get; set; }

        /// <summary>
        /// 绑定数据，隐藏给出的列
        /// </summary>
        public void InitData(DataTable dataSource, string[] hiddenColumns, bool autoSizeColumns)
        {
            this.DataSource = dataSource;
            foreach (string column in hiddenColumns ?? new string[0])
            {
                // Columns[column] returns null for an unknown name, so every hidden name must
                // match a column of the bound table.
                this.Columns[column].Visible = false;
            }
            if (autoSizeColumns)
            {
                this.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        /// <summary>
        /// 模板：列表的各列，不含数据
        /// </summary>
        public DataTable GetTempDataTable()
        {
            DataTable dataTable = new DataTable();
            foreach (DataGridViewColumn column in this.Columns)
            {
                // Columns are named by header text and typed string; two grid columns with the
                // same header text make DataTable throw a DuplicateNameException.
                dataTable.Columns.Add(column.HeaderText);
            }
            return dataTable;
        }
    }

    public static class RDIMessageBox
    {
        public static void DialogShow(string message)
        {
            MessageBox.Show(message, "提示");
        }

        /// <summary>
        /// 选择保存 Excel 文件的路径，取消时为 null
        /// </summary>
        public static string DialogSaveFilePath()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel 文件|*.xls" })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }

    public static class ComboBoxExtensions
    {
        /// <summary>
        /// 按值选中下拉框的项
        /// </summary>
        public static void ChangeSelectedIndex(this ComboBox owner, ComboBox comboBox, string selectedValue)
        {
            // The value is set on comboBox; owner is not used.
            comboBox.SelectedValue = selectedValue;
        }
    }
}
