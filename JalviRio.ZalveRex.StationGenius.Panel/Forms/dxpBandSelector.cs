/*
 * Builds a dialog with one CheckEdit for each Bands value except Undefined, in rows of PerRow
 * boxes, then moves the OK and Cancel buttons below the last row and fits the form around them.
 * Checks maps each box to its band, and SelectedBands reads it on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using JalviRio.ZalveRex.StationGenius.Client;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    /// <summary>
    /// One check for each band, the given ones checked. SelectedBands combines the checked ones.
    /// </summary>
    public partial class dxpBandSelector : XtraForm
    {
        private const int PerRow = 3;

        public Set Set { get; private set; }
        public Group Group { get; private set; }

        private Dictionary<CheckEdit, Bands> Checks { get; set; }

        public Bands SelectedBands
        {
            get
            {
                // With no box checked, the result stays Undefined.
                Bands bands = Bands.Undefined;
                foreach (var check in Checks.Where(it => it.Key.Checked)) bands |= check.Value;
                return bands;
            }
        }

        public dxpBandSelector(Set set, Group group, Bands bands)
        {
            Set = set;
            Group = group;
            Checks = new Dictionary<CheckEdit, Bands>();
            InitializeComponent();
            Icon = Resources.logo_signature;

            int i = 0;
            foreach (Bands band in Enum.GetValues(typeof(Bands)))
            {
                if (band == Bands.Undefined) continue;

                // Column is i % PerRow and row is i / PerRow, so the fifth box (i = 4) lands at
                // Left 82, Top 36.
                var check = new CheckEdit() { Left = 12 + (i % PerRow) * 70, Top = 12 + (i / PerRow) * 24, Width = 66 };
                check.Properties.Caption = BandName(band);
                // A box is checked only when every bit of its band is in the given mask.
                check.Checked = (bands & band) == band;
                Checks.Add(check, band);
                Controls.Add(check);
                i++;
            }

            // The row count rounds up: seven boxes give (7 + 2) / 3 = 3 rows, so the buttons go to
            // Top 12 + 72 + 8 = 92.
            btnOK.Top = btnCancel.Top = 12 + ((i + PerRow - 1) / PerRow) * 24 + 8;
            ClientSize = new System.Drawing.Size(btnCancel.Right + 12, btnOK.Bottom + 12);
        }
    }
}
