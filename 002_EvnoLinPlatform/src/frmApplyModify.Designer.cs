namespace EvnoLin.Platform
{
    partial class frmApplyModify
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiptId = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerAddress = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new EvnoLin.Control.MemoEdit(this.components);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "入库单号：";
            // 
            // txtReceiptId
            // 
            this.txtReceiptId.EnterMoveNextControl = true;
            this.txtReceiptId.Location = new System.Drawing.Point(110, 20);
            this.txtReceiptId.Name = "txtReceiptId";
            this.txtReceiptId.Properties.ReadOnly = true;
            this.txtReceiptId.Size = new System.Drawing.Size(220, 21);
            this.txtReceiptId.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "客户名称：";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.EnterMoveNextControl = true;
            this.txtCustomerName.Location = new System.Drawing.Point(110, 53);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(220, 21);
            this.txtCustomerName.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "食堂地址：";
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.EnterMoveNextControl = true;
            this.txtCustomerAddress.Location = new System.Drawing.Point(110, 86);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Properties.ReadOnly = true;
            this.txtCustomerAddress.Size = new System.Drawing.Size(220, 21);
            this.txtCustomerAddress.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(30, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "退回原因：";
            // 
            // txtReason
            // 
            this.txtReason.EnterMoveNextControl = true;
            this.txtReason.Location = new System.Drawing.Point(110, 119);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(220, 50);
            this.txtReason.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 189);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确  定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(255, 189);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取  消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmApplyModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 241);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtReceiptId);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtCustomerAddress);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApplyModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改申请单";
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvnoLin.Control.TextEdit txtReceiptId;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private EvnoLin.Control.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private EvnoLin.Control.TextEdit txtCustomerAddress;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private EvnoLin.Control.MemoEdit txtReason;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
