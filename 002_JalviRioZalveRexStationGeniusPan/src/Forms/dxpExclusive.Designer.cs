namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    partial class dxpExclusive
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblFlag;
        private DevExpress.XtraEditors.SpinEdit spnFlag;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            this.lblFlag = new DevExpress.XtraEditors.LabelControl();
            this.spnFlag = new DevExpress.XtraEditors.SpinEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblFlag.Location = new System.Drawing.Point(12, 15);
            this.lblFlag.Name = "lblFlag";
            this.lblFlag.Text = "Flag (0 = none)";
            this.spnFlag.EditValue = 0;
            this.spnFlag.Location = new System.Drawing.Point(118, 12);
            this.spnFlag.Name = "spnFlag";
            this.spnFlag.Properties.IsFloatValue = false;
            this.spnFlag.Properties.MinValue = 0;
            this.spnFlag.Properties.MaxValue = 8;
            this.spnFlag.Properties.Increment = 1;
            this.spnFlag.Size = new System.Drawing.Size(50, 20);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(93, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(180, 81);
            this.Controls.Add(this.lblFlag);
            this.Controls.Add(this.spnFlag);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dxpExclusive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exclusive flag";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
