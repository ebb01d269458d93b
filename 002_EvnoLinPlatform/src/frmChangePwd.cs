/*
 * Lets the logged-in account change its password in a small dialog. On load, the disabled
 * user-number box is filled from LoginInfo: UserNo when IsMain is set, AddressUserNo otherwise. OK
 * later sends that same text. OK checks the old, new and confirm boxes in that order, stops at the
 * first failure with a message and moves focus there, and only then calls
 * APIService.UpdateCustomerPwd with the user number, both passwords and IsMain. Cancel closes the
 * dialog without contacting the service.
 */
namespace EvnoLin.Platform
{
    using DevExpress.XtraEditors;
    using EvnoLin.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Message = EvnoLin.Common.Message;

    public class frmChangePwd : XtraForm
    {
        /// <summary>
        /// Owns the text edits and image list created with it, so Dispose releases them all in one
        /// call.
        /// </summary>
        private IContainer components = null;
        private GroupControl groupControl1;
        private ImageList imageList1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private EvnoLin.Control.TextEdit txtOldPwd;
        private EvnoLin.Control.TextEdit txtPwd;
        private EvnoLin.Control.TextEdit txtPwd1;
        private EvnoLin.Control.TextEdit txtUserNo;

        public frmChangePwd()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The emptiness checks trim the text, but the match test and the values sent below use
            // it untrimmed, so "abc " and "abc" count as different passwords.
            if (this.txtOldPwd.Text.Trim() == "")
            {
                Message.ShowMessage("请输入旧密码!");
                this.txtOldPwd.Focus();
            }
            else if (this.txtPwd.Text.Trim() == "")
            {
                Message.ShowMessage("新密码不能为空!");
                this.txtPwd.Focus();
            }
            else if (this.txtPwd1.Text.Trim() == "")
            {
                Message.ShowMessage("确认密码不能为空!");
                this.txtPwd1.Focus();
            }
            else if (this.txtPwd.Text != this.txtPwd1.Text)
            {
                Message.ShowMessage("新密码和确认密码不匹配!");
                this.txtPwd.Focus();
            }
            else
            {
                // Only the exact reply "ok" is taken as success; any other string is shown as
                // returned. The dialog stays open in both cases.
                string str = new APIService().UpdateCustomerPwd(this.txtUserNo.Text, this.txtOldPwd.Text, this.txtPwd.Text, LoginInfo.IsMain);
                if (str == "ok")
                {
                    Message.ShowMessage("修改密码成功!");
                }
                else
                {
                    Message.ShowMessage(str);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmChangePwd_Load(object sender, EventArgs e)
        {
            if (LoginInfo.IsMain)
            {
                this.txtUserNo.Text = LoginInfo.UserNo;
            }
            else
            {
                this.txtUserNo.Text = LoginInfo.AddressUserNo;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmChangePwd));
            this.groupControl1 = new GroupControl();
            this.btnCancel = new SimpleButton();
            this.labelControl9 = new LabelControl();
            this.btnOK = new SimpleButton();
            this.txtPwd1 = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl8 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.txtPwd = new EvnoLin.Control.TextEdit(this.components);
            this.txtOldPwd = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.txtUserNo = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl1 = new LabelControl();
            this.imageList1 = new ImageList(this.components);
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            this.txtPwd1.Properties.BeginInit();
            this.txtPwd.Properties.BeginInit();
            this.txtOldPwd.Properties.BeginInit();
            this.txtUserNo.Properties.BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.btnCancel);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.btnOK);
            this.groupControl1.Controls.Add(this.txtPwd1);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtPwd);
            this.groupControl1.Controls.Add(this.txtOldPwd);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtUserNo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x1aa, 0x107);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "修改用户密码";
            this.btnCancel.ImageIndex = 40;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new Point(0x12b, 0xc4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x20);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取  消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.labelControl9.Appearance.ForeColor = Color.Red;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new Point(0x16f, 0x99);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(7, 14);
            this.labelControl9.TabIndex = 0x10;
            this.labelControl9.Text = "*";
            this.btnOK.ImageIndex = 0x23;
            this.btnOK.ImageList = this.imageList1;
            this.btnOK.Location = new Point(0xc6, 0xc4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x20);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确  定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.txtPwd1.EnterMoveNextControl = true;
            this.txtPwd1.Location = new Point(0x72, 150);
            this.txtPwd1.Name = "txtPwd1";
            this.txtPwd1.Properties.PasswordChar = '*';
            this.txtPwd1.Size = new Size(250, 0x15);
            this.txtPwd1.TabIndex = 4;
            this.labelControl8.Location = new Point(0x30, 0x99);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(60, 14);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "确认密码：";
            this.labelControl6.Appearance.ForeColor = Color.Red;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new Point(0x16f, 0x73);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(7, 14);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "*";
            this.txtPwd.EnterMoveNextControl = true;
            this.txtPwd.Location = new Point(0x72, 0x70);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new Size(250, 0x15);
            this.txtPwd.TabIndex = 3;
            this.txtOldPwd.EnterMoveNextControl = true;
            this.txtOldPwd.Location = new Point(0x72, 0x4c);
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.Properties.PasswordChar = '*';
            this.txtOldPwd.Size = new Size(250, 0x15);
            this.txtOldPwd.TabIndex = 2;
            this.labelControl5.Appearance.ForeColor = Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new Point(0x16f, 0x4f);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(7, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "*";
            this.labelControl4.Appearance.ForeColor = Color.Red;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new Point(0x16f, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(7, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "*";
            this.labelControl3.Location = new Point(60, 0x73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x30, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "新密码：";
            this.labelControl2.Location = new Point(60, 0x4f);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x30, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "旧密码：";
            this.txtUserNo.Enabled = false;
            this.txtUserNo.EnterMoveNextControl = true;
            this.txtUserNo.Location = new Point(0x72, 0x25);
            this.txtUserNo.Name = "txtUserNo";
            this.txtUserNo.Size = new Size(250, 0x15);
            this.txtUserNo.TabIndex = 1;
            this.labelControl1.Location = new Point(0x30, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "用户编号：";
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add.ico");
            this.imageList1.Images.SetKeyName(1, "adim.ico");
            this.imageList1.Images.SetKeyName(2, "app.ico");
            this.imageList1.Images.SetKeyName(3, "applications.ico");
            this.imageList1.Images.SetKeyName(4, "apply.ico");
            this.imageList1.Images.SetKeyName(5, "apps.ico");
            this.imageList1.Images.SetKeyName(6, "calendar.ico");
            this.imageList1.Images.SetKeyName(7, "cancel.ico");
            this.imageList1.Images.SetKeyName(8, "chart.ico");
            this.imageList1.Images.SetKeyName(9, "config.ico");
            this.imageList1.Images.SetKeyName(10, "copy.ico");
            this.imageList1.Images.SetKeyName(11, "cut.ico");
            this.imageList1.Images.SetKeyName(12, "data.ico");
            this.imageList1.Images.SetKeyName(13, "delete.ico");
            this.imageList1.Images.SetKeyName(14, "down.ico");
            this.imageList1.Images.SetKeyName(15, "export.ico");
            this.imageList1.Images.SetKeyName(0x10, "file_cabcel.ico");
            this.imageList1.Images.SetKeyName(0x11, "file_del.ico");
            this.imageList1.Images.SetKeyName(0x12, "file_find.ico");
            this.imageList1.Images.SetKeyName(0x13, "folder.ico");
            this.imageList1.Images.SetKeyName(20, "folder_find.ico");
            this.imageList1.Images.SetKeyName(0x15, "home.ico");
            this.imageList1.Images.SetKeyName(0x16, "import.ico");
            this.imageList1.Images.SetKeyName(0x17, "large icons.ico");
            this.imageList1.Images.SetKeyName(0x18, "mail.ico");
            this.imageList1.Images.SetKeyName(0x19, "money.ico");
            this.imageList1.Images.SetKeyName(0x1a, "move.ico");
            this.imageList1.Images.SetKeyName(0x1b, "new.ico");
            this.imageList1.Images.SetKeyName(0x1c, "notepad.ico");
            this.imageList1.Images.SetKeyName(0x1d, "open.ico");
            this.imageList1.Images.SetKeyName(30, "preferences.ico");
            this.imageList1.Images.SetKeyName(0x1f, "print.ico");
            this.imageList1.Images.SetKeyName(0x20, "refresh.ico");
            this.imageList1.Images.SetKeyName(0x21, "rpt.ICO");
            this.imageList1.Images.SetKeyName(0x22, "save.ico");
            this.imageList1.Images.SetKeyName(0x23, "save_as2.ico");
            this.imageList1.Images.SetKeyName(0x24, "search.ico");
            this.imageList1.Images.SetKeyName(0x25, "shopping cart full.ico");
            this.imageList1.Images.SetKeyName(0x26, "Summary.ico");
            this.imageList1.Images.SetKeyName(0x27, "trash.ico");
            this.imageList1.Images.SetKeyName(40, "undo.ico");
            this.imageList1.Images.SetKeyName(0x29, "user.ico");
            this.imageList1.Images.SetKeyName(0x2a, "users.ico");
            this.imageList1.Images.SetKeyName(0x2b, "背景.gif");
            this.imageList1.Images.SetKeyName(0x2c, "打开.ico");
            this.imageList1.Images.SetKeyName(0x2d, "登录.gif");
            this.imageList1.Images.SetKeyName(0x2e, "登录背景.gif");
            this.imageList1.Images.SetKeyName(0x2f, "关闭.ico");
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1aa, 0x107);
            base.Controls.Add(this.groupControl1);
            base.Name = "frmChangePwd";
            this.Text = "frmChangePwd";
            base.Load += new EventHandler(this.frmChangePwd_Load);
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.txtPwd1.Properties.EndInit();
            this.txtPwd.Properties.EndInit();
            this.txtOldPwd.Properties.EndInit();
            this.txtUserNo.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
