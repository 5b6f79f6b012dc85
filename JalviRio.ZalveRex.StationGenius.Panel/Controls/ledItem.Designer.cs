namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    partial class ledItem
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLED = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnLED
            // 
            this.btnLED.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnLED.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnLED.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnLED.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnLED.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLED.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLED.Location = new System.Drawing.Point(0, 0);
            this.btnLED.Name = "btnLED";
            this.btnLED.Size = new System.Drawing.Size(46, 46);
            this.btnLED.TabIndex = 0;
            this.btnLED.Text = "1";
            this.btnLED.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLED_MouseDown);
            // 
            // ledItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnLED);
            this.Name = "ledItem";
            this.Size = new System.Drawing.Size(46, 46);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl btnLED;
    }
}
