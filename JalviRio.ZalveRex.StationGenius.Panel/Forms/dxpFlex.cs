/*
 * A dialog for choosing a FlexRadio and a slice. It lists the radios in FlexRadioConnector's
 * static RadioList and refreshes on load and whenever the static OnRadioListChanged fires, moving
 * that work onto the UI thread. Each refresh keeps the radio picked by serial number and otherwise
 * falls back to Program.Flex. Info builds the chosen radio from the combo box and the slice
 * spinner. Closing unsubscribes and disconnects the connector this dialog created.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalviRio.ZalveRex.StationGenius.Panel.Classes;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    /// <summary>
    /// Picks a FlexRadio and one of its slices. The list follows the radios FlexRadioConnector finds.
    /// </summary>
    public partial class dxpFlex : XtraForm
    {
        private readonly FlexRadioConnector connector;

        public dxpFlex()
        {
            InitializeComponent();
            Icon = Resources.logo_signature;
            // Only the slice is preset here; RefreshList reselects the radio itself by serial.
            if (Program.Flex != null) spnSlice.EditValue = Program.Flex.Slice;
            // The event is static, so it holds this form until OnFormClosed unsubscribes.
            FlexRadioConnector.OnRadioListChanged += RadioListChanged;
            // A connector without a radio only starts the API and reports list changes.
            connector = new FlexRadioConnector();
            RefreshList();
        }

        /// <summary>
        /// The picked radio and slice (not active), or null while none is picked.
        /// </summary>
        internal FlexRadioInfo Info
        {
            get
            {
                var radio = cmbRadio.SelectedItem as FlexRadioInfo;
                if (radio == null) return null;
                // A fresh object each call, with the spinner's value cast to int as the slice.
                return new FlexRadioInfo { SerialNumber = radio.SerialNumber, Model = radio.Model, Nickname = radio.Nickname, Callsign = radio.Callsign, Slice = (int)spnSlice.Value };
            }
        }

        private void RadioListChanged(object sender, EventArgs e)
        {
            // Raised on the API's thread; before the handle exists, OnLoad refreshes instead.
            if (IsDisposed || !IsHandleCreated) return;
            if (!InvokeRequired) { RefreshList(); return; }
            // The handle can be destroyed between the check and this call; the refresh is then
            // skipped.
            try { BeginInvoke((MethodInvoker)RefreshList); } catch (InvalidOperationException) { }
        }

        internal void RefreshList()
        {
            var picked = cmbRadio.SelectedItem as FlexRadioInfo;
            // Keeps the current pick first, then the serial from Program.Flex, or null.
            string serial = picked != null ? picked.SerialNumber : Program.Flex != null ? Program.Flex.SerialNumber : null;
            // Clearing the items also clears the selection, which is why it was read first.
            cmbRadio.Properties.Items.Clear();
            // ToList copies the list, so the loop runs over a snapshot.
            foreach (var r in FlexRadioConnector.RadioList.ToList())
            {
                var item = new FlexRadioInfo { SerialNumber = r.Serial, Model = r.Model, Nickname = r.Nickname, Callsign = r.Callsign };
                cmbRadio.Properties.Items.Add(item);
                if (r.Serial == serial) cmbRadio.SelectedItem = item;
            }
            // When exactly one radio is found and none matched, it is picked automatically.
            if (cmbRadio.SelectedIndex < 0 && cmbRadio.Properties.Items.Count == 1) cmbRadio.SelectedIndex = 0;
            btnOK.Enabled = cmbRadio.SelectedItem != null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Covers radios found before the handle existed, when RadioListChanged returned early.
            RefreshList();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            FlexRadioConnector.OnRadioListChanged -= RadioListChanged;
            connector.Disconnect(false);
            base.OnFormClosed(e);
        }

        private void cmbRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = cmbRadio.SelectedItem != null;
        }
    }
}
