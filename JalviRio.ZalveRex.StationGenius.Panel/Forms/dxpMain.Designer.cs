namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    partial class dxpMain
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
            this.pnlTools = new System.Windows.Forms.Panel();
            this.btnAddSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tabSets = new DevExpress.XtraTab.XtraTabControl();
            this.pnlConnection = new System.Windows.Forms.Panel();
            this.lblConnection = new DevExpress.XtraEditors.LabelControl();
            this.chkUSB = new DevExpress.XtraEditors.CheckButton();
            this.chkTCP = new DevExpress.XtraEditors.CheckButton();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.spnPort = new DevExpress.XtraEditors.SpinEdit();
            this.pnlTools.SuspendLayout();
            this.pnlConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPort.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTools
            // 
            this.pnlTools.Controls.Add(this.btnAddSet);
            this.pnlTools.Controls.Add(this.btnRemoveSet);
            this.pnlTools.Controls.Add(this.btnUpload);
            this.pnlTools.Controls.Add(this.btnDownload);
            this.pnlTools.Controls.Add(this.btnReport);
            this.pnlTools.Controls.Add(this.btnSave);
            this.pnlTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTools.Location = new System.Drawing.Point(0, 0);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(844, 34);
            this.pnlTools.TabIndex = 0;
            // 
            // btnAddSet
            // 
            this.btnAddSet.AllowFocus = false;
            this.btnAddSet.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_new;
            this.btnAddSet.Location = new System.Drawing.Point(4, 4);
            this.btnAddSet.Name = "btnAddSet";
            this.btnAddSet.Size = new System.Drawing.Size(110, 26);
            this.btnAddSet.TabIndex = 0;
            this.btnAddSet.Text = "New set";
            this.btnAddSet.Click += new System.EventHandler(this.btnAddSet_Click);
            // 
            // btnRemoveSet
            // 
            this.btnRemoveSet.AllowFocus = false;
            this.btnRemoveSet.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_delete;
            this.btnRemoveSet.Location = new System.Drawing.Point(118, 4);
            this.btnRemoveSet.Name = "btnRemoveSet";
            this.btnRemoveSet.Size = new System.Drawing.Size(110, 26);
            this.btnRemoveSet.TabIndex = 1;
            this.btnRemoveSet.Text = "Delete set";
            this.btnRemoveSet.Click += new System.EventHandler(this.btnRemoveSet_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.AllowFocus = false;
            this.btnUpload.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_upload;
            this.btnUpload.Location = new System.Drawing.Point(252, 4);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(100, 26);
            this.btnUpload.TabIndex = 2;
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.AllowFocus = false;
            this.btnDownload.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_download;
            this.btnDownload.Location = new System.Drawing.Point(356, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(100, 26);
            this.btnDownload.TabIndex = 3;
            this.btnDownload.Text = "Download";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnReport
            // 
            this.btnReport.AllowFocus = false;
            this.btnReport.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_report;
            this.btnReport.Location = new System.Drawing.Point(480, 4);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(100, 26);
            this.btnReport.TabIndex = 4;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSave
            // 
            this.btnSave.AllowFocus = false;
            this.btnSave.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_save;
            this.btnSave.Location = new System.Drawing.Point(584, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 26);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save && close";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabSets
            // 
            this.tabSets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSets.Location = new System.Drawing.Point(0, 34);
            this.tabSets.Name = "tabSets";
            this.tabSets.Size = new System.Drawing.Size(844, 493);
            this.tabSets.TabIndex = 1;
            this.tabSets.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSets_SelectedPageChanged);
            // 
            // pnlConnection
            // 
            this.pnlConnection.Controls.Add(this.lblConnection);
            this.pnlConnection.Controls.Add(this.chkUSB);
            this.pnlConnection.Controls.Add(this.chkTCP);
            this.pnlConnection.Controls.Add(this.lblAddress);
            this.pnlConnection.Controls.Add(this.txtAddress);
            this.pnlConnection.Controls.Add(this.lblPort);
            this.pnlConnection.Controls.Add(this.spnPort);
            this.pnlConnection.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConnection.Location = new System.Drawing.Point(0, 527);
            this.pnlConnection.Name = "pnlConnection";
            this.pnlConnection.Size = new System.Drawing.Size(844, 34);
            this.pnlConnection.TabIndex = 2;
            // 
            // lblConnection
            // 
            this.lblConnection.Location = new System.Drawing.Point(8, 10);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.TabIndex = 0;
            this.lblConnection.Text = "Connection (from the next start):";
            // 
            // chkUSB
            // 
            this.chkUSB.AllowFocus = false;
            this.chkUSB.GroupIndex = 0;
            this.chkUSB.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_usb;
            this.chkUSB.Location = new System.Drawing.Point(236, 4);
            this.chkUSB.Name = "chkUSB";
            this.chkUSB.Size = new System.Drawing.Size(70, 26);
            this.chkUSB.TabIndex = 1;
            this.chkUSB.Text = "USB";
            // 
            // chkTCP
            // 
            this.chkTCP.AllowFocus = false;
            this.chkTCP.GroupIndex = 0;
            this.chkTCP.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_tcp;
            this.chkTCP.Location = new System.Drawing.Point(310, 4);
            this.chkTCP.Name = "chkTCP";
            this.chkTCP.Size = new System.Drawing.Size(70, 26);
            this.chkTCP.TabIndex = 2;
            this.chkTCP.Text = "TCP";
            this.chkTCP.CheckedChanged += new System.EventHandler(this.chkTCP_CheckedChanged);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(396, 10);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 3;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(446, 7);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(140, 20);
            this.txtAddress.TabIndex = 4;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(602, 10);
            this.lblPort.Name = "lblPort";
            this.lblPort.TabIndex = 5;
            this.lblPort.Text = "Port";
            // 
            // spnPort
            // 
            this.spnPort.EditValue = 0;
            this.spnPort.Location = new System.Drawing.Point(632, 7);
            this.spnPort.Name = "spnPort";
            this.spnPort.Properties.IsFloatValue = false;
            this.spnPort.Properties.MaxValue = 65535;
            this.spnPort.Properties.MinValue = 0;
            this.spnPort.Size = new System.Drawing.Size(70, 20);
            this.spnPort.TabIndex = 6;
            // 
            // dxpMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 561);
            this.Controls.Add(this.tabSets);
            this.Controls.Add(this.pnlConnection);
            this.Controls.Add(this.pnlTools);
            this.Name = "dxpMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Station Genius configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dxpMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dxpMain_FormClosed);
            this.Load += new System.EventHandler(this.dxpMain_Load);
            this.Move += new System.EventHandler(this.dxpMain_Move);
            this.Resize += new System.EventHandler(this.dxpMain_Move);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPort.Properties)).EndInit();
            this.pnlTools.ResumeLayout(false);
            this.pnlConnection.ResumeLayout(false);
            this.pnlConnection.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTools;
        private DevExpress.XtraEditors.SimpleButton btnAddSet;
        private DevExpress.XtraEditors.SimpleButton btnRemoveSet;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraTab.XtraTabControl tabSets;
        private System.Windows.Forms.Panel pnlConnection;
        private DevExpress.XtraEditors.LabelControl lblConnection;
        private DevExpress.XtraEditors.CheckButton chkUSB;
        private DevExpress.XtraEditors.CheckButton chkTCP;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.SpinEdit spnPort;
    }
}
