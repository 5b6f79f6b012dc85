using DevExpress.XtraEditors;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Panel.Controls;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    /// <summary>
    /// Picks the antenna's LED in the M, X or Y row. The caller reads Panel.Values on OK.
    /// </summary>
    public partial class dxpLed : XtraForm
    {
        public Antenna Antenna { get; private set; }
        public ledPanel Panel { get; private set; }

        public dxpLed(Antenna antenna)
        {
            Antenna = antenna;
            InitializeComponent();
            Icon = Resources.logo_signature;
            Text = string.Format("{0} LED", Antenna.Name);

            Panel = new ledPanel(Antenna) { Left = 12, Top = 12 };
            Controls.Add(Panel);

            // The buttons sit under the panel and the window follows the panel's size.
            btnOK.Top = btnCancel.Top = Panel.Bottom + 12;
            btnCancel.Left = Panel.Right - btnCancel.Width;
            btnOK.Left = btnCancel.Left - btnOK.Width - 6;
            ClientSize = new System.Drawing.Size(Panel.Right + 12, btnOK.Bottom + 12);
        }
    }
}
