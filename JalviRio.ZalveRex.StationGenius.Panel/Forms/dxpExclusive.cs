/*
 * Shows an antenna's exclusive flag in a spin editor, loaded from the antenna in the constructor,
 * and reads it back through ExclusiveFlag.
 */
using DevExpress.XtraEditors;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    /// <summary>
    /// Picks the antenna's exclusive flag, 0 for none. The caller stores it on OK.
    /// </summary>
    public partial class dxpExclusive : XtraForm
    {
        public Antenna Antenna { get; private set; }

        public byte ExclusiveFlag
        {
            // The designer limits the spinner to whole numbers from 0 to 255, so the cast to byte
            // fits.
            get { return (byte)spnFlag.Value; }
            set { spnFlag.Value = value; }
        }

        public dxpExclusive(Antenna antenna)
        {
            Antenna = antenna;
            InitializeComponent();
            Icon = Resources.logo_signature;
            Text = string.Format("{0} exclusive flag", Antenna.Name);
            ExclusiveFlag = Antenna.ExclusiveFlag;
        }
    }
}
