namespace EvnoLin.Platform.打印模块
{
    partial class frmUnitConverEdit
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
            this.cmbProductName = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtGrade = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurchaseUnit = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnit = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtRate = new EvnoLin.Control.TextEdit(this.components);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "商品名称：";
            // 
            // cmbProductName
            // 
            this.cmbProductName.EnterMoveNextControl = true;
            this.cmbProductName.Location = new System.Drawing.Point(110, 20);
            this.cmbProductName.Name = "cmbProductName";
            this.cmbProductName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductName.Size = new System.Drawing.Size(220, 21);
            this.cmbProductName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "等级规格：";
            // 
            // txtGrade
            // 
            this.txtGrade.EnterMoveNextControl = true;
            this.txtGrade.Location = new System.Drawing.Point(110, 53);
            this.txtGrade.Name = "txtGrade";
            this.txtGrade.Size = new System.Drawing.Size(220, 21);
            this.txtGrade.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "采购单位：";
            // 
            // txtPurchaseUnit
            // 
            this.txtPurchaseUnit.EnterMoveNextControl = true;
            this.txtPurchaseUnit.Location = new System.Drawing.Point(110, 86);
            this.txtPurchaseUnit.Name = "txtPurchaseUnit";
            this.txtPurchaseUnit.Size = new System.Drawing.Size(220, 21);
            this.txtPurchaseUnit.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(30, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "使用单位：";
            // 
            // txtUnit
            // 
            this.txtUnit.EnterMoveNextControl = true;
            this.txtUnit.Location = new System.Drawing.Point(110, 119);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(220, 21);
            this.txtUnit.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(30, 155);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "转换率：";
            // 
            // txtRate
            // 
            this.txtRate.EnterMoveNextControl = true;
            this.txtRate.Location = new System.Drawing.Point(110, 152);
            this.txtRate.Name = "txtRate";
            this.txtRate.Properties.Mask.EditMask = "n4";
            this.txtRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRate.Size = new System.Drawing.Size(220, 21);
            this.txtRate.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 193);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确  定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(255, 193);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取  消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUnitConverEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 245);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cmbProductName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtGrade);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtPurchaseUnit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUnitConverEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单位转换";
            this.Load += new System.EventHandler(this.frmUnitConverEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvnoLin.Control.ComboBoxEdit cmbProductName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private EvnoLin.Control.TextEdit txtGrade;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private EvnoLin.Control.TextEdit txtPurchaseUnit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private EvnoLin.Control.TextEdit txtUnit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private EvnoLin.Control.TextEdit txtRate;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
