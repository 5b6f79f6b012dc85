/*
 * Shows one numbered output position of an OutputSignal, on either the local or the remote layer,
 * as a clickable cell. The constructor reads that position's state and lists the other antennas
 * and split signals that use the same position on the same layer. Clicks cycle the state and
 * recolour the cell, but only in memory. UpdateOutput writes the state back into the signal, so a
 * caller must invoke it for changes to stick.
 */
using JalviRio.ZalveRex.StationGenius.Client;
using Antenna = JalviRio.ZalveRex.StationGenius.Client.Configuration.Antenna;
using OutputSignal = JalviRio.ZalveRex.StationGenius.Client.Configuration.OutputSignal;
using JalviRio.ZalveRex.StationGenius.Panel.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    public class outputItem : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private System.ComponentModel.IContainer components = null;

        private Configuration Configuration { get { return Forms.dxpMain.Main.Configuration; } }
        public OutputSignal Outputs { get; private set; }
        public int Position { get; private set; }
        public dxpOutputs.OutputLayer Layer { get; private set; }
        /// <summary>
        /// Descriptions of other users of this position, shown in the tooltip and used to grey out
        /// an unused cell.
        /// </summary>
        public List<string> Used { get; set; }

        private OutputState State { get; set; }
           
        public outputItem(OutputSignal outputs, int position, dxpOutputs.OutputLayer layer)
        {
            Outputs = outputs;
            Position = position;
            Layer = layer;
            Used = new List<string>();

            // Only antennas with some local or remote output, other than the signal being edited,
            // are candidates.
            List<Antenna> antennas = Configuration.GetAntennas().Where(it => it.Outputs != outputs && (it.Outputs.HasLocal() || it.Outputs.HasRemote())).ToList();
            // Split signals count only when valid and not the one being edited.
            List<Antenna> splits = Configuration.GetSplits().Where(it => it.Split.Outputs != outputs && it.Split.IsValid).ToList();

            InitializeComponent();
            // Position is 0-based but shown 1-based, so position 0 is labelled 1.
            lblOutput.Text = (position + 1).ToString();

            switch (layer)
            {
                case dxpOutputs.OutputLayer.Local:
                    // The stored value maps to the enum by number: 0 None, 1 Masked, 2 Stated.
                    this.State = (OutputState) Outputs.GetLocal(Position);
                    // An antenna counts as a user when its own value at this position is nonzero.
                    foreach (Antenna antenna in antennas.Where(it => it.Outputs.HasLocal() && it.Outputs.GetLocal(Position) != 0))
                        Used.Add("-  " + antenna.Name + " [" + antenna.Group.BandNames + "]");
                    foreach (Antenna antenna in splits.Where(it => it.Split.Outputs.HasLocal() && it.Split.Outputs.GetLocal(Position) != 0))
                        Used.Add("-  Split signal (" + antenna.Name + " [" + antenna.Group.BandNames + "])"); 
                    break;
                case dxpOutputs.OutputLayer.Remote:
                    // Same as the local case, but reading remote values at this position.
                    this.State = (OutputState) Outputs.GetRemote(Position);
                    foreach (Antenna antenna in antennas.Where(it => it.Outputs.HasRemote() && it.Outputs.GetRemote(Position) != 0))
                        Used.Add("-  " + antenna.Name + " [" + antenna.Group.BandNames + "]");
                    foreach (Antenna antenna in splits.Where(it => it.Split.Outputs.HasRemote() && it.Split.Outputs.GetRemote(Position) != 0))
                        Used.Add("-  Split signal (" + antenna.Name + " [" + antenna.Group.BandNames + "])");   
                    break;
            }

            RefreshState();
        }

        private void RefreshState()
        {
            // Bold marks any state other than None.
            this.lblOutput.Font = new Font(this.lblOutput.Font, this.State==OutputState.None?FontStyle.Regular:FontStyle.Bold);
            // None is Silver when another antenna uses the position and White otherwise, Masked is
            // Crimson and Stated is CadetBlue.
            this.lblOutput.Appearance.BackColor = (this.State==OutputState.None?(Used.Any()?Color.Silver:Color.White): (this.State==OutputState.Masked?Color.Crimson:Color.CadetBlue));
            this.lblOutput.Appearance.ForeColor = (this.State==OutputState.Masked?Color.White:Color.Black);
            // The tooltip is set only when Used has entries.
            if (Used.Any())
            {
                this.lblOutput.ToolTipTitle = "Outputs used by";
                this.lblOutput.ToolTip = string.Join("\n",Used.ToArray());
            }
        }

        public void UpdateOutput()
        {
            switch (Layer)
            {
                case dxpOutputs.OutputLayer.Local:
                    // The enum's number is stored as the byte, the inverse of the cast in the
                    // constructor.
                    Outputs.SetLocal(Position, (byte)State);
                    break;
                case dxpOutputs.OutputLayer.Remote:
                    Outputs.SetRemote(Position, (byte)State);
                    break;
            }
        }

        /// <summary>
        /// Any mouse button steps the state None to Masked to Stated and back to None.
        /// </summary>
        private void lblOutput_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.State==OutputState.Stated)
                this.State = OutputState.None;
            else
                this.State++;
            this.RefreshState();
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
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOutput.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutput.Location = new System.Drawing.Point(0, 0);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(30, 30);
            this.lblOutput.TabIndex = 0;
            this.lblOutput.Text = "NO";
            this.lblOutput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblOutput_MouseDown);
            // 
            // outputItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblOutput);
            this.Name = "outputItem";
            this.Size = new System.Drawing.Size(30, 30);
            this.ResumeLayout(false);
        }

        public enum OutputState
        {
            None,
            Masked,
            Stated,
        }
    }
}
