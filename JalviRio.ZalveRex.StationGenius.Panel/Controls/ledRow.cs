/*
 * Builds a column of selectable LED items for one designator of an antenna, under a label showing
 * that character. The antenna's stored LED number picks the initial item, and a pick clears the
 * rest of the row and raises RowPicked. Value packs the selections into a bit mask.
 */
using Antenna = JalviRio.ZalveRex.StationGenius.Client.Configuration.Antenna;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    public class ledRow : UserControl
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        public event EventHandler RowPicked;

        public char Designator { get; private set; }
        public List<ledItem> Items { get; private set; }

        public byte Value
        {
            get
            {
                // Bit i is set when item i is selected, so items 0 and 2 give 1 | 4 = 5; an item
                // at index 8 or above sets no bit once the result is cast to byte.
                byte value = 0;
                for (int i = 0; i < Items.Count; i++)
                    if (Items[i].Selected)
                        value = (byte)(value | (1 << i));
                return value;    
            }
        }

        public ledRow(char designator, Antenna antenna, int items = 5)
        {
            Designator = designator;
            Items = new List<ledItem>();

            InitializeComponent();

            this.labelControl1.Text = designator.ToString();

            // GetLed gives a 1-based item number, so 3 preselects the item at index 2, and null
            // preselects none.
            int? led = antenna.GetLed(designator);
            for (int i = 0; i < items; i++)
            {
                ledItem it = new ledItem(antenna, designator, i + 1, (led == i + 1));
                // Items sit 5 pixels apart below a 30-pixel band for the label, so with 20-pixel
                // items, item 1 starts at 20 + 5 + 30 = 55.
                it.Top = (i * it.Height) + (i * 5) + 30;
                it.LEDPicked += item_LEDPicked;
                this.Items.Add(it);
                this.Controls.Add(it);
                // Reset on each pass, so the row ends at the bottom of the last item.
                this.Height = it.Top + it.Height;

            }
        }

        private void item_LEDPicked(object sender, EventArgs e)
        {
            ledItem item = (ledItem)sender;
            // Only the picked item keeps its selection, so Value has at most one bit set after a
            // pick.
            foreach (ledItem it in this.Items.Where(it => it != item))
                it.ClearSelection();

            if (RowPicked != null)
                RowPicked(this, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 24);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "M";
            // 
            // ledRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Name = "ledRow";
            this.Size = new System.Drawing.Size(48, 250);
            this.ResumeLayout(false);
        }

    }
}
