/*
 * Excel export and import built on Aspose.Cells. It offers a save-file dialog, and a template
 * export that fills a designer workbook from a DataSet plus named values and saves it as .xls. It
 * also reads the first worksheet into a DataTable whose columns are all strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Aspose.Cells;

namespace EvnoLin.ExcelHelper
{
    /// <summary>
    /// ExcelHelper 类
    ///
    /// 类说明 Excel 模版导出、读取工作表、保存对话框
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// 选择保存路径，取消时为空
        /// </summary>
        public static string SaveFileDialog(string title, string filter, string fileName)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = title;
                dlg.Filter = filter;
                dlg.FileName = fileName;
                // An empty string means cancelled, and callers test for "" to stop.
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }

        /// <summary>
        /// 按模版导出：模版中的 &amp;=表名.列名 按数据行展开，&amp;=$名称 取 values 中的值
        /// </summary>
        public static void TemplateExportExcel(string templatePath, DataTable data, Dictionary<string, object> values, string title)
        {
            DataSet ds = new DataSet();
            // A copy is added because a DataTable that already belongs to a DataSet cannot be
            // added to another, and this leaves the caller's table untouched.
            ds.Tables.Add(data.Copy());
            TemplateExportExcel(templatePath, ds, values, title);
        }

        public static void TemplateExportExcel(string templatePath, DataSet data, Dictionary<string, object> values, string title)
        {
            if (!System.IO.File.Exists(templatePath))
            {
                Common.Message.ShowMessage(string.Format("未找到模版文件【{0}】,请检查", templatePath));
                return;
            }
            string path = SaveFileDialog("选择保存路径", "Excel文件|*.xls", title);
            // The export stops without any message when the save dialog is cancelled.
            if (path == "") return;
            WorkbookDesigner designer = new WorkbookDesigner();
            designer.Workbook = new Workbook(templatePath);
            designer.SetDataSource(data);
            if (values != null)
            {
                foreach (KeyValuePair<string, object> vp in values)
                {
                    // Each key binds a single named value for the template markers, and all
                    // sources must be set before Process expands the template.
                    designer.SetDataSource(vp.Key, vp.Value);
                }
            }
            designer.Process();
            designer.Workbook.Save(path, SaveFormat.Excel97To2003);
            Common.Message.ShowMessage("导出成功!");
        }

        /// <summary>
        /// 读取第一个工作表，第一行为列名，空单元格为 DBNull
        /// </summary>
        public static DataTable ExeclFileToDataTable(string path)
        {
            Worksheet sheet = new Workbook(path).Worksheets[0];
            DataTable dt = new DataTable();
            int lastColumn = sheet.Cells.MaxDataColumn;
            for (int c = 0; c <= lastColumn; c++)
            {
                string name = sheet.Cells[0, c].StringValue.Trim();
                // Blank or repeated headers fall back to Column plus the column index, so headers
                // A, blank, A become A, Column1, Column2.
                if (name == "" || dt.Columns.Contains(name)) name = "Column" + c;
                dt.Columns.Add(name);
            }
            for (int r = 1; r <= sheet.Cells.MaxDataRow; r++)
            {
                DataRow dr = dt.NewRow();
                bool empty = true;
                for (int c = 0; c <= lastColumn; c++)
                {
                    string v = sheet.Cells[r, c].StringValue;
                    // Skipping blank cells leaves them unset, and a row with no filled cell is
                    // dropped, so blank lines in the sheet vanish.
                    if (v == "") continue;
                    dr[c] = v;
                    empty = false;
                }
                if (!empty) dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
