/*
 * Writes a DataTable to a single-sheet .xls file. ToExcel asks for a path and then calls Save,
 * which lays out a title row, a header row and then the data rows.
 */
using System;
using System.Data;
using Aspose.Cells;

namespace EvnoLin.ExcelHelper
{
    /// <summary>
    /// ExportExcel2003 类
    ///
    /// 类说明 把数据表导出为 Excel 2003 文件：第一行标题，第二行列名，数字列按数字写入
    /// </summary>
    public class ExportExcel2003
    {
        private readonly DataTable data;
        private readonly string title;

        public ExportExcel2003(DataTable data, string title)
        {
            this.data = data;
            this.title = title;
        }

        /// <summary>
        /// 选择保存路径后导出
        /// </summary>
        public void ToExcel()
        {
            string path = ExcelHelper.SaveFileDialog("选择保存路径", "Excel文件|*.xls", this.title);
            if (path == "") return;
            Save(path);
            Common.Message.ShowMessage("导出成功!");
        }

        public void Save(string path)
        {
            Workbook book = new Workbook(FileFormatType.Excel97To2003);
            Cells cells = book.Worksheets[0].Cells;
            cells[0, 0].PutValue(this.title);
            // The title cell is merged across the full width only when there are two or more
            // columns.
            if (this.data.Columns.Count > 1) cells.Merge(0, 0, 1, this.data.Columns.Count);
            for (int c = 0; c < this.data.Columns.Count; c++)
            {
                cells[1, c].PutValue(this.data.Columns[c].ColumnName);
            }
            for (int r = 0; r < this.data.Rows.Count; r++)
            {
                for (int c = 0; c < this.data.Columns.Count; c++)
                {
                    object v = this.data.Rows[r][c];
                    // Text-type columns are written as strings, while numeric, date and bool
                    // values keep their type, and DBNull passes through unchanged.
                    if (ExcelDataType.GetExcelDataType(this.data.Columns[c].DataType) == ExcelValueType.String && v != DBNull.Value)
                        v = v.ToString();
                    // Data starts two rows down, below the title and header, so table row 0 lands
                    // in sheet row 2.
                    cells[r + 2, c].PutValue(v);
                }
            }
            book.Save(path, SaveFormat.Excel97To2003);
        }
    }
}
