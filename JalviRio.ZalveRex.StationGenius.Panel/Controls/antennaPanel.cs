using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalviRio.ZalveRex.StationGenius.Client;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Panel.Forms;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    /// <summary>
    /// Lists the antennas of one antenna's Antennas: the group's root for a group page, or a
    /// single antenna's subgroup inside dxpSubgroup. One antennaItem a row.
    /// </summary>
    public partial class antennaPanel : XtraUserControl
    {
        /// <summary>
        /// The owning group panel; null for a subgroup.
        /// </summary>
        public groupPanel Panel { get; private set; }
        public Set Set { get; private set; }
        public Group Group { get; private set; }
        public Antenna Antenna { get; private set; }
        public Template Template { get; private set; }

        public List<antennaItem> Items { get { return pnlItems.Controls.OfType<antennaItem>().ToList(); } }

        public antennaPanel(groupPanel panel)
        {
            Panel = panel;
            Initialize(panel.Set, panel.Group.Antenna, Template.Templates[panel.Group.Template]);
        }

        public antennaPanel(Set set, Antenna antenna, Template template)
        {
            Initialize(set, antenna, template);
        }

        private void Initialize(Set set, Antenna antenna, Template template)
        {
            Set = set;
            Antenna = antenna;
            Group = antenna.Group;
            Template = template;
            InitializeComponent();

            // Only a subgroup can split its signal.
            btnSplit.Visible = Panel == null;

            foreach (var it in Antenna.Antennas) AddItem(it);
            RefreshButtons();
        }

        private antennaItem AddItem(Antenna antenna)
        {
            var item = new antennaItem(this, antenna, Template, Panel != null);
            pnlItems.Controls.Add(item);
            return item;
        }

        public void RemoveAntennaItem(antennaItem item)
        {
            Antenna.Antennas.Remove(item.Antenna);
            pnlItems.Controls.Remove(item);
            item.Dispose();

            RefreshButtons();
            RefreshPreview();
        }

        public void SetTemplate(Template template)
        {
            Template = template;
            foreach (var item in Items) item.SetTemplate(template);
        }

        private void RefreshButtons()
        {
            // A split needs at least two antennas in the subgroup.
            btnSplit.Enabled = Antenna.Antennas.Count > 1;
            btnSplit.ForeColor = Antenna.Split != null ? System.Drawing.Color.Green : System.Drawing.Color.Black;
        }

        private void RefreshPreview()
        {
            if (Panel != null)
                Panel.Page.GroupChanged();
            else if (dxpMain.Main != null)
                dxpMain.Main.Preview.UpdatePreview(null, null, Antenna.Antennas, Antenna);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new antenna belongs to the group of the listed antenna, also inside a subgroup.
            var antenna = new Antenna() { Name = "Antenna " + (Antenna.Antennas.Count + 1), Group = Group };
            Antenna.Antennas.Add(antenna);
            pnlItems.ScrollControlIntoView(AddItem(antenna));

            RefreshButtons();
            RefreshPreview();
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            var form = new dxpSplit(Antenna);
            // The split is edited in place, so a cancelled dialog puts the saved copy back.
            if (form.ShowDialog() != DialogResult.OK && form.Restore != null)
                Antenna.Split = form.Restore;

            RefreshButtons();
        }
    }
}
