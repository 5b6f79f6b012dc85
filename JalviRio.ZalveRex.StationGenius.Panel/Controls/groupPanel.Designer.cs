namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    partial class groupPanel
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
            this.grpAntennas = new DevExpress.XtraEditors.GroupControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpAntennas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAntennas
            // 
            this.grpAntennas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAntennas.Location = new System.Drawing.Point(3, 53);
            this.grpAntennas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpAntennas.Name = "grpAntennas";
            this.grpAntennas.Size = new System.Drawing.Size(616, 334);
            this.grpAntennas.TabIndex = 2;
            this.grpAntennas.Text = "Antennas / Outputs";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.groupBindingSource, "BandNames", true));
            this.buttonEdit1.Location = new System.Drawing.Point(5, 22);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonEdit1.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEdit1.Size = new System.Drawing.Size(253, 20);
            this.buttonEdit1.TabIndex = 0;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // groupBindingSource
            // 
            this.groupBindingSource.DataSource = typeof(JalviRio.ZalveRex.StationGenius.Client.Configuration.Group);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.checkEdit5);
            this.groupControl2.Controls.Add(this.checkEdit4);
            this.groupControl2.Controls.Add(this.checkEdit3);
            this.groupControl2.Controls.Add(this.checkEdit1);
            this.groupControl2.Controls.Add(this.checkEdit2);
            this.groupControl2.Location = new System.Drawing.Point(269, 3);
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(350, 47);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Color profile";
            // 
            // checkEdit5
            // 
            this.checkEdit5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.groupBindingSource, "Template", true));
            this.checkEdit5.Location = new System.Drawing.Point(280, 18);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.AllowFocused = false;
            this.checkEdit5.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(254)))), ((int)(((byte)(235)))));
            this.checkEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit5.Properties.AutoHeight = false;
            this.checkEdit5.Properties.Caption = "WinTest";
            this.checkEdit5.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.checkEdit5.Properties.FullFocusRect = true;
            this.checkEdit5.Properties.RadioGroupIndex = 1;
            this.checkEdit5.Properties.ValueChecked = 4;
            this.checkEdit5.Size = new System.Drawing.Size(69, 28);
            this.checkEdit5.TabIndex = 6;
            this.checkEdit5.TabStop = false;
            this.checkEdit5.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // checkEdit4
            // 
            this.checkEdit4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.groupBindingSource, "Template", true));
            this.checkEdit4.Location = new System.Drawing.Point(210, 18);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.AllowFocused = false;
            this.checkEdit4.Properties.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.checkEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit4.Properties.AutoHeight = false;
            this.checkEdit4.Properties.Caption = "Green";
            this.checkEdit4.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.checkEdit4.Properties.FullFocusRect = true;
            this.checkEdit4.Properties.RadioGroupIndex = 1;
            this.checkEdit4.Properties.ValueChecked = 3;
            this.checkEdit4.Size = new System.Drawing.Size(70, 28);
            this.checkEdit4.TabIndex = 5;
            this.checkEdit4.TabStop = false;
            this.checkEdit4.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // checkEdit3
            // 
            this.checkEdit3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.groupBindingSource, "Template", true));
            this.checkEdit3.Location = new System.Drawing.Point(140, 18);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.AllowFocused = false;
            this.checkEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
            this.checkEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit3.Properties.AutoHeight = false;
            this.checkEdit3.Properties.Caption = "Yellow";
            this.checkEdit3.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.checkEdit3.Properties.FullFocusRect = true;
            this.checkEdit3.Properties.RadioGroupIndex = 1;
            this.checkEdit3.Properties.ValueChecked = 2;
            this.checkEdit3.Size = new System.Drawing.Size(70, 28);
            this.checkEdit3.TabIndex = 4;
            this.checkEdit3.TabStop = false;
            this.checkEdit3.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.groupBindingSource, "Template", true));
            this.checkEdit1.Location = new System.Drawing.Point(70, 18);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AllowFocused = false;
            this.checkEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.checkEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit1.Properties.AutoHeight = false;
            this.checkEdit1.Properties.Caption = "Silver";
            this.checkEdit1.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.checkEdit1.Properties.FullFocusRect = true;
            this.checkEdit1.Properties.RadioGroupIndex = 1;
            this.checkEdit1.Properties.ValueChecked = 1;
            this.checkEdit1.Size = new System.Drawing.Size(70, 28);
            this.checkEdit1.TabIndex = 3;
            this.checkEdit1.TabStop = false;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.groupBindingSource, "Template", true));
            this.checkEdit2.Location = new System.Drawing.Point(1, 18);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.AllowFocused = false;
            this.checkEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(202)))), ((int)(((byte)(240)))));
            this.checkEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit2.Properties.AutoHeight = false;
            this.checkEdit2.Properties.Caption = "Blue";
            this.checkEdit2.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.checkEdit2.Properties.FullFocusRect = true;
            this.checkEdit2.Properties.RadioGroupIndex = 1;
            this.checkEdit2.Properties.ValueChecked = 0;
            this.checkEdit2.Size = new System.Drawing.Size(69, 28);
            this.checkEdit2.TabIndex = 2;
            this.checkEdit2.TabStop = false;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.buttonEdit1);
            this.groupControl3.Location = new System.Drawing.Point(3, 3);
            this.groupControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(263, 47);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "Band selection";
            // 
            // groupPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.grpAntennas);
            this.Controls.Add(this.groupControl2);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "groupPanel";
            this.Size = new System.Drawing.Size(622, 390);
            ((System.ComponentModel.ISupportInitialize)(this.grpAntennas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpAntennas;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private System.Windows.Forms.BindingSource groupBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
    }
}
