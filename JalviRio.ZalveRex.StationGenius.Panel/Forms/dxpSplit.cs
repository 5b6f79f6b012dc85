/*
 * Edits an antenna's signal split in a small dialog. The constructor builds three LED selectors
 * for M, X and Y over `Split`, and each pick writes the selection flags back into `Split`. The
 * Local and Remote buttons open `dxpOutputs` on the same `Split` for the chosen layer, then
 * recolour themselves. Accept, which closes the dialog with OK, stores `Split` on the antenna, or
 * null when it has no outputs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Panel.Controls;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    public partial class dxpSplit : XtraForm
    {
        public Antenna Antenna { get; set; }
        public SplitSignal Split { get; set; }
        public SplitSignal Restore { get; set; }

        public dxpSplit(Antenna antenna)
        {
            Antenna = antenna;
            Split = Antenna.Split ?? new SplitSignal();
            // Keeps a separate clone of an existing split, taken before any edits.
            if (Antenna.Split != null) Restore = Antenna.Split.Clone();
            InitializeComponent();

            for (int i = 0; i < 3; i++)
            {
                var options = "MXY".ToCharArray();
                var leds = new[] { Split.SplitM, Split.SplitX, Split.SplitY };
                var led = new ledItem(options[i], leds[i]);

                // Each LED sits one LED width plus 10 px to the right of the previous one. With a
                // width of 40, the lefts are 0, 50 and 100, and the panel grows to 140 wide.
                led.Left = i * led.Width + i * 10;
                led.LEDPicked += led_LEDPicked;

                splitLedPanel.Controls.Add(led);
                splitLedPanel.Width = led.Left + led.Width;
                splitLedPanel.Height = led.Height;
            }

            RefreshStyles();
        }

        private void led_LEDPicked(object sender, EventArgs e)
        {
            ledItem item = (ledItem)sender;
            // Clears every other LED, so at most the picked one stays selected.
            splitLedPanel.Controls.OfType<ledItem>().Where(it => it != item).ToList().ForEach(it => it.ClearSelection());

            // Reads the flags by control position, so this depends on the LEDs staying in the M,
            // X, Y order they were added in.
            Split.SplitM = splitLedPanel.Controls.OfType<ledItem>().ToArray()[0].Selected;
            Split.SplitX = splitLedPanel.Controls.OfType<ledItem>().ToArray()[1].Selected;
            Split.SplitY = splitLedPanel.Controls.OfType<ledItem>().ToArray()[2].Selected;
        }

        private void btnLocal_Click(object sender, EventArgs e)
        {
            var form = new dxpOutputs(Split, dxpOutputs.OutputLayer.Local);
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (outputItem panel in form.Outputs) panel.UpdateOutput();
            }

            // Runs after Cancel as well, so the colours always match the current outputs.
            RefreshStyles();
        }

        private void btnRemote_Click(object sender, EventArgs e)
        {
            var form = new dxpOutputs(Split, dxpOutputs.OutputLayer.Remote);
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (outputItem panel in form.Outputs) panel.UpdateOutput();
            }

            RefreshStyles();
        }

        private void RefreshStyles()
        {
            // Green marks a layer that already has outputs; black marks an empty one.
            btnLocal.Appearance.ForeColor = Split.Outputs.HasLocal() ? System.Drawing.Color.Green : System.Drawing.Color.Black;
            btnRemote.Appearance.ForeColor = Split.Outputs.HasRemote() ? System.Drawing.Color.Green : System.Drawing.Color.Black;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // A split with neither local nor remote outputs is removed from the antenna rather
            // than stored empty.
            if (!Split.Outputs.HasLocal() && !Split.Outputs.HasRemote()) Antenna.Split = null; else Antenna.Split = Split;
        }
    }
}
