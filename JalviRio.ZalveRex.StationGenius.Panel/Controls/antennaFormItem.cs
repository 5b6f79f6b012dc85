/*
 * Shows one antenna's name on a label and colours it from the template, using the header colours
 * while the unit reports this antenna selected and the button colours otherwise. The status comes
 * from Program.Device. UpdateState recomputes Selected and runs on every Template assignment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalviRio.ZalveRex.StationGenius.Client;
using Antenna = JalviRio.ZalveRex.StationGenius.Client.Configuration.Antenna;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    /// <summary>
    /// One antenna's button in an antenna window. Click is raised with the antenna's select key
    /// as a char sender.
    /// </summary>
    public partial class antennaFormItem : DevExpress.XtraEditors.XtraUserControl
    {
        public Antenna Antenna { get; private set; }

        Template template;
        public Template Template
        {
            get { return template; }
            set { template = value; UpdateState(); }
        }

        /// <summary>
        /// True while the unit reports this antenna selected.
        /// </summary>
        public bool Selected { get; private set; }

        public new event EventHandler Click;

        public antennaFormItem(Antenna antenna, Template template)
        {
            Antenna = antenna;
            InitializeComponent();
            // Assigning the template runs UpdateState, which paints the label, so this has to come
            // after InitializeComponent has created it.
            Template = template;
            RefreshData();
        }

        public void RefreshData()
        {
            label.Text = Antenna.Name;
        }

        public void UpdateState()
        {
            // Without a device or a connection the last status may be stale, so nothing shows as
            // selected then.
            Selected = Program.Device != null && Program.Device.State == ConnectionState.Connected && Bars.dxpInfoBar.IsSelected(Antenna);
            label.BackColor = Selected ? Template.HeaderBackColor : Template.ButtonBackColor;
            label.ForeColor = Selected ? Template.HeaderForeColor : Color.Black;
        }

        private void label_Click(object sender, EventArgs e)
        {
            // The sender is the select key cast to char, which matches the char that
            // Device.SendKey takes, rather than this control.
            if (Click != null) Click((char)Antenna.CmdSelect, e);
        }
    }
}
