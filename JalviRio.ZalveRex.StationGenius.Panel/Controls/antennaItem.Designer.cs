namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    partial class antennaItem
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
            this.components = new System.ComponentModel.Container();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.antennaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSub = new DevExpress.XtraEditors.SimpleButton();
            this.btnExlusive = new DevExpress.XtraEditors.SimpleButton();
            this.btnLED = new DevExpress.XtraEditors.SimpleButton();
            this.btnOutR = new DevExpress.XtraEditors.SimpleButton();
            this.btnOutL = new DevExpress.XtraEditors.SimpleButton();
            this.chkTRX = new DevExpress.XtraEditors.CheckEdit();
            this.chkTTX = new DevExpress.XtraEditors.CheckEdit();
            this.chkTX = new DevExpress.XtraEditors.CheckEdit();
            this.btnPC = new DevExpress.XtraEditors.SimpleButton();
            this.btnKYB = new DevExpress.XtraEditors.SimpleButton();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.antennaBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTRX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTTX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkActive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.antennaBindingSource, "Active", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkActive.Location = new System.Drawing.Point(6, 2);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.AllowFocused = false;
            this.chkActive.Properties.Appearance.Options.UseTextOptions = true;
            this.chkActive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkActive.Properties.AutoHeight = false;
            this.chkActive.Properties.Caption = "";
            this.chkActive.Size = new System.Drawing.Size(18, 25);
            this.chkActive.TabIndex = 0;
            this.chkActive.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // antennaBindingSource
            // 
            this.antennaBindingSource.DataSource = typeof(JalviRio.ZalveRex.StationGenius.Client.Configuration.Antenna);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnSub);
            this.panel1.Controls.Add(this.btnExlusive);
            this.panel1.Controls.Add(this.btnLED);
            this.panel1.Controls.Add(this.btnOutR);
            this.panel1.Controls.Add(this.btnOutL);
            this.panel1.Controls.Add(this.chkTRX);
            this.panel1.Controls.Add(this.chkTTX);
            this.panel1.Controls.Add(this.chkTX);
            this.panel1.Controls.Add(this.btnPC);
            this.panel1.Controls.Add(this.btnKYB);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Location = new System.Drawing.Point(33, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(782, 27);
            this.panel1.TabIndex = 1;
            // 
            // btnSub
            // 
            this.btnSub.AllowFocus = false;
            this.btnSub.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSub.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSub.Location = new System.Drawing.Point(486, 3);
            this.btnSub.Name = "btnSub";
            this.btnSub.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSub.Size = new System.Drawing.Size(62, 21);
            this.btnSub.TabIndex = 10;
            this.btnSub.Text = "Subgroup";
            this.btnSub.Click += new System.EventHandler(this.btnSub_Click);
            // 
            // btnExlusive
            // 
            this.btnExlusive.AllowFocus = false;
            this.btnExlusive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnExlusive.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExlusive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExlusive.Location = new System.Drawing.Point(455, 3);
            this.btnExlusive.Name = "btnExlusive";
            this.btnExlusive.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnExlusive.Size = new System.Drawing.Size(25, 21);
            this.btnExlusive.TabIndex = 9;
            this.btnExlusive.Text = "-";
            this.btnExlusive.ToolTip = "Exclusive flag";
            this.btnExlusive.Click += new System.EventHandler(this.btnExlusive_Click);
            // 
            // btnLED
            // 
            this.btnLED.AllowFocus = false;
            this.btnLED.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnLED.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnLED.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLED.Location = new System.Drawing.Point(424, 3);
            this.btnLED.Name = "btnLED";
            this.btnLED.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnLED.Size = new System.Drawing.Size(25, 21);
            this.btnLED.TabIndex = 8;
            this.btnLED.Text = "-";
            this.btnLED.ToolTip = "LED Indication";
            this.btnLED.Click += new System.EventHandler(this.btnLED_Click);
            // 
            // btnOutR
            // 
            this.btnOutR.AllowFocus = false;
            this.btnOutR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnOutR.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnOutR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutR.Location = new System.Drawing.Point(393, 3);
            this.btnOutR.Name = "btnOutR";
            this.btnOutR.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnOutR.Size = new System.Drawing.Size(25, 21);
            this.btnOutR.TabIndex = 7;
            this.btnOutR.Text = "R";
            this.btnOutR.ToolTip = "Remote outputs";
            this.btnOutR.Click += new System.EventHandler(this.btnOutR_Click);
            // 
            // btnOutL
            // 
            this.btnOutL.AllowFocus = false;
            this.btnOutL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnOutL.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnOutL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutL.Location = new System.Drawing.Point(362, 3);
            this.btnOutL.Name = "btnOutL";
            this.btnOutL.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnOutL.Size = new System.Drawing.Size(25, 21);
            this.btnOutL.TabIndex = 6;
            this.btnOutL.Text = "L";
            this.btnOutL.ToolTip = "Local outputs";
            this.btnOutL.Click += new System.EventHandler(this.btnOutL_Click);
            // 
            // chkTRX
            // 
            this.chkTRX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTRX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkTRX.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.antennaBindingSource, "IsToggleRX", true));
            this.chkTRX.Location = new System.Drawing.Point(337, 4);
            this.chkTRX.Name = "chkTRX";
            this.chkTRX.Properties.AllowFocused = false;
            this.chkTRX.Properties.Appearance.Options.UseTextOptions = true;
            this.chkTRX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkTRX.Properties.Caption = "";
            this.chkTRX.Size = new System.Drawing.Size(16, 19);
            this.chkTRX.TabIndex = 5;
            this.chkTRX.ToolTip = "Toggle RX";
            // 
            // chkTTX
            // 
            this.chkTTX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTTX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkTTX.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.antennaBindingSource, "IsToggleTX", true));
            this.chkTTX.Location = new System.Drawing.Point(312, 4);
            this.chkTTX.Name = "chkTTX";
            this.chkTTX.Properties.AllowFocused = false;
            this.chkTTX.Properties.Appearance.Options.UseTextOptions = true;
            this.chkTTX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkTTX.Properties.Caption = "";
            this.chkTTX.Size = new System.Drawing.Size(16, 19);
            this.chkTTX.TabIndex = 4;
            this.chkTTX.ToolTip = "Toggle TX";
            // 
            // chkTX
            // 
            this.chkTX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkTX.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.antennaBindingSource, "IsTX", true));
            this.chkTX.Location = new System.Drawing.Point(287, 4);
            this.chkTX.Name = "chkTX";
            this.chkTX.Properties.AllowFocused = false;
            this.chkTX.Properties.Appearance.Options.UseTextOptions = true;
            this.chkTX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkTX.Properties.Caption = "";
            this.chkTX.Size = new System.Drawing.Size(16, 19);
            this.chkTX.TabIndex = 3;
            this.chkTX.ToolTip = "Transmitting output";
            // 
            // btnPC
            // 
            this.btnPC.AllowFocus = false;
            this.btnPC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPC.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPC.Location = new System.Drawing.Point(195, 3);
            this.btnPC.Name = "btnPC";
            this.btnPC.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnPC.Size = new System.Drawing.Size(80, 21);
            this.btnPC.TabIndex = 2;
            this.btnPC.Text = "< not set >";
            this.btnPC.Click += new System.EventHandler(this.btnPC_Click);
            // 
            // btnKYB
            // 
            this.btnKYB.AllowFocus = false;
            this.btnKYB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnKYB.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnKYB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKYB.Location = new System.Drawing.Point(109, 3);
            this.btnKYB.Name = "btnKYB";
            this.btnKYB.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnKYB.Size = new System.Drawing.Size(80, 21);
            this.btnKYB.TabIndex = 1;
            this.btnKYB.Text = "< not set >";
            this.btnKYB.Click += new System.EventHandler(this.btnKYB_Click);
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.antennaBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtName.Location = new System.Drawing.Point(3, 4);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtName.Properties.MaxLength = 16;
            this.txtName.Size = new System.Drawing.Size(100, 20);
            this.txtName.TabIndex = 0;
            this.txtName.EditValueChanged += new System.EventHandler(this.txtName_EditValueChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.AllowFocus = false;
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_minus;
            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(587, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDelete.Size = new System.Drawing.Size(26, 21);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "R";
            this.btnDelete.ToolTip = "Delete antenna";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // antennaItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkActive);
            this.Name = "antennaItem";
            this.Size = new System.Drawing.Size(815, 27);
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.antennaBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTRX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTTX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkActive;
        private System.Windows.Forms.BindingSource antennaBindingSource;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnKYB;
        private DevExpress.XtraEditors.SimpleButton btnPC;
        private DevExpress.XtraEditors.CheckEdit chkTRX;
        private DevExpress.XtraEditors.CheckEdit chkTTX;
        private DevExpress.XtraEditors.CheckEdit chkTX;
        private DevExpress.XtraEditors.SimpleButton btnOutR;
        private DevExpress.XtraEditors.SimpleButton btnOutL;
        private DevExpress.XtraEditors.SimpleButton btnLED;
        private DevExpress.XtraEditors.SimpleButton btnExlusive;
        private DevExpress.XtraEditors.SimpleButton btnSub;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
