/*
 * A DevExpress multi-line text editor that turns yellow while focused and white on leaving, and
 * unlike ComboBoxEdit it does not move focus on Enter.
 */
using System;
using System.Drawing;

namespace EvnoLin.Control
{
    /// <summary>
    /// MemoEdit 类
    ///
    /// 类说明 多行文本控件扩充：获得焦点时黄色底色
    /// </summary>
    public class MemoEdit : DevExpress.XtraEditors.MemoEdit
    {
        public MemoEdit()
        {
            this.Enter += (s, e) => this.BackColor = Color.Yellow;
            this.Leave += (s, e) => this.BackColor = Color.White;
        }

        public MemoEdit(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
