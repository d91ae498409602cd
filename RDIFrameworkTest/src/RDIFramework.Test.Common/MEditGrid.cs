/*
 * A grid whose rows are filled from objects and read back into objects by reflection, matching
 * each column's DataPropertyName to a property of the same name. InSertRow makes a new row current
 * and SetObject writes into the current row, so loading a list means calling InSertRow and then
 * SetObject for each item. GetobjectList reads every non-blank row into a new T, converting cells
 * through CommonHelper.SetPropertyValue. DefaultRowHeight and GridLineColor pass through to the
 * row template height and the grid colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace RDIFramework.Test.Common
{
    /// <summary>
    /// 明细表格：按列的 DataPropertyName 与实体互相读写
    /// </summary>
    public class MEditGrid : SuperGridControl
    {
        private DataGridViewRow currentRow;

        public MEditGrid()
        {
            // With no blank row for the user to add to, Rows holds only the rows added by code.
            this.AllowUserToAddRows = false;
        }

        public bool AllowEditOnAfterMouseDown { get; set; }

        public ElementStyle BackGroundStyle { get; set; }

        public bool ColumnContextMenuEnabled { get; set; }

        public bool DisplayFormatDecimalColumns { get; set; }

        public bool FilterGlyphAlwaysVisible { get; set; }

        public string FilterStartValue { get; set; }

        public bool FilterVisible { get; set; }

        public int FooterRowHeight { get; set; }

        public int GroupByRowHeight { get; set; }

        public int DefaultRowHeight
        {
            get { return this.RowTemplate.Height; }
            set { this.RowTemplate.Height = value; }
        }

        public Color GridLineColor
        {
            get { return this.GridColor; }
            set { this.GridColor = value; }
        }

        /// <summary>
        /// 追加空行并设为当前行
        /// </summary>
        public void InSertRow()
        {
            this.currentRow = this.Rows[this.Rows.Add()];
        }

        /// <summary>
        /// 把实体的值写入当前行
        /// </summary>
        public void SetObject(object entity)
        {
            if (this.currentRow == null)
            {
                // Only the first SetObject adds a row by itself; later calls without InSertRow
                // overwrite that same row.
                this.InSertRow();
            }
            foreach (DataGridViewColumn column in this.Columns)
            {
                // Columns with no DataPropertyName or no matching property are left as they are.
                PropertyInfo property = entity.GetType().GetProperty(column.DataPropertyName);
                if (property != null)
                {
                    this.currentRow.Cells[column.Index].Value = property.GetValue(entity);
                }
            }
        }

        /// <summary>
        /// 非空行读回为实体
        /// </summary>
        public List<T> GetobjectList<T>() where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataGridViewRow row in this.Rows)
            {
                // A row counts as blank when every cell is null or converts to an empty string;
                // such rows produce no entity.
                if (row.Cells.Cast<DataGridViewCell>().All(cell => "" + cell.Value == ""))
                {
                    continue;
                }
                T entity = new T();
                foreach (DataGridViewColumn column in this.Columns)
                {
                    PropertyInfo property = typeof(T).GetProperty(column.DataPropertyName);
                    if (property != null)
                    {
                        CommonHelper.SetPropertyValue(entity, property, row.Cells[column.Index].Value);
                    }
                }
                list.Add(entity);
            }
            return list;
        }

        public void BestFitColumns()
        {
            this.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
    }
}
