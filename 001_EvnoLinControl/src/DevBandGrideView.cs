/*
 * Builds a band hierarchy for a banded grid from column field names split on '$'. A band is reused
 * when a sibling with the same caption already exists at that level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace EvnoLin.Control
{
    /// <summary>
    /// DevBandGrideView 类
    ///
    /// 类说明 分组表头的表格视图：列名以 "$" 分隔表头分组，例如 "期初$数量" 显示在 "期初" 组下的 "数量" 列
    /// </summary>
    public class DevBandGrideView : BandedGridView
    {
        /// <summary>
        /// 按列名中的 "$" 建立表头分组，并把列标题设为最后一段
        /// </summary>
        public void CreateHeaderGroup()
        {
            Bands.Clear();
            foreach (GridColumn c in Columns)
            {
                string[] parts = c.FieldName.Split('$');
                List<GridBand> level = Bands;
                GridBand band = null;
                for (int i = 0; i < parts.Length - 1; i++)
                {
                    band = level.FirstOrDefault(b => b.Caption == parts[i]);
                    if (band == null) { band = new GridBand { Caption = parts[i] }; level.Add(band); }
                    level = band.Children;
                }
                // The caption joins every part with spaces, so "期初$数量" shows "期初 数量" beside band
                // 期初, and a name without '$' keeps its field name.
                c.Caption = parts.Length > 1 ? string.Join(" ", parts) : c.FieldName;
            }
        }
    }
}
