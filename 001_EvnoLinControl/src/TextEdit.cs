/*
 * Extends the DevExpress text editor so that it turns yellow while it has focus and white once
 * focus leaves, and pressing Enter moves focus to the next control. Both constructors create the
 * component container, attach the same Enter and Leave handlers and set that flag. Dispose
 * releases the container before the base editor.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;

namespace EvnoLin.Control
{
	/// <summary>
	/// TextEdit 类
	/// 
	/// 类说明 TextBox 控件扩充
	/// </summary>
	public class TextEdit : DevExpress.XtraEditors.TextEdit
	{
        #region 变量
        
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造与销毁

        /// <summary>
        /// 默认构造
        /// </summary>
        public TextEdit()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
            // These handlers are attached in code rather than by the designer, so each constructor
            // must repeat them.
            this.Enter += new EventHandler(TextEdit_Enter);
            this.Leave += new EventHandler(TextEdit_Leave);

            this.EnterMoveNextControl = true;
        }

        private void TextEdit_Leave(object sender, EventArgs e)
        {
            // Sets white rather than restoring the earlier color, so any other BackColor is
            // replaced after the first focus change.
            this.BackColor = Color.White;
        }

        private void TextEdit_Enter(object sender, EventArgs e)
        {
            this.BackColor = Color.Yellow;

        }

        /// <summary>
        /// 构造 此构造函数是为以容器方法添加至容器中的控件所用
        /// </summary>
        /// <param name="container"></param>
        public TextEdit(System.ComponentModel.IContainer container)
		{
			// Adding the control to the container lets the container dispose it along with its
			// other components.
			container.Add(this);

			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

            this.Enter += new EventHandler(TextEdit_Enter);
            this.Leave += new EventHandler(TextEdit_Leave);

            this.EnterMoveNextControl = true;
        }

        /// <summary>
        /// 销毁 清除所有正在使用的所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
		{
			// Owned resources are freed only on an explicit dispose; when disposing is false, that
			// step is skipped.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        #endregion

        #region 方法


		#region 设计器方法
		/// <summary>
		/// Creates the container that Dispose later releases. Nothing is added to it here.
		/// </summary>
		private void InitializeComponent()
		{
            // 
            // TextEdit
            // 
            this.components = new System.ComponentModel.Container();
        }
        #endregion


        #endregion
	}
}
