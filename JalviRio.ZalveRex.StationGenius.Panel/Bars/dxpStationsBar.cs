using System.Linq;

namespace JalviRio.ZalveRex.StationGenius.Panel.Bars
{
    /// <summary>
    /// Small top-most bar opened from the tray menu while the unit is connected.
    /// </summary>
    public partial class dxpStationsBar : DevExpress.XtraEditors.XtraForm
    {
        public dxpStationsBar()
        {
            InitializeComponent();
            Top = 60;
            // Program reopens the bar on connect while this is recorded; the menu records it hidden.
            Program.Registry.SetValue("StationsBarShown", true);
            UpdateStatus();
        }

        public void UpdateStatus()
        {
            // One entry per active set, with the antenna that the unit has selected in it.
            lblStatus.Text = string.Join("   |   ", Program.Configuration.Sets.Where(it => it.Active).Select(it =>
            {
                var antenna = dxpInfoBar.SelectedAntenna(new[] { it });
                return it.Name + ": " + (antenna != null ? antenna.Name : "-");
            }).ToArray());
        }
    }
}
