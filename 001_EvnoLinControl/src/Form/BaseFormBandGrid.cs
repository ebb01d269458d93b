/*
 * A list form whose grid is a BandGridControl returned by CreateGrid. The hiding gridControl1
 * field holds that same control, typed as BandGridControl for subclasses.
 */
using System;
using DevExpress.XtraGrid;
using EvnoLin.Control.Grid;

namespace EvnoLin.Control.Form
{
    /// <summary>
    /// BaseFormBandGrid 类
    ///
    /// 类说明 带分组表头表格的列表窗体基类，表格为 BandGridControl
    /// </summary>
    public class BaseFormBandGrid : BaseForm
    {
        protected new BandGridControl gridControl1;

        public BaseFormBandGrid()
        {
            this.gridControl1 = (BandGridControl)base.gridControl1;
        }

        protected override GridControl CreateGrid()
        {
            return new BandGridControl();
        }
    }
}
