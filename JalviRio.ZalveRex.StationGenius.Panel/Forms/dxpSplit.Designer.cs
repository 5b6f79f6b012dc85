namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    partial class dxpSplit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel splitLedPanel;
        private DevExpress.XtraEditors.SimpleButton btnLocal;
        private DevExpress.XtraEditors.SimpleButton btnRemote;
        private DevExpress.XtraEditors.SimpleButton btnAccept;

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
            this.splitLedPanel = new System.Windows.Forms.Panel();
            this.btnLocal = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemote = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // splitLedPanel
            // 
            this.splitLedPanel.Location = new System.Drawing.Point(12, 66);
            this.splitLedPanel.Name = "splitLedPanel";
            this.splitLedPanel.Size = new System.Drawing.Size(166, 48);
            this.splitLedPanel.TabIndex = 0;
            // 
            // btnLocal
            // 
            this.btnLocal.AllowFocus = false;
            this.btnLocal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLocal.Location = new System.Drawing.Point(12, 12);
            this.btnLocal.Name = "btnLocal";
            this.btnLocal.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btnLocal.Size = new System.Drawing.Size(77, 48);
            this.btnLocal.TabIndex = 1;
            this.btnLocal.Text = "Local\r\nOutputs";
            this.btnLocal.Click += new System.EventHandler(this.btnLocal_Click);
            // 
            // btnRemote
            // 
            this.btnRemote.AllowFocus = false;
            this.btnRemote.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnRemote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemote.Location = new System.Drawing.Point(100, 12);
            this.btnRemote.Name = "btnRemote";
            this.btnRemote.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btnRemote.Size = new System.Drawing.Size(78, 48);
            this.btnRemote.TabIndex = 2;
            this.btnRemote.Text = "Remote\r\nOutputs";
            this.btnRemote.Click += new System.EventHandler(this.btnRemote_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.AllowFocus = false;
            this.btnAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAccept.Appearance.Options.UseFont = true;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.Location = new System.Drawing.Point(12, 120);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btnAccept.Size = new System.Drawing.Size(166, 27);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "&Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // dxpSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(190, 159);
            this.Controls.Add(this.btnRemote);
            this.Controls.Add(this.btnLocal);
            this.Controls.Add(this.splitLedPanel);
            this.Controls.Add(this.btnAccept);
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dxpSplit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Split Signals";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
