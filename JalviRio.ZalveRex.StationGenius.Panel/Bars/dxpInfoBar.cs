using System.Collections.Generic;
using System.Linq;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;

namespace JalviRio.ZalveRex.StationGenius.Panel.Bars
{
    /// <summary>
    /// Small top-most bar opened from the tray menu while the unit is connected.
    /// </summary>
    public partial class dxpInfoBar : DevExpress.XtraEditors.XtraForm
    {
        public dxpInfoBar()
        {
            InitializeComponent();
            Top = 0;
            // Program reopens the bar on connect while this is recorded; the menu records it hidden.
            Program.Registry.SetValue("InfoBarShown", true);
            UpdateStatus();
        }

        public void UpdateStatus()
        {
            var status = Program.Device.Status;
            var antenna = SelectedAntenna(Program.Configuration.Sets);
            lblStatus.Text = string.Format("Band: {0}   Source: {1}   Antenna: {2}", status.Band.ToString().Replace("Band_", ""), status.BandSource, antenna != null ? antenna.Name : "-");
        }

        /// <summary>
        /// The antenna whose key the unit reports selected, among the groups on the current band;
        /// null while the unit reports none (key 0).
        /// </summary>
        internal static Antenna SelectedAntenna(IEnumerable<Set> sets)
        {
            var status = Program.Device.Status;
            return sets.SelectMany(it => it.Groups).Where(it => it.Bands.HasFlag(status.Band))
                .SelectMany(it => it.Antenna.GetAntennas()).FirstOrDefault(IsSelected);
        }

        /// <summary>
        /// True when the unit reports a key (not 0) and it is the antenna's select key.
        /// </summary>
        internal static bool IsSelected(Antenna antenna)
        {
            var key = Program.Device.Status.Antenna;
            return key != 0 && key == antenna.CmdSelect;
        }
    }
}
