/*
 * A single antenna row: check boxes and the name editor are data-bound to an Antenna object, and
 * most buttons open a modal dialog whose result is written back into that antenna. After a dialog
 * closes, RefreshStyles repaints every button's text, font and colours from the antenna's current
 * state. Changes that affect the layout also call RefreshPreview, which notifies either the owning
 * group page or the main preview. Deleting the row is left to the owning antennaPanel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using JalviRio.ZalveRex.StationGenius.Panel.Forms;
using JalviRio.ZalveRex.StationGenius.Client;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    /// <summary>
    /// Control lines in antenna panel
    /// </summary>
    public partial class antennaItem : XtraUserControl
    {
        #region variables

        /// <summary>
        /// Owning panel; its Panel, Set, Group and Antenna members supply the preview target and
        /// the subgroup dialog's inputs.
        /// </summary>
        public antennaPanel Panel { get; private set; }
        public Antenna Antenna { get; private set; }
        public Template Template { get; private set; }

        #endregion

        #region constructor

        /// <summary>
        /// subAvailable only controls whether the Subgroup button is visible.
        /// </summary>
        public antennaItem(antennaPanel panel, Antenna antenna, Template template, bool subAvailable = true)
        {
            Panel = panel;
            Antenna = antenna;
            Template = template;

            InitializeComponent();

            // The designer binds to the Antenna type. Switching to this instance makes the bound
            // editors read and write this antenna, so it must follow InitializeComponent.
            antennaBindingSource.DataSource = Antenna;
            // An inactive antenna locks every editor inside panel1. The active check box and the
            // delete button sit outside it and stay usable.
            panel1.Enabled = Antenna.Active;
            btnSub.Visible = subAvailable;

            RefreshStyles();
        }

        #endregion

        #region publics

        /// <summary>
        /// Refreshes styles for all componenets
        /// </summary>
        public void RefreshStyles()
        {
            txtName.BackColor = Template.InputBackColor;
            btnKYB.Font = new Font(btnKYB.Font, FontStyle.Bold);
            // A CmdSelect of 0 means no keyboard key is assigned and is shown in red.
            btnKYB.ForeColor = Antenna.CmdSelect == 0 ? Color.Red : Color.Green;
            // ParseKey returning null falls back to the placeholder text.
            btnKYB.Text = dxpSetKey.ParseKey((Keys)Antenna.CmdSelect, Keys.None) ?? "< not set >";
            // Key and modifier are summed, so only key 0 with modifier 0 counts as unset and gets
            // a regular black label.
            btnPC.Font = new Font(btnPC.Font, Antenna.CmdWinKey + Antenna.CmdWinMod == 0 ? FontStyle.Regular : FontStyle.Bold);
            btnPC.ForeColor = Antenna.CmdWinKey + Antenna.CmdWinMod == 0 ? Color.Black : Color.Green;
            btnPC.Text = dxpSetKey.ParseKey((Keys)Antenna.CmdWinKey, (Keys)Antenna.CmdWinMod) ?? "< not set >";
            btnOutL.Font = new Font(btnOutL.Font, Antenna.Outputs.HasLocal() ? FontStyle.Bold : FontStyle.Regular);
            btnOutL.Appearance.BackColor = !Antenna.Outputs.HasLocal() ? SystemColors.Control : Color.Green;
            btnOutL.Appearance.ForeColor = !Antenna.Outputs.HasLocal() ? Color.Black : Color.White;
            btnOutR.Font = new Font(btnOutR.Font, Antenna.Outputs.HasRemote() ? FontStyle.Bold : FontStyle.Regular);
            btnOutR.Appearance.BackColor = !Antenna.Outputs.HasRemote() ? SystemColors.Control : Color.Green;
            btnOutR.Appearance.ForeColor = !Antenna.Outputs.HasRemote() ? Color.Black : Color.White;
            btnLED.Font = new Font(btnLED.Font, Antenna.mLed + Antenna.xLed + Antenna.yLed == 0 ? FontStyle.Regular : FontStyle.Bold);
            btnLED.ForeColor = Antenna.mLed + Antenna.xLed + Antenna.yLed == 0 ? Color.Black : Color.Green;
            // Letters are checked in the order M, X, Y. With mLed 3 and xLed 5 the label is "M"
            // plus GetLed('M'); X shows only when mLed is not above 0.
            btnLED.Text = Antenna.mLed > 0 ? "M" + Antenna.GetLed('M') : Antenna.xLed > 0 ? "X" + Antenna.GetLed('X') : Antenna.yLed > 0 ? "Y" + Antenna.GetLed('Y') : "-";
            btnExlusive.Font = new Font(btnExlusive.Font, Antenna.ExclusiveFlag > 0 ? FontStyle.Bold : FontStyle.Regular);
            btnExlusive.ForeColor = Antenna.ExclusiveFlag == 0 ? Color.Black : Color.Green;
            // Concatenating with "" turns the numeric flag into its text.
            btnExlusive.Text = Antenna.ExclusiveFlag > 0 ? "" + Antenna.ExclusiveFlag : "-";
            // A null or empty Antennas list both count as having no subgroup.
            btnSub.Font = new Font(btnSub.Font, !(Antenna.Antennas != null && Antenna.Antennas.Count > 0) ? FontStyle.Regular : FontStyle.Bold);
            btnSub.ForeColor = !(Antenna.Antennas != null && Antenna.Antennas.Count > 0) ? Color.Black : Color.Green;
        }

        #endregion

        #region events
        
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the antenna's Active value, which chkActive's OnPropertyChanged binding
            // writes.
            panel1.Enabled = Antenna.Active;

            RefreshPreview();
        }

        /// <summary>
        /// A nested panel has a parent Panel whose page recalculates the group. Otherwise the main
        /// preview is redrawn from the owning panel's antenna list.
        /// </summary>
        private void RefreshPreview()
        {
            // invoke event changed on group
            if (Panel.Panel != null)
                Panel.Panel.Page.GroupChanged();
            else
                dxpMain.Main.Preview.UpdatePreview ( null, null, Panel.Antenna.Antennas, null);
        }

        private void btnKYB_Click(object sender, EventArgs e)
        {
            dxpSetKey frm = new dxpSetKey(Antenna, dxpSetKey.KeyMode.KYB);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // CmdSelect receives the key cast to byte, so only its low 8 bits are kept.
                Antenna.CmdSelect = (byte)frm.Key;

                RefreshStyles();
                RefreshPreview();
            }
            frm.Dispose();
        }

        private void btnPC_Click(object sender, EventArgs e)
        {
            dxpSetKey frm = new dxpSetKey(Antenna, dxpSetKey.KeyMode.PC);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The key and its modifiers are stored separately, which the sum check in
                // RefreshStyles depends on.
                Antenna.CmdWinKey = (int)frm.Key;
                Antenna.CmdWinMod = (int)frm.Modifiers;

                RefreshStyles();
            }
            frm.Dispose();
        }

        private void btnLED_Click(object sender, EventArgs e)
        {
            dxpLed frm = new dxpLed(Antenna);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The LED dialog's values are indexed by the letters M, X and Y, matching GetLed.
                Antenna.mLed = frm.Panel.Values['M'];
                Antenna.xLed = frm.Panel.Values['X'];
                Antenna.yLed = frm.Panel.Values['Y'];
            }

            // Restyling runs even when the dialog is cancelled.
            RefreshStyles();
            frm.Dispose();
        }

        private void btnSub_Click(object sender, EventArgs e)
        {
            // The subgroup dialog gets the template chosen by the group's Template key.
            dxpSubgroup frm = new dxpSubgroup(Panel.Set, Antenna, Template.Templates[Panel.Group.Template]);

            frm.ShowDialog();

            if (Panel.Parent != null) // refresh preview only when control is initialized
                dxpMain.Main.Preview.UpdatePreview(null, null, Panel.Antenna.Antennas, null);

            // Fewer than two sub-antennas clears Split; for example, one left after the dialog
            // sets it to null. A null list leaves Split unchanged.
            if (Antenna.Antennas != null && Antenna.Antennas.Count < 2)
                Antenna.Split = null;

            RefreshStyles();
            frm.Dispose();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Panel.RemoveAntennaItem(this);
        }

        /// <summary>
        /// Styles are reapplied because txtName's background comes from the template.
        /// </summary>
        internal void SetTemplate(Template template)
        {
            Template = template;

            RefreshStyles();
        }

        private void btnOutL_Click(object sender, EventArgs e)
        {
            dxpOutputs frm = new dxpOutputs(Antenna, dxpOutputs.OutputLayer.Local);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Output edits are copied back only on OK, with each item applying its own change.
                foreach (outputItem item in frm.Outputs)
                    item.UpdateOutput();
            }

            RefreshStyles();
            frm.Dispose();
        }

        private void btnOutR_Click(object sender, EventArgs e)
        {
            dxpOutputs frm = new dxpOutputs(Antenna, dxpOutputs.OutputLayer.Remote);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                foreach (outputItem item in frm.Outputs)
                    item.UpdateOutput();
            }

            RefreshStyles();
            frm.Dispose();
        }

        private void btnExlusive_Click(object sender, EventArgs e)
        {
            dxpExclusive frm = new dxpExclusive(Antenna);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Antenna.ExclusiveFlag = frm.ExclusiveFlag;
            }

            RefreshStyles();
            frm.Dispose();
        }

        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            // Each change to the name is written to the antenna and refreshes the preview.
            Antenna.Name = (string)txtName.EditValue;

            RefreshPreview();
        }

        #endregion
    }
}
