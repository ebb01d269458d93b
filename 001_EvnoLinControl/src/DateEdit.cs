/*
 * A DevExpress date editor that moves focus on Enter, and the container constructor also registers
 * it with that container.
 */
using System;

namespace EvnoLin.Control
{
    /// <summary>
    /// DateEdit 类
    ///
    /// 类说明 日期控件扩充：回车跳到下一个控件
    /// </summary>
    public class DateEdit : DevExpress.XtraEditors.DateEdit
    {
        public DateEdit()
        {
            this.EnterMoveNextControl = true;
        }

        public DateEdit(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
