/*
 * A grid control whose main view is a DevBandGrideView. Setting DataSource through this class
 * clears the columns, binds the data and, when HasHeaderGroup is true, builds the '$' band
 * headers.
 */
using System;
using DevExpress.XtraGrid;

namespace EvnoLin.Control.Grid
{
    /// <summary>
    /// BandGridControl 类
    ///
    /// 类说明 带分组表头的表格控件，主视图为 bandedGridView1；HasHeaderGroup 为 true 时按列名中的 "$" 建立表头分组
    /// </summary>
    public class BandGridControl : GridControl
    {
        public DevBandGrideView bandedGridView1 = new DevBandGrideView();

        public BandGridControl()
        {
            this.MainView = this.bandedGridView1;
            this.ViewCollection.Add(this.bandedGridView1);
        }

        /// <summary>
        /// 是否按列名建立表头分组
        /// </summary>
        public bool HasHeaderGroup { get; set; }

        /// <summary>
        /// The property hides GridControl.DataSource, so an assignment made through a
        /// GridControl-typed reference skips this setter.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                // 新的数据源重新生成列
                this.bandedGridView1.Columns.Clear();
                base.DataSource = value;
                // HasHeaderGroup must be set before DataSource, because setting it later does not
                // rebuild the bands.
                if (this.HasHeaderGroup)
                {
                    this.bandedGridView1.CreateHeaderGroup();
                }
            }
        }
    }
}
