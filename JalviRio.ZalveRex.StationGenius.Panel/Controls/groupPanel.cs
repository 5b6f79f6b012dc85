/*
 * Hosts the editor for one antenna group of a set: a band picker, a five-choice color profile and
 * an embedded antennaPanel. The constructor binds the designer's controls to the Group taken from
 * the owning groupPage. Both handlers write back into that Group; the band handler then refreshes
 * the page caption, and the color handler calls Page.GroupChanged.
 */
using System;
using System.Windows.Forms;
using JalviRio.ZalveRex.StationGenius.Client;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    public partial class groupPanel : DevExpress.XtraEditors.XtraUserControl
    {

        Client.Configuration Configuration { get { return Forms.dxpMain.Main.Configuration; } }
        public groupPage Page { get; private set; }


        public Client.Configuration.Set Set { get; private set; }
        public Client.Configuration.Group Group { get; private set; }

        public antennaPanel AntennaPanel { get; private set; }


        public groupPanel(groupPage page)
        {
            this.Page = page;
            this.Set = Page.Set;
            this.Group = Page.Group;
            InitializeComponent();
            // The binding source exists only after InitializeComponent, so its data source is set
            // here; it is the same Group instance, so bound edits go straight into the
            // configuration.
            groupBindingSource.DataSource = Group;

            Page.Text = Group.BandNames;

            this.AntennaPanel = new antennaPanel(this) { Dock = DockStyle.Fill };
            this.grpAntennas.Controls.Add(this.AntennaPanel);
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var form = new Forms.dxpBandSelector(Set, Group, Group.Bands);
            if (form.ShowDialog() == DialogResult.OK)
            {
                var bands = Group.Bands;
                // The new bands are assigned before the key checks run. If any antenna's keyboard
                // key, or its PC key with modifier, is reported unavailable, the loop stops at
                // that first conflict and the old value kept in bands is restored.
                Group.Bands = form.SelectedBands;
                var antennas = Group.Antenna.GetAntennas();
                bool ok = true;
                foreach (var antenna in antennas)
                {
                    //check kyb key
                    var key = (Keys)antenna.CmdSelect;
                    var wkey = (Keys)antenna.CmdWinKey;
                    var wmod = (Keys)antenna.CmdWinMod;
                    if (!Forms.dxpSetKey.IsKeyAvailable(Configuration, key, Keys.None, antenna, Forms.dxpSetKey.KeyMode.KYB) ||
                        !Forms.dxpSetKey.IsKeyAvailable(Configuration, wkey, wmod, antenna, Forms.dxpSetKey.KeyMode.PC))
                    {
                        ok = false;
                        break;
                    }
                }
                if (!ok)
                {
                    MessageBox.Show("This antenna group containt antennas with keyboard/pc key(s) that is already in use!", "Band change", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Group.Bands = bands;
                }

                Page.Text = Group.BandNames;
                // BandNames changed outside the binding, so the editor re-reads it from the data
                // source to show the current names.
                buttonEdit1.DataBindings[0].ReadValue();
            }
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all five color check edits; their ValueChecked values 0 to 4 index
            // Template.Templates, e.g. Green (3) applies Templates[3].
            var chk = (DevExpress.XtraEditors.CheckEdit)sender;
            AntennaPanel.SetTemplate(Client.Template.Templates[(int)chk.Properties.ValueChecked]);
            // Validating the editor pushes ValueChecked into the bound Template property before
            // the page is told the group changed.
            chk.DoValidate();

            Page.GroupChanged();
        }

    }
}
