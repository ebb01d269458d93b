/*
 * Fills a weekly menu report at print time. BeforePrint finds two named table cells in the report,
 * DayOfWeek and MenuData, and places a generated XRTable in each. The DayOfWeek cell gets one
 * labelled row per distinct day and date. The MenuData cell gets, for each of those days, a row of
 * dish names and a row of ingredient lists. GetMenuList turns the meal columns of the first
 * DataTable into one row per dish, and the second DataTable supplies ingredients by dish name.
 * Both cells walk the same day list sorted by MenuDate, so their rows line up on the page.
 */
using System;
using System.Data;
using EvnoLin;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using EvnoLin.Common;

namespace EvnoLin.Platform
{
    /// <summary>
    /// 菜谱打印类
    /// </summary>
    public class PublicMenuPrint
    {

        /// <summary>
        /// 按星期动态生成菜谱表格
        /// </summary>
        /// <param name="rpt">报表</param>
        /// <param name="dataSource">菜谱数据</param>
        public static void BeforePrint(XtraReport rpt, DataSet dataSource)
        {
            // These are sizes in report units. height is the height of each day; width is used
            // below as the height of the dish-name row, and height2 as the height of the
            // ingredient row.
            int height = 120;  //高
            int width = 20;    //宽
            int height2 = 100; //第2行：主要食材高

            string[] XRCONTROL = { "DayOfWeek", "MenuData" };

            foreach (string CtrName in XRCONTROL)
            {
                // A missing cell is skipped, so a report that has only one of the two cells still
                // prints. A control with that name that is not a table cell makes the cast below
                // throw.
                XRControl cont = rpt.FindControl(CtrName, false);
                if (cont == null) continue;
                XRTableCell xrDayOfWeek = (XRTableCell)cont;

                // Only the first child is checked, but every child is cleared, so running this
                // again replaces the generated table instead of stacking a second one.
                if (xrDayOfWeek.Controls.Count > 0 && xrDayOfWeek.Controls[0].GetType().Equals(typeof(XRTable))) //Controls
                {
                    xrDayOfWeek.Controls.Clear();
                }

                // The new table copies the border colour, width, font, tag, back colour and height
                // from the host cell. Its left border is left off.
                XRTable table = new XRTable();
                table.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
                table.BorderColor = xrDayOfWeek.BorderColor;
                table.Width = xrDayOfWeek.Width;
                table.Font = xrDayOfWeek.Font;
                table.Tag = xrDayOfWeek.Tag;
                table.BackColor = xrDayOfWeek.BackColor;
                table.Height = xrDayOfWeek.Height;

                if (CtrName == "DayOfWeek")
                {
                    string[] gNames1 = { "DayOfWeek", "MenuDate" };
                    // ToTable(true, …) keeps the distinct (DayOfWeek, MenuDate) pairs, so the same
                    // weekday on two dates gives two rows.
                    System.Data.DataTable gTable1 = dataSource.Tables[0].DefaultView.ToTable(true, gNames1);  // 去重复的

                    // The empty filter takes every row. Sorting by MenuDate sets the row order,
                    // and the MenuData branch uses the same sort so its rows match these labels.
                    DataRow[] gRows1 = gTable1.Select("", "MenuDate");
                    foreach (DataRow dr1 in gRows1)
                    {

                        XRTableRow xrRow = new XRTableRow();
                        xrRow.Height = height;
                        xrRow.Width = xrDayOfWeek.Width;    //宽
                        table.Controls.Add(xrRow);

                        XRTableCell xrCell1 = new XRTableCell();

                        xrCell1.Text = dr1[CtrName].ToString();
                        xrCell1.TextAlignment = TextAlignment.MiddleCenter;

                        xrRow.Controls.Add(xrCell1);




                    }
                    xrDayOfWeek.Controls.Add(table);
                    // Height is set from the number of distinct day rows; for example, 7 days ×
                    // 120 = 840.
                    table.Height = height * gTable1.Rows.Count;  //计算当天菜谱打印后的实际高度,累加报表计算时发现实试打印产生了第二页的空白页

                }
                else
                {

                    string[] gNames1 = { "DayOfWeek", "MenuDate" };
                    System.Data.DataTable gTable1 = dataSource.Tables[0].DefaultView.ToTable(true, gNames1);  // 去重复的


                    System.Data.DataTable gTableLineDaily = GetMenuList(dataSource);  // 菜名

                    int MaxLineCount = 0;
                    DataRow[] gRows1 = gTable1.Select("", "MenuDate");   // 用于轮询
                    foreach (DataRow dr1 in gRows1)
                    {
                        // Single quotes are doubled so that a day value holding a quote stays
                        // valid inside the DataTable.Select filter.
                        DataRow[] gRows2 = gTableLineDaily.Select("DayOfWeek='" + dr1["DayOfWeek"].ToString().Replace("'", "''") + "'");


                        // MaxLineCount ends as the largest number of dishes on any one day. Every
                        // day's rows are padded to that many columns.
                        if (gRows2.Length > MaxLineCount)   //最大列数
                        {
                            MaxLineCount = gRows2.Length;
                        }
                    }
                    // Integer division keeps a gap of 2 per column. For example, a width of 700
                    // with 5 dishes gives (700 - 10) / 5 = 138.
                    // With no dish on any day there are no columns to size.
                    int cellWidth = MaxLineCount == 0 ? 0 : (xrDayOfWeek.Width - MaxLineCount * 2) / MaxLineCount;

                    foreach (DataRow dr1 in gRows1)
                    {
                        DataRow[] gRows2 = gTableLineDaily.Select("DayOfWeek='" + dr1["DayOfWeek"].ToString().Replace("'", "''") + "'");
                        XRTableRow xrRow = new XRTableRow();
                        // The dish-name row is 20 high, the value held in width.
                        xrRow.Height = width;
                        xrRow.Width = cellWidth * MaxLineCount;
                        table.Controls.Add(xrRow);

                        foreach (DataRow dr3 in gRows2)
                        {
                            XRTableCell xrCell2 = new XRTableCell();

                            // Pastry dishes show a fixed label (morning snack or afternoon snack)
                            // in place of their name. The name is still used for the ingredient
                            // lookup below.
                            if (dr3["MenuType"].ToString() == "AMPastry")
                                xrCell2.Text = "上午点心";
                            else if (dr3["MenuType"].ToString() == "PMPastry")
                                xrCell2.Text = "下午点心";
                            else
                                xrCell2.Text = dr3["MenuName"].ToString();
                            xrCell2.TextAlignment = TextAlignment.MiddleCenter;
                            xrCell2.Width = cellWidth;
                            xrRow.Controls.Add(xrCell2);
                        }

                        // Days with fewer dishes get blank cells, so each row has MaxLineCount
                        // cells and the columns stay aligned.
                        if (gRows2.Length < MaxLineCount)
                        {
                            for (int m = 0; m < (MaxLineCount - gRows2.Length); m++)
                            {
                                XRTableCell xrCell2 = new XRTableCell();
                                xrCell2.Text = "";
                                xrCell2.TextAlignment = TextAlignment.MiddleCenter;
                                xrCell2.Width = cellWidth;
                                xrRow.Controls.Add(xrCell2);
                            }
                        }

                        //主要食材
                        XRTableRow xrRow1 = new XRTableRow();
                        // Each day also gets a second row that holds the ingredients of each dish,
                        // in the same column order.
                        xrRow1.Height = height2;
                        xrRow1.Width = cellWidth * MaxLineCount;
                        table.Controls.Add(xrRow1);

                        foreach (DataRow dr3 in gRows2)
                        {

                            // Each dish takes two cells in this row: a label 20 wide and a list
                            // cellWidth − 20 wide, so the pair fills one dish column. For example,
                            // 138 gives 20 + 118.
                            XRTableCell xrCell2_1 = new XRTableCell();
                            xrCell2_1.Text = "主要食材";
                            xrCell2_1.TextAlignment = TextAlignment.MiddleCenter;
                            xrCell2_1.Width = 20;
                            xrRow1.Controls.Add(xrCell2_1);

                            XRTableCell xrCell2_2 = new XRTableCell();
                            // Ingredients are matched on MenuName in the second table, so dishes
                            // with the same name share one list. A name with no match leaves the
                            // cell empty.
                            DataRow[] dr1_2 = dataSource.Tables[1].Select("MenuName='" + dr3["MenuName"].ToString().Replace("'", "''") + "'");
                            string Material = "";
                            foreach (DataRow dr11 in dr1_2)
                            {
                                // Each line is the material, two spaces, the dosage rounded to one
                                // decimal, the unit and a CRLF; for example, 12.345 with unit g
                                // gives "12.3g". Multiline makes the line breaks show.
                                Material += dr11["Material"].ToString() + "  " + Math.Round(DataConverter.ToDecimal(dr11["Dosage"]), 1).ToString() + dr11["Unit"].ToString() + "\r\n";
                            }
                            xrCell2_2.Text = Material;
                            xrCell2_2.TextAlignment = TextAlignment.MiddleCenter;
                            xrCell2_2.Width = (cellWidth - 20);
                            xrCell2_2.Multiline = true;
                            xrRow1.Controls.Add(xrCell2_2);

                        }

                        // The padding here is one blank cell of cellWidth for each missing dish,
                        // matching the dish row above.
                        if (gRows2.Length < MaxLineCount)
                        {
                            for (int m = 0; m < (MaxLineCount - gRows2.Length); m++)
                            {
                                XRTableCell xrCell2 = new XRTableCell();
                                xrCell2.Text = "";
                                xrCell2.TextAlignment = TextAlignment.MiddleCenter;
                                xrCell2.Width = cellWidth;
                                xrRow1.Controls.Add(xrCell2);
                            }
                        }
                    }
                    xrDayOfWeek.Controls.Add(table);
                    // Each day adds a 20-high dish row and a 100-high ingredient row, which is
                    // 120, the same as height. So height times the day count covers both rows.
                    table.Height = height * gTable1.Rows.Count;  //计算当天菜谱打印后的实际高度,累加报表计算时发现实试打印产生了第二页的空白页
                    // The width covers every dish column plus 30 more.
                    table.Width = cellWidth * MaxLineCount + 30;
                }
            }
        }

        /// <summary>
        /// Builds a table with DayOfWeek, MenuName and MenuType columns. It holds one row for each
        /// non-empty meal field, in the order Breakfast, Lunch, Dinner, AMPastry, PMPastry, grouped
        /// by day in the order each day first appears.
        /// </summary>
        public static System.Data.DataTable GetMenuList(DataSet dataSource)
        {
            System.Data.DataTable rTable = new System.Data.DataTable();
            rTable.Columns.Add("DayOfWeek", Type.GetType("System.String"));
            rTable.Columns.Add("MenuName", Type.GetType("System.String"));
            rTable.Columns.Add("MenuType", Type.GetType("System.String"));

            DataView dt = dataSource.Tables[0].DefaultView;

            // The distinct days set the outer order, so all of a day's dishes are added together
            // even when its source rows are scattered.
            System.Data.DataTable dv = dt.ToTable(true, new string[] { "DayOfWeek" });

            foreach (DataRow dr1 in dv.Rows)
            {
                // Every source row for the day is read, so a day spread over several rows gets the
                // dishes from all of them.
                DataRow[] drs = dataSource.Tables[0].Select("DayOfWeek='" + dr1["DayOfWeek"].ToString().Replace("'", "''") + "'");
                foreach (DataRow dr in drs)
                {
                    // A field whose converted text is empty is skipped, so that meal adds no
                    // column for the day.
                    if (DataConverter.ToString(dr["Breakfast"]) != "")
                    {
                        DataRow drr = rTable.NewRow();
                        // The day is copied from the distinct value so that the DayOfWeek filter
                        // in BeforePrint finds these rows.
                        drr["DayOfWeek"] = dr1["DayOfWeek"];
                        drr["MenuName"] = dr["Breakfast"];
                        drr["MenuType"] = "Breakfast";
                        rTable.Rows.Add(drr);
                    }
                    if (DataConverter.ToString(dr["Lunch"]) != "")
                    {
                        DataRow drr = rTable.NewRow();
                        drr["DayOfWeek"] = dr1["DayOfWeek"];
                        drr["MenuName"] = dr["Lunch"];
                        drr["MenuType"] = "Lunch";
                        rTable.Rows.Add(drr);
                    }
                    if (DataConverter.ToString(dr["Dinner"]) != "")
                    {
                        DataRow drr = rTable.NewRow();
                        drr["DayOfWeek"] = dr1["DayOfWeek"];
                        drr["MenuName"] = dr["Dinner"];
                        drr["MenuType"] = "Dinner";
                        rTable.Rows.Add(drr);
                    }
                    if (DataConverter.ToString(dr["AMPastry"]) != "")
                    {
                        DataRow drr = rTable.NewRow();
                        drr["DayOfWeek"] = dr1["DayOfWeek"];
                        drr["MenuName"] = dr["AMPastry"];
                        drr["MenuType"] = "AMPastry";
                        rTable.Rows.Add(drr);
                    }
                    if (DataConverter.ToString(dr["PMPastry"]) != "")
                    {
                        DataRow drr = rTable.NewRow();
                        drr["DayOfWeek"] = dr1["DayOfWeek"];
                        drr["MenuName"] = dr["PMPastry"];
                        drr["MenuType"] = "PMPastry";
                        rTable.Rows.Add(drr);
                    }
                }
            }
            return rTable;
        }

    }
}
