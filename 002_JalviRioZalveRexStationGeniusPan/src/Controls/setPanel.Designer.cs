namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    partial class setPanel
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
            this.grpSet.Text = "Set";
            this.lblName.Text = "Name";
            this.lblName.Location = new System.Drawing.Point(8, 27);
            this.lblName.Name = "lblName";
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.setBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtName.Properties.MaxLength = 16;
            this.txtName.Location = new System.Drawing.Point(42, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(120, 20);
            this.txtName.EditValueChanged += new System.EventHandler(this.txtName_EditValueChanged);
            this.chkActive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.setBindingSource, "Active", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkActive.Properties.Caption = "Active";
            this.chkActive.Location = new System.Drawing.Point(170, 24);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(60, 20);
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            this.lblSize.Text = "Size";
            this.lblSize.Location = new System.Drawing.Point(236, 27);
            this.lblSize.Name = "lblSize";
            this.spnSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.setBindingSource, "Size", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spnSize.Properties.Increment = 0.1M;
            this.spnSize.Properties.IsFloatValue = true;
            this.spnSize.Properties.MaxValue = 2M;
            this.spnSize.Properties.MinValue = 0.5M;
            this.spnSize.Location = new System.Drawing.Point(264, 24);
            this.spnSize.Name = "spnSize";
            this.spnSize.Size = new System.Drawing.Size(55, 20);
            this.spnSize.EditValueChanged += new System.EventHandler(this.spnSize_EditValueChanged);
            this.lblHeader.Text = "Header";
            this.lblHeader.Location = new System.Drawing.Point(328, 27);
            this.lblHeader.Name = "lblHeader";
            this.cmbHeader.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.setBindingSource, "Header", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbHeader.Properties.Items.AddRange(new object[] {
            "Top",
            "Bottom",
            "Left",
            "Right"});
            this.cmbHeader.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHeader.Location = new System.Drawing.Point(370, 24);
            this.cmbHeader.Name = "cmbHeader";
            this.cmbHeader.Size = new System.Drawing.Size(70, 20);
            this.cmbHeader.SelectedIndexChanged += new System.EventHandler(this.cmbHeader_SelectedIndexChanged);
            this.lblOrientation.Text = "Orientation";
            this.lblOrientation.Location = new System.Drawing.Point(450, 27);
            this.lblOrientation.Name = "lblOrientation";
            this.cmbOrientation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.setBindingSource, "Orientation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbOrientation.Properties.Items.AddRange(new object[] {
            "Vertical",
            "Horizontal"});
            this.cmbOrientation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrientation.Location = new System.Drawing.Point(512, 24);
            this.cmbOrientation.Name = "cmbOrientation";
            this.cmbOrientation.Size = new System.Drawing.Size(80, 20);
            this.cmbOrientation.SelectedIndexChanged += new System.EventHandler(this.cmbOrientation_SelectedIndexChanged);
            this.btnAddGroup.AllowFocus = false;
            this.btnAddGroup.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_plus;
            this.btnAddGroup.Text = "Add group";
            this.btnAddGroup.Location = new System.Drawing.Point(604, 22);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(100, 24);
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            this.btnRemoveGroup.AllowFocus = false;
            this.btnRemoveGroup.Image = global::JalviRio.ZalveRex.StationGenius.Panel.Properties.Resources.icon_minus;
            this.btnRemoveGroup.Text = "Remove group";
            this.btnRemoveGroup.Location = new System.Drawing.Point(710, 22);
            this.btnRemoveGroup.Name = "btnRemoveGroup";
            this.btnRemoveGroup.Size = new System.Drawing.Size(105, 24);
            this.btnRemoveGroup.Click += new System.EventHandler(this.btnRemoveGroup_Click);
            this.setBindingSource.DataSource = typeof(JalviRio.ZalveRex.StationGenius.Client.Configuration.Set);
            this.tabGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGroups.Location = new System.Drawing.Point(0, 52);
            this.tabGroups.Name = "tabGroups";
            this.tabGroups.Size = new System.Drawing.Size(820, 418);
            this.tabGroups.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroups_SelectedPageChanged);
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
