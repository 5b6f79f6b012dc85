/*
 * Shows one square LED button for picking an antenna's LED number in a row, or a plain designator
 * label. For an antenna, it greys itself out and lists the other users in a tooltip when an
 * antenna sharing a band already uses that number. Otherwise a click toggles the selection, raises
 * LEDPicked and recolors the button.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JalviRio.ZalveRex.StationGenius.Client;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    public partial class ledItem : DevExpress.XtraEditors.XtraUserControl
    {

        Client.Configuration Configuration { get { return Forms.dxpMain.Main.Configuration; } }
        Client.Configuration.Antenna Antenna { get; set; }

        /// <summary>
        /// false when currently visible item is taken (and conflicting) by antenna from  same band group
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// true if currently visible item is selected
        /// </summary>
        public bool Selected { get; private set; }

        public ledItem(Client.Configuration.Antenna antenna, char row, int number, bool selected)
        {
            this.Antenna = antenna;
            InitializeComponent();
            btnLED.Text = number.ToString();

            // Bands is treated as a bit mask, so groups overlap when the AND is non-zero, e.g.
            // 0b0011 & 0b0010 = 2.
            var values = Configuration.GetAntennas().Where(it => it != Antenna && (it.Group.Bands & antenna.Group.Bands) > 0 && it.GetLed(row) == number).Select(it => "- " + it.Name + " [" + it.Group.BandNames + "]").ToList();

            // With no other users the item is enabled; otherwise Enabled keeps its default false
            // and clicks are ignored.
            if (values.Any())
            {
                btnLED.ToolTipTitle = "LED used by";
                btnLED.ToolTip = string.Join("\n", values.ToArray());
            }
            else Enabled = true;

            this.Selected = selected;
            RefreshStyle();
        }

        public ledItem(char designator, bool selected)
        {
            // Designator items skip the conflict lookup and are always clickable.
            Enabled = true;
            InitializeComponent();
            btnLED.Text = designator.ToString();

            this.Selected = selected;
            RefreshStyle();
        }

        public void ClearSelection()
        {
            Selected = false;
            RefreshStyle();
        }

        private void RefreshStyle()
        {
            // Selected takes priority over Enabled: red with white text, else white when free and
            // silver when taken.
            btnLED.Appearance.BackColor = this.Selected ? Color.Red : (Enabled ? Color.White : Color.Silver);
            btnLED.Appearance.ForeColor = this.Selected ? Color.White : Color.Black;
        }

        private void btnLED_MouseDown(object sender, MouseEventArgs e)
        {
            if (Enabled)
            {
                Selected = !Selected;
                // The event is raised after Selected flips but before the colors update, so
                // handlers already see the new state.
                if (LEDPicked != null) LEDPicked(this, new EventArgs());
                RefreshStyle();
            }
        }

        public event EventHandler LEDPicked;
    }
}
