namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    partial class dxpSubgroup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpAntennas;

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
            this.grpAntennas = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpAntennas)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAntennas
            // 
            this.grpAntennas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAntennas.Location = new System.Drawing.Point(0, 0);
            this.grpAntennas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpAntennas.Name = "grpAntennas";
            this.grpAntennas.Size = new System.Drawing.Size(704, 262);
            this.grpAntennas.TabIndex = 3;
            this.grpAntennas.Text = "Antennas / Outputs";
            // 
            // dxpSubgroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 262);
            this.Controls.Add(this.grpAntennas);
            this.MaximizeBox = false;
            this.Name = "dxpSubgroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dxpSubgroup";
            this.Activated += new System.EventHandler(this.dxpSubgroup_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dxpSubgroup_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grpAntennas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
