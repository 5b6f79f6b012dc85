namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    partial class dxpFlex
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRadio = new DevExpress.XtraEditors.LabelControl();
            this.cmbRadio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSlice = new DevExpress.XtraEditors.LabelControl();
            this.spnSlice = new DevExpress.XtraEditors.SpinEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblRadio
            // 
            this.lblRadio.Location = new System.Drawing.Point(12, 15);
            this.lblRadio.Name = "lblRadio";
            this.lblRadio.TabIndex = 0;
            this.lblRadio.Text = "Radio:";
            // 
            // cmbRadio
            // 
            this.cmbRadio.Location = new System.Drawing.Point(60, 12);
            this.cmbRadio.Name = "cmbRadio";
            this.cmbRadio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRadio.Size = new System.Drawing.Size(300, 20);
            this.cmbRadio.TabIndex = 1;
            this.cmbRadio.SelectedIndexChanged += new System.EventHandler(this.cmbRadio_SelectedIndexChanged);
            // 
            // lblSlice
            // 
            this.lblSlice.Location = new System.Drawing.Point(12, 43);
            this.lblSlice.Name = "lblSlice";
            this.lblSlice.TabIndex = 2;
            this.lblSlice.Text = "Slice:";
            // 
            // spnSlice
            // 
            this.spnSlice.Location = new System.Drawing.Point(60, 40);
            this.spnSlice.Name = "spnSlice";
            this.spnSlice.Properties.IsFloatValue = false;
            this.spnSlice.Properties.MaxValue = 7;
            this.spnSlice.Properties.MinValue = 0;
            this.spnSlice.Size = new System.Drawing.Size(60, 20);
            this.spnSlice.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(204, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            // 
            // dxpFlex
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 107);
            this.Controls.Add(this.lblRadio);
            this.Controls.Add(this.cmbRadio);
            this.Controls.Add(this.lblSlice);
            this.Controls.Add(this.spnSlice);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dxpFlex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FlexRadio";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblRadio;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRadio;
        private DevExpress.XtraEditors.LabelControl lblSlice;
        private DevExpress.XtraEditors.SpinEdit spnSlice;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
