/*
 * Fills a weekly menu report by putting a nested table inside each named cell of an XtraReport,
 * built from the second table of the given DataSet. The day and date columns get one nested row
 * per distinct day/date pair, tall enough to span all of that pair's data rows. Every other column
 * gets one fixed-height nested row per data row, so all columns line up. A nested table left in a
 * cell by an earlier run is removed first.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace EvnoLin.Platform
{
    public class CustomerWeekMenuPrint
    {
        public static void BeforePrint(XtraReport rpt, DataSet dataSource)
        {
            var cellControlNames = new string[] { "DayOfWeek", "MenuDate", "Breakfast", "Lunch", "Dinner", "AMPastry", "PMPastry", "Remark" };
            var rowHeight = 30;
            // Index 1 means the menu rows must be in the second table; a DataSet with fewer tables
            // throws here.
            var parentTable = dataSource.Tables[1];
            foreach (var cellName in cellControlNames)
            {
                var findCell = rpt.FindControl(cellName, false);
                if (findCell == null)
                    continue;
                // A control with this name that is not an XRTableCell makes this cast throw.
                var currentCell = ((XRTableCell)findCell);
                if (currentCell.Controls.Count > 0 && currentCell.Controls[0].GetType().Equals(typeof(XRTable)))
                    currentCell.Controls.Clear();

                XRTable pTable = new DevExpress.XtraReports.UI.XRTable();
                pTable.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                pTable.BorderColor = currentCell.BorderColor;
                pTable.Width = currentCell.Width;
                pTable.Font = currentCell.Font;
                pTable.Tag = currentCell.Tag;
                pTable.BackColor = currentCell.BackColor;
                pTable.Height = currentCell.Height;
                if (cellName == "DayOfWeek" || cellName == "MenuDate")
                {
                    // The true flag keeps only distinct day/date pairs, one nested row each.
                    var dayTable = parentTable.DefaultView.ToTable(true, new string[] { "DayOfWeek", "MenuDate" });
                    foreach (DataRow dayRow in dayTable.Rows)
                    {
                        // Single quotes are doubled so a value containing an apostrophe cannot
                        // break the filter expression.
                        DataRow[] rows = parentTable.Select("DayOfWeek='" + dayRow["DayOfWeek"].ToString().Replace("'", "''") + "' AND MenuDate='" + dayRow["MenuDate"].ToString().Replace("'", "''") + "'");
                        // A day with 3 menu rows gets a 90-high row, matching the three 30-high
                        // rows in the other columns.
                        int _minHeight = rowHeight * rows.Length;
                        XRTableRow parentRow = new XRTableRow();
                        parentRow.Height = _minHeight;
                        parentRow.Width = currentCell.Width;
                        pTable.Controls.Add(parentRow);


                        var tCell = new XRTableCell();
                        if (cellName == "MenuDate")
                            tCell.Text = Convert.ToDateTime(dayRow[cellName]).ToString("yyyy-MM-dd");
                        else
                            tCell.Text = dayRow[cellName].ToString();

                        tCell.TextAlignment = TextAlignment.MiddleCenter;

                        parentRow.Controls.Add(tCell);
                    }
                    currentCell.Controls.Add(pTable);
                    // The total height is 30 per data row, for example 210 for 7 rows, the same as
                    // in the other columns.
                    pTable.Height = rowHeight * parentTable.Rows.Count;
                }
                else
                {
                    foreach (DataRow row in parentTable.Rows)
                    {
                        XRTableRow parentRow = new XRTableRow();
                        parentRow.Height = rowHeight;
                        parentRow.Width = currentCell.Width;
                        pTable.Controls.Add(parentRow);


                        var tCell = new XRTableCell();
                        // The data table must have a column with this cell's name, or this lookup
                        // throws.
                        tCell.Text = row[cellName].ToString();
                        tCell.TextAlignment = TextAlignment.MiddleCenter;

                        parentRow.Controls.Add(tCell);
                    }
                    currentCell.Controls.Add(pTable);
                    pTable.Height = rowHeight * parentTable.Rows.Count;
                }
            }
        }
    }
}
