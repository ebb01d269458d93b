namespace EvnoLin.Platform
{
    partial class frmUpdateMaterial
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
            this.txtMaterial = new EvnoLin.Control.TextEdit(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProductName = new EvnoLin.Control.ComboBoxEdit(this.components);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "原材料：";
            // 
            // txtMaterial
            // 
            this.txtMaterial.Location = new System.Drawing.Point(110, 20);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Properties.ReadOnly = true;
            this.txtMaterial.Size = new System.Drawing.Size(200, 21);
            this.txtMaterial.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "更换为：";
            // 
            // cmbProductName
            // 
            this.cmbProductName.Location = new System.Drawing.Point(110, 55);
            this.cmbProductName.Name = "cmbProductName";
            this.cmbProductName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductName.Size = new System.Drawing.Size(200, 21);
            this.cmbProductName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确  定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(235, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取  消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUpdateMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 140);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmbProductName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmUpdateMaterial";
            this.Text = "更换材料";
            this.Load += new System.EventHandler(this.frmUpdateMaterial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private EvnoLin.Control.TextEdit txtMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private EvnoLin.Control.ComboBoxEdit cmbProductName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
