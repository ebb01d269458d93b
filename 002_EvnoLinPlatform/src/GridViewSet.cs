/*
 * Static helpers that set up DevExpress grid views: they lock columns, set captions by position,
 * and build group summaries. The two gridView_SummaryItem overloads run the same steps for
 * GridView and DevBandGrideView. Each turns the footer on, clears the old group summaries, adds a
 * Sum for each numeric column whose caption passes IsGroupSummaryColumns, and then adds one
 * record-count item.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using EvnoLin.Control;
using DevExpress.XtraGrid;

namespace EvnoLin.Platform
{
    public class GridViewSet
    {
        
        /// <summary>
        /// The loop starts at 1, so column 0 keeps its edit setting and every other column becomes
        /// read-only.
        /// </summary>
        public static void DefaultAllowEdit(GridView gridView1)
        {
            for (int i = 1; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
        }

        public static void SetColumnCaption(string[] Caption, GridView gv)
        {
            // The count is the shorter of the two lengths, so extra captions are ignored and extra
            // columns keep their own. For example, 3 captions on 5 columns set only columns 0 to
            // 2.
            int k = Caption.Length >= gv.Columns.Count ? gv.Columns.Count : Caption.Length;

            for (int i = 0; i < k; i++)
            {
                gv.Columns[i].Caption = Caption[i];
            }
        }

        public static void gridView_SummaryItem(GridView gridView1)
        {
            gridView1.OptionsView.ShowFooter = true;
            gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.GroupSummary.Clear();//先清楚之前的汇总
            foreach (GridColumn c in gridView1.Columns)
            {
                string DisplayFormat = "{0:N0}";
                // The short type name picks the format. Int16, Int32, Int64 and Single use N0,
                // which has group separators and no decimals; Double and Decimal use G. Any other
                // type, such as String or DateTime, gets no summary.
                switch (c.ColumnType.Name)
                {
                    case "Int16":
                    case "Int32":
                    case "Int64":
                    case "Single":
                        DisplayFormat = "{0:N0}";
                        break;
                    case "Double":
                    case "Decimal":
                        DisplayFormat = "{0:G}";
                        break;
                    default:
                        continue;
                }
                // The caption is tested here, not the field name, so a numeric column is skipped
                // whenever its caption holds an excluded word.
                if (!IsGroupSummaryColumns(c.Caption)) continue;

                // Besides the group summary, the column's own footer summary is also set to Sum.
                c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.GroupSummary.Add(new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, c.FieldName, c, DisplayFormat));

            }

            //统计总记录数量
            gridView1.GroupSummary.Add(new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(记录数 = {0:N0})"));
        }

        /// <summary>
        /// Runs step for step the same as the GridView overload, but for the banded view type.
        /// </summary>
        public static void gridView_SummaryItem(DevBandGrideView gridView1)
        {
            gridView1.OptionsView.ShowFooter = true;
            gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.GroupSummary.Clear();//先清楚之前的汇总
            foreach (GridColumn c in gridView1.Columns)
            {
                string DisplayFormat = "{0:N0}";
                switch (c.ColumnType.Name)
                {
                    case "Int16":
                    case "Int32":
                    case "Int64":
                    case "Single":
                        DisplayFormat = "{0:N0}";
                        break;
                    case "Double":
                    case "Decimal":
                        DisplayFormat = "{0:G}";
                        break;
                    default:
                        continue;
                }
                if (!IsGroupSummaryColumns(c.Caption)) continue;

                c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.GroupSummary.Add(new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, c.FieldName, c, DisplayFormat));

            }

            //统计总记录数量
            gridView1.GroupSummary.Add(new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(记录数 = {0:N0})"));
        }

        /// <summary>
        /// Returns false when the text holds any of the listed words (price, discount, rate, share,
        /// age, month, shelf life, time) and true otherwise. The callers pass in captions, so the
        /// parameter name does not match what it receives.
        /// </summary>
        public static bool IsGroupSummaryColumns(string FieldName)
        {
            bool rbool = true;
            if (FieldName.Contains("价") || FieldName.Contains("折扣") || FieldName.Contains("率") || FieldName.Contains("占比") || FieldName.Contains("年龄") || FieldName.Contains("月份") || FieldName.Contains("保质期") || FieldName.Contains("时间"))
                rbool = false;
            return rbool;
        }

    }

}
