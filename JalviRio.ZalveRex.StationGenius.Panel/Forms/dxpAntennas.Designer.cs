namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    partial class dxpAntennas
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
            this.mainPanel = new System.Windows.Forms.Panel();
            this.antennaPanel = new System.Windows.Forms.Panel();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.headerLabel = new DevExpress.XtraEditors.LabelControl();
            this.mainPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.antennaPanel);
            this.mainPanel.Controls.Add(this.headerPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(162, 80);
            this.mainPanel.TabIndex = 0;
            // 
            // antennaPanel
            // 
            this.antennaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.antennaPanel.Location = new System.Drawing.Point(0, 52);
            this.antennaPanel.Name = "antennaPanel";
            this.antennaPanel.Size = new System.Drawing.Size(160, 26);
            this.antennaPanel.TabIndex = 1;
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.Transparent;
            this.headerPanel.Controls.Add(this.headerLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Padding = new System.Windows.Forms.Padding(5);
            this.headerPanel.Size = new System.Drawing.Size(160, 52);
            this.headerPanel.TabIndex = 0;
            // 
            // headerLabel
            // 
            this.headerLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.headerLabel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.headerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.headerLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.headerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.headerLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.headerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLabel.Location = new System.Drawing.Point(5, 5);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(150, 42);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = "labelControl1";
            this.headerLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.headerLabel_Paint);
            this.headerLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.headerLabel_MouseMove);
            // 
            // dxpAntennas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(162, 80);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dxpAntennas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "dxpAntennas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dxpAntennas_FormClosing);
            this.mainPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Panel antennaPanel;
        private DevExpress.XtraEditors.LabelControl headerLabel;
    }
}
