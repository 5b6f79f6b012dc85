/*
 * Shows one antenna's subgroup in its own window. An `antennaPanel` built from the given set,
 * antenna and template fills the group box. Each activation keeps the main preview window placed
 * beside the main form, and closing validates pending edits first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Client;
using JalviRio.ZalveRex.StationGenius.Panel.Controls;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    public partial class dxpSubgroup : XtraForm
    {
        public Set Set { get; private set; }
        public Group Group { get; private set; }
        public Antenna Antenna { get; private set; }
        public Template Template { get; private set; }
        public antennaPanel Panel { get; private set; }

        public dxpSubgroup(Set set, Antenna antenna, Template template)
        {
            Antenna = antenna;
            Group = Antenna.Group;
            Set = set;
            Template = template;
            InitializeComponent();
            Icon = Resources.logo_signature;
            Text = string.Format("{0} subgroup", Antenna.Name);
            Panel = new antennaPanel(Set, Antenna, Template) { Dock = DockStyle.Fill };
            grpAntennas.Controls.Add(Panel);
        }

        private void dxpSubgroup_Activated(object sender, EventArgs e)
        {
            // Raises the preview, then raises this form again, so the subgroup ends up on top with
            // the preview directly beneath it.
            dxpMain.Main.Preview.SetPosition(dxpMain.Main);
            this.BringToFront();
            dxpMain.Main.Preview.BringToFront();
            this.BringToFront();
            this.Focus();
        }

        private void dxpSubgroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits values still held in the focused editor and in child controls, so they are
            // not lost when the window closes.
            Validate();
            ValidateChildren();
        }
    }
}
