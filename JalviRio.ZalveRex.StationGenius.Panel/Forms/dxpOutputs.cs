/*
 * Builds a dialog of OutputSignal.Count outputItem cells for one layer, local or remote, of an
 * antenna's or a split signal's outputs. The cells are laid out in rows of eight, and the buttons
 * and form size are fitted around them. Both public constructors pass the OutputSignal and a title
 * name to the private one, and each cell receives the signal, its index and the layer.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Panel.Controls;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    /// <summary>
    /// One output cell for each position of a layer. The cells are written back by the caller,
    /// through outputItem.UpdateOutput, only when the dialog ends with OK.
    /// </summary>
    public partial class dxpOutputs : XtraForm
    {
        public enum OutputLayer
        {
            Local,
            Remote
        }

        private const int PerRow = 8;

        public OutputSignal Signal { get; private set; }
        public OutputLayer Layer { get; private set; }
        public List<outputItem> Outputs { get; private set; }

        public dxpOutputs(Antenna antenna, OutputLayer layer)
            : this(antenna.Outputs, layer, antenna.Name)
        {
        }

        public dxpOutputs(SplitSignal split, OutputLayer layer)
            : this(split.Outputs, layer, "Split signal")
        {
        }

        private dxpOutputs(OutputSignal signal, OutputLayer layer, string name)
        {
            Signal = signal;
            Layer = layer;
            Outputs = new List<outputItem>();
            InitializeComponent();
            Icon = Resources.logo_signature;
            Text = string.Format("{0} - {1} outputs", name, layer == OutputLayer.Local ? "local" : "remote");

            for (int i = 0; i < OutputSignal.Count; i++)
            {
                var item = new outputItem(Signal, i, Layer);
                // Eight cells a row with a 4 px gap.
                item.Left = 12 + (i % PerRow) * (item.Width + 4);
                // Example: cell 9 lands in column 1 of row 1, with Left = 12 + 1 × (Width + 4) and
                // Top = 12 + 1 × (Height + 4).
                item.Top = 12 + (i / PerRow) * (item.Height + 4);
                Outputs.Add(item);
                Controls.Add(item);
            }

            var last = Outputs[Outputs.Count - 1];
            btnOK.Top = btnCancel.Top = last.Bottom + 12;
            // Cancel's right edge meets the right edge of a full row, 12 + 8 × (width + 4) − 4. OK
            // sits 6 px to its left.
            btnCancel.Left = 12 + PerRow * (last.Width + 4) - 4 - btnCancel.Width;
            btnOK.Left = btnCancel.Left - btnOK.Width - 6;
            ClientSize = new System.Drawing.Size(btnCancel.Right + 12, btnOK.Bottom + 12);
        }
    }
}
