using System.Drawing;

namespace JalviRio.ZalveRex.StationGenius.Panel.Bars
{
    /// <summary>
    /// Small top-most bar opened from the tray menu while the unit is connected.
    /// </summary>
    public partial class dxpTXBar : DevExpress.XtraEditors.XtraForm
    {
        public dxpTXBar()
        {
            InitializeComponent();
            Top = 30;
            // Program reopens the bar on connect while this is recorded; the menu records it hidden.
            Program.Registry.SetValue("TXBarShown", true);
            UpdateStatus();
        }

        public void UpdateStatus()
        {
            var antenna = dxpInfoBar.SelectedAntenna(Program.Configuration.Sets);
            lblStatus.Text = (Program.Device.Status.TX ? "TX" : "RX") + ": " + (antenna != null ? antenna.Name : "-");
            lblStatus.BackColor = Program.Device.Status.TX ? Color.Red : Color.Green;
        }
    }
}
