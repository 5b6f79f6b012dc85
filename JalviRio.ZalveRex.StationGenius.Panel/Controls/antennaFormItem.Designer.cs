namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    partial class antennaFormItem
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label.Name = "label";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label.Click += new System.EventHandler(this.label_Click);
            // 
            // antennaFormItem
            // 
            this.Controls.Add(this.label);
            this.Name = "antennaFormItem";
            this.Size = new System.Drawing.Size(145, 35);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Label label;
    }
}
