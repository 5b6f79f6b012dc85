namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    partial class setPanel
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
            this.grpSet = new DevExpress.XtraEditors.GroupControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.lblSize = new DevExpress.XtraEditors.LabelControl();
            this.spnSize = new DevExpress.XtraEditors.SpinEdit();
            this.lblHeader = new DevExpress.XtraEditors.LabelControl();
            this.cmbHeader = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrientation = new DevExpress.XtraEditors.LabelControl();
            this.cmbOrientation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAddGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveGroup = new DevExpress.XtraEditors.SimpleButton();
            this.setBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabGroups = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpSet)).BeginInit();
            this.grpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSet
            // 
            this.grpSet.Controls.Add(this.lblName);
            this.grpSet.Controls.Add(this.txtName);
            this.grpSet.Controls.Add(this.chkActive);
            this.grpSet.Controls.Add(this.lblSize);
            this.grpSet.Controls.Add(this.spnSize);
            this.grpSet.Controls.Add(this.lblHeader);
            this.grpSet.Controls.Add(this.cmbHeader);
            this.grpSet.Controls.Add(this.lblOrientation);
            this.grpSet.Controls.Add(this.cmbOrientation);
            this.grpSet.Controls.Add(this.btnAddGroup);
            this.grpSet.Controls.Add(this.btnRemoveGroup);
            this.grpSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSet.Location = new System.Drawing.Point(0, 0);
            this.grpSet.Name = "grpSet";
            this.grpSet.Size = new System.Drawing.Size(820, 52);
            this.grpSet.TabIndex = 0;
            this.grpSet.Text = "Set";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(8, 27);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.setBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtName.Location = new System.Drawing.Point(42, 24);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 16;
            this.txtName.Size = new System.Drawing.Size(120, 20);
            this.txtName.TabIndex = 1;
            this.txtName.EditValueChanged += new System.EventHandler(this.txtName_EditValueChanged);
            // 
            // chkActive
            // 
            this.chkActive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.setBindingSource, "Active", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkActive.Location = new System.Drawing.Point(170, 24);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "Active";
            this.chkActive.Size = new System.Drawing.Size(60, 20);
            this.chkActive.TabIndex = 2;
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(236, 27);
            this.lblSize.Name = "lblSize";
            this.lblSize.TabIndex = 3;
            this.lblSize.Text = "Size";
            // 
            // spnSize
            // 
            this.spnSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.setBindingSource, "Size", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spnSize.Location = new System.Drawing.Point(264, 24);
            this.spnSize.Name = "spnSize";
            this.spnSize.Properties.Increment = 0.1M;
            this.spnSize.Properties.IsFloatValue = true;
            this.spnSize.Properties.MaxValue = 2M;
            this.spnSize.Properties.MinValue = 0.5M;
            this.spnSize.Size = new System.Drawing.Size(55, 20);
            this.spnSize.TabIndex = 4;
            this.spnSize.EditValueChanged += new System.EventHandler(this.spnSize_EditValueChanged);
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(328, 27);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = "Header";
            // 
            // cmbHeader
            // 
            this.cmbHeader.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.setBindingSource, "Header", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbHeader.Location = new System.Drawing.Point(370, 24);
            this.cmbHeader.Name = "cmbHeader";
            this.cmbHeader.Properties.Items.AddRange(new object[] {
            "Top",
            "Bottom",
            "Left",
            "Right"});
            this.cmbHeader.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHeader.Size = new System.Drawing.Size(70, 20);
            this.cmbHeader.TabIndex = 6;
            this.cmbHeader.SelectedIndexChanged += new System.EventHandler(this.cmbHeader_SelectedIndexChanged);
            // 
            // lblOrientation
            // 
            this.lblOrientation.Location = new System.Drawing.Point(450, 27);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.TabIndex = 7;
            this.lblOrientation.Text = "Orientation";
            // 
            // cmbOrientation
            // 
            this.cmbOrientation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.setBindingSource, "Orientation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbOrientation.Location = new System.Drawing.Point(512, 24);
            this.cmbOrientation.Name = "cmbOrientation";
            this.cmbOrientation.Properties.Items.AddRange(new object[] {
            "Vertical",
            "Horizontal"});
            this.cmbOrientation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrientation.Size = new System.Drawing.Size(80, 20);
            this.cmbOrientation.TabIndex = 8;
            this.cmbOrientation.SelectedIndexChanged += new System.EventHandler(this.cmbOrientation_SelectedIndexChanged);
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.AllowFocus = false;
            this.btnAddGroup.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_plus;
            this.btnAddGroup.Location = new System.Drawing.Point(604, 22);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(100, 24);
            this.btnAddGroup.TabIndex = 9;
            this.btnAddGroup.Text = "Add group";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // btnRemoveGroup
            // 
            this.btnRemoveGroup.AllowFocus = false;
            this.btnRemoveGroup.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_minus;
            this.btnRemoveGroup.Location = new System.Drawing.Point(710, 22);
            this.btnRemoveGroup.Name = "btnRemoveGroup";
            this.btnRemoveGroup.Size = new System.Drawing.Size(105, 24);
            this.btnRemoveGroup.TabIndex = 10;
            this.btnRemoveGroup.Text = "Remove group";
            this.btnRemoveGroup.Click += new System.EventHandler(this.btnRemoveGroup_Click);
            // 
            // setBindingSource
            // 
            this.setBindingSource.DataSource = typeof(JalviRio.ZalveRex.StationGenius.Client.Configuration.Set);
            // 
            // tabGroups
            // 
            this.tabGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGroups.Location = new System.Drawing.Point(0, 52);
            this.tabGroups.Name = "tabGroups";
            this.tabGroups.Size = new System.Drawing.Size(820, 418);
            this.tabGroups.TabIndex = 1;
            this.tabGroups.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroups_SelectedPageChanged);
            // 
            // setPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabGroups);
            this.Controls.Add(this.grpSet);
            this.Name = "setPanel";
            this.Size = new System.Drawing.Size(820, 470);
            ((System.ComponentModel.ISupportInitialize)(this.grpSet)).EndInit();
            this.grpSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.setBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpSet;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.LabelControl lblSize;
        private DevExpress.XtraEditors.SpinEdit spnSize;
        private DevExpress.XtraEditors.LabelControl lblHeader;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHeader;
        private DevExpress.XtraEditors.LabelControl lblOrientation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrientation;
        private DevExpress.XtraEditors.SimpleButton btnAddGroup;
        private DevExpress.XtraEditors.SimpleButton btnRemoveGroup;
        private System.Windows.Forms.BindingSource setBindingSource;
        private DevExpress.XtraTab.XtraTabControl tabGroups;
    }
}
