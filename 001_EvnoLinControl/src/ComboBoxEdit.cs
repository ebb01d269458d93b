/*
 * A DevExpress combo box that turns yellow while it has focus and white once it loses it, and
 * moves focus to the next control when Enter is pressed.
 */
using System;
using System.Drawing;

namespace EvnoLin.Control
{
    /// <summary>
    /// ComboBoxEdit 类
    ///
    /// 类说明 下拉框控件扩充：获得焦点时黄色底色，回车跳到下一个控件
    /// </summary>
    public class ComboBoxEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        public ComboBoxEdit()
        {
            this.Enter += (s, e) => this.BackColor = Color.Yellow;
            this.Leave += (s, e) => this.BackColor = Color.White;
            this.EnterMoveNextControl = true;
        }

        public ComboBoxEdit(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
