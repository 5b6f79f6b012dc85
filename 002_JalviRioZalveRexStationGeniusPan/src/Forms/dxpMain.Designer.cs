namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    partial class dxpMain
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
            this.pnlTools = new System.Windows.Forms.Panel();
            this.btnAddSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tabSets = new DevExpress.XtraTab.XtraTabControl();
            this.pnlTools.SuspendLayout();
            this.SuspendLayout();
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
            this.btnAddSet.AllowFocus = false;
            this.btnAddSet.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_new;
            this.btnAddSet.Location = new System.Drawing.Point(4, 4);
            this.btnAddSet.Name = "btnAddSet";
            this.btnAddSet.Size = new System.Drawing.Size(110, 26);
            this.btnAddSet.Text = "New set";
            this.btnAddSet.Click += new System.EventHandler(this.btnAddSet_Click);
            this.btnRemoveSet.AllowFocus = false;
            this.btnRemoveSet.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_delete;
            this.btnRemoveSet.Location = new System.Drawing.Point(118, 4);
            this.btnRemoveSet.Name = "btnRemoveSet";
            this.btnRemoveSet.Size = new System.Drawing.Size(110, 26);
            this.btnRemoveSet.Text = "Delete set";
            this.btnRemoveSet.Click += new System.EventHandler(this.btnRemoveSet_Click);
            this.btnUpload.AllowFocus = false;
            this.btnUpload.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_upload;
            this.btnUpload.Location = new System.Drawing.Point(252, 4);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(100, 26);
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            this.btnDownload.AllowFocus = false;
            this.btnDownload.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_download;
            this.btnDownload.Location = new System.Drawing.Point(356, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(100, 26);
            this.btnDownload.Text = "Download";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            this.btnReport.AllowFocus = false;
            this.btnReport.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_report;
            this.btnReport.Location = new System.Drawing.Point(480, 4);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(100, 26);
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnSave.AllowFocus = false;
            this.btnSave.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_save;
            this.btnSave.Location = new System.Drawing.Point(584, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 26);
            this.btnSave.Text = "Save && close";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.tabSets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSets.Location = new System.Drawing.Point(0, 34);
            this.tabSets.Name = "tabSets";
            this.tabSets.Size = new System.Drawing.Size(844, 527);
            this.tabSets.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSets_SelectedPageChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 561);
            this.Controls.Add(this.tabSets);
            this.Controls.Add(this.pnlTools);
            this.Name = "dxpMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Station Genius configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dxpMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.dxpMain_FormClosed);
            this.Load += new System.EventHandler(this.dxpMain_Load);
            this.Move += new System.EventHandler(this.dxpMain_Move);
            this.Resize += new System.EventHandler(this.dxpMain_Move);
            this.pnlTools.ResumeLayout(false);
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
    }
}
