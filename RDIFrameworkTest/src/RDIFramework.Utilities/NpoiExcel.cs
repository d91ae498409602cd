/*
 * Writes a DataTable to a new .xls workbook with NPOI: one sheet, a header row of column names,
 * then one row per data row, with every value written as text. The file at path is created or
 * overwritten.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace RDIFramework.Utilities
{
    /// <summary>
    /// 导出 Excel (.xls)
    /// </summary>
    public class NpoiExcel
    {
        /// <summary>
        /// 列宽，单位为 1/256 个字符，顺序与导出表的列一致
        /// </summary>
        public List<int> ColWidth { get; } = new List<int>();

        /// <summary>
        /// 工作表名称
        /// </summary>
        public string ExcelFileName { get; set; }

        public void ExportExcel(DataTable dataSource, string path)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(this.ExcelFileName) ? "Sheet1" : this.ExcelFileName);
            IRow header = sheet.CreateRow(0);
            for (int column = 0; column < dataSource.Columns.Count; column++)
            {
                header.CreateCell(column).SetCellValue(dataSource.Columns[column].ColumnName);
                // Widths apply only to the first ColWidth.Count columns, e.g. 256 * 20 makes a
                // column about 20 characters wide.
                if (column < this.ColWidth.Count)
                {
                    sheet.SetColumnWidth(column, this.ColWidth[column]);
                }
            }
            for (int row = 0; row < dataSource.Rows.Count; row++)
            {
                IRow sheetRow = sheet.CreateRow(row + 1);
                for (int column = 0; column < dataSource.Columns.Count; column++)
                {
                    // Convert.ToString turns DBNull into an empty cell and numbers and dates into
                    // text, so the sheet holds no numeric cells.
                    sheetRow.CreateCell(column).SetCellValue(Convert.ToString(dataSource.Rows[row][column]));
                }
            }
            using (FileStream stream = File.Create(path))
            {
                workbook.Write(stream);
            }
        }
    }
}
