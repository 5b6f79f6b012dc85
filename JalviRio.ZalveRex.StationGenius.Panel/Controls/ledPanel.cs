/*
 * Lays out three LED rows for one antenna, M, X and Y, side by side with five items each. It keeps
 * the selection to one row: when a row reports a pick, every LED in the other two rows is cleared.
 * Values gathers each row's current value keyed by its designator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    public partial class ledPanel : UserControl
    {

        ledRow mRow { get; set; }
        ledRow xRow { get; set; }
        ledRow yRow { get; set; }

        List<ledRow> Rows { get; set; }

        public Dictionary<char, byte> Values
        {
            get
            {
                var ret = new Dictionary<char, byte>();
                // Keys are the row designators, and the three letters are distinct, so Add does
                // not meet a duplicate key.
                foreach (var row in Rows) ret.Add(row.Designator, row.Value);
                return ret;
            }
        }


        public ledPanel(Client.Configuration.Antenna antenna)
        {
            Rows = new List<ledRow>();

            InitializeComponent();

            //create M row
            mRow = new ledRow('M', antenna, 5);
            mRow.RowPicked += new EventHandler(RowPicked);
            this.Controls.Add(mRow);
            //create X row
            xRow = new ledRow('X', antenna, 5);
            xRow.RowPicked += new EventHandler(RowPicked);
            // Both offsets use mRow.Width, e.g. with 100-pixel rows X starts at 120 and Y at 240,
            // leaving 20-pixel gaps.
            xRow.Left = mRow.Width + 20;
            this.Controls.Add(xRow);
            //create Y row
            yRow = new ledRow('Y', antenna, 5);
            yRow.RowPicked += new EventHandler(RowPicked);
            yRow.Left = mRow.Width * 2 + 40;
            this.Controls.Add(yRow);

            //add to row pool
            Rows.Add(mRow);
            Rows.Add(xRow);
            Rows.Add(yRow);

            // The panel ends at the right edge of the Y row and takes that row's height.
            this.Width = yRow.Left + yRow.Width;
            this.Height = yRow.Height;

        }

        /// <summary>
        /// now this row is picked, all other rows in pool should be cleared
        /// </summary>
        private void RowPicked(object sender, EventArgs e)
        {
            var item = (ledRow)sender;
            // The sender is skipped, so the picked row keeps its own selection.
            foreach (var row in Rows.Where(it => it != item))
            {
                foreach (var led in row.Items) led.ClearSelection();
            }
        }
    }

}
