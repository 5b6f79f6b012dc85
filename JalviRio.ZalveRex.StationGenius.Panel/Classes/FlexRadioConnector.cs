/*
 * Tracks the frequency band of one configured FlexRadio slice. FlexRadioInfo holds the saved radio
 * selection, writes it to Program.Registry, and maps each frequency it is given to a band.
 * FlexRadioConnector sets up the FlexLib API once per process and listens for radios being added.
 * It binds to the radio whose serial matches the info, follows the slice whose index equals
 * Info.Slice, and copies that slice's frequency into the info, which raises OnBandChanged. Connect
 * and Disconnect add and remove these handlers as a pair, and ResetInfo runs Disconnect, then
 * swaps the info, then runs Connect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Flex.Smoothlake.FlexLib;
using JalviRio.ZalveRex.StationGenius.Client;

namespace JalviRio.ZalveRex.StationGenius.Panel.Classes {
    internal class FlexRadioInfo {

        private double frequency;
        /// <summary>
        /// Raised with the new Bands value as the sender and null event args.
        /// </summary>
        internal event EventHandler OnBandChanged;

        /// <summary>
        /// Removes every band-change handler so this info no longer references its listeners.
        /// </summary>
        public void Dispose() {
            OnBandChanged = null;
        }
        public bool Active { get; set; }
        public string SerialNumber { get; set; }
        public int Slice { get; set; }

        public string Model { get; set; }
        public string Nickname { get; set; }
        public string Callsign { get; set; }
        public double Frequency {
            get { return frequency; }
            // Each assignment runs DetectBand, so the event fires even when the band is unchanged.
            set {
                frequency = value;
                DetectBand();
            }
        }
        /// <summary>
        /// True only when a non-null, non-empty serial number is set.
        /// </summary>
        public bool Available { get { return (SerialNumber ?? "") != ""; } }
        /// <summary>
        /// Bounds are exclusive and the ranges do not overlap, so at most one matches. For example,
        /// 14.074 gives Band_20m, while 2.2 or 0 gives Band_None.
        /// </summary>
        void DetectBand() {
            Bands newBand = Bands.Undefined;
            if(frequency > 1.6 && frequency < 2.2) newBand = Bands.Band_160m;
            if(frequency > 3.3 && frequency < 4.0) newBand = Bands.Band_80m;
            if(frequency > 5.0 && frequency < 6.0) newBand = Bands.Band_60m;
            if(frequency > 6.8 && frequency < 7.4) newBand = Bands.Band_40m;
            if(frequency > 9.9 && frequency < 10.35) newBand = Bands.Band_30m;
            if(frequency > 13.8 && frequency < 14.55) newBand = Bands.Band_20m;
            if(frequency > 17.868 && frequency < 18.368) newBand = Bands.Band_17m;
            if(frequency > 20.8 && frequency < 21.65) newBand = Bands.Band_15m;
            if(frequency > 24.69 && frequency < 25.19) newBand = Bands.Band_12m;
            if(frequency > 27.8 && frequency < 29.9) newBand = Bands.Band_10m;
            if(frequency > 49.8 && frequency < 52.2) newBand = Bands.Band_6m;
            if(newBand == Bands.Undefined) newBand = Bands.Band_None;
            if(OnBandChanged != null) OnBandChanged(newBand, null);
        }

        /// <summary>
        /// Saves the selection under the Flex_ registry keys, storing a null serial as an empty
        /// string.
        /// </summary>
        public void Update() {
            Program.Registry.SetValue("Flex_Active", Active);
            Program.Registry.SetValue("Flex_SerialNumber", SerialNumber ?? "");
            Program.Registry.SetValue("Flex_Slice", Slice);
        }
        public override string ToString() {
            return Nickname + " (" + Callsign + "), " + SerialNumber + " (" + Model + ")";
        }


    }
    internal class FlexRadioConnector {
        /// <summary>
        /// Static, so it is shared by every connector and API.Init runs at most once per process.
        /// </summary>
        public static bool Initialized { get; private set; }
        private FlexRadioInfo Info { get; set; }
        private string SerialNumber { get; set; }

        /// <summary>
        /// Whether this instance is subscribed to RadioAdded; this is separate from the radio link
        /// reported by RadioConnected.
        /// </summary>
        private bool Connected { get; set; }
        private Radio Radio { get; set; }
        private Slice Slice { get; set; }

        internal bool RadioConnected { get { return Radio != null && Radio.Connected; } }

        /// <summary>
        /// Connects with no info or serial set; the other constructor does not connect, so Connect
        /// or ResetInfo must follow it.
        /// </summary>
        public FlexRadioConnector() {
            Connect();
        }
        public FlexRadioConnector(FlexRadioInfo info) {
            Info = info;
            SerialNumber = info.SerialNumber;
        }

        public static List<Radio> RadioList { get { return API.RadioList; } }

        public void ResetInfo(FlexRadioInfo info, bool forceDisconnect = false) {
            // Handlers are always removed, but the radio link is closed only when the serial
            // changes or the caller forces it.
            Disconnect(info.SerialNumber != Info.SerialNumber || forceDisconnect);
            Info = info;
            SerialNumber = info.SerialNumber;
            // Raises a band change with Band_None before reconnecting, so listeners drop the old band.
            Info.Frequency = 0;
            Connect();
        }

        public static event EventHandler OnRadioListChanged;
        public void Connect() {
            // Prevents a second subscription to RadioAdded.
            if (Connected) return;
            if (!Initialized) {
                // this has to be called first to initialize the API
                API.Init();
                Initialized = true;
            } else API_RadioAdded(null);
            API.RadioAdded += API_RadioAdded;
            Connected = true;
        }

        /// <summary>
        /// Notifies list listeners on every call, where radio is null for the direct call. It then
        /// binds only when no radio is connected yet and the list holds the configured serial.
        /// </summary>
        void API_RadioAdded(Radio radio) {
            if (OnRadioListChanged != null) OnRadioListChanged(radio, new EventArgs());
            if((Radio != null && Radio.Connected) || !RadioList.Any(it => it.Serial == SerialNumber)) return;
            Radio = RadioList.FirstOrDefault(it => it.Serial == SerialNumber);
            // On a failed connect, Radio goes back to null so a later add can try again.
            if(!Radio.Connected) if(!Radio.Connect()) { Radio = null; return; }
            Radio.PropertyChanged += Radio_PropertyChanged;
            Radio.SliceRemoved += Radio_SliceRemoved;
            Radio.SliceAdded += Radio_SliceAdded;
            // Replays existing slices so a slice that was added before the subscription can still
            // be matched.
            foreach (var it in Radio.SliceList) Radio_SliceAdded(it);
        }

        void Radio_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // When InUseIP becomes empty, only the slice tracking is dropped and the radio
            // handlers stay.
            if(e.PropertyName != "InUseIP" || Radio.InUseIP != "") return;
            if(Slice == null) return;
            Slice.PropertyChanged -= Slice_PropertyChanged;
            Slice = null;
        }

        void Radio_SliceAdded(Slice slice) {
            // Tracks only the first slice whose index matches Info.Slice.
            if(Slice != null || slice.Index != Info.Slice) return;
            Slice = slice;
            Slice.PropertyChanged += Slice_PropertyChanged;
            SetFrequency(Slice.Freq);
        }

        void Radio_SliceRemoved(Slice slice) {
            if(Slice == null || slice.Index != Info.Slice) return;
            if(Slice != null) { Slice.PropertyChanged -= Slice_PropertyChanged; Slice = null; }

        }

        void Slice_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // RadioAck also re-reads Freq, so the frequency is refreshed after the radio
            // acknowledges.
            if(e.PropertyName == "Freq" || e.PropertyName == "RadioAck") { 
                SetFrequency(Slice.Freq);
            }
        }

        void SetFrequency(double frequency) {
            Info.Frequency = frequency;
        }

        /// <summary>
        /// By default also closes the radio link. Slice and Connected are reset even when no radio
        /// was bound.
        /// </summary>
        public void Disconnect(bool disconnectRadio = true) {
            API.RadioAdded -= API_RadioAdded;
            if(Radio != null) {
                Radio.PropertyChanged -= Radio_PropertyChanged;
                Radio.SliceRemoved -= Radio_SliceRemoved;
                Radio.SliceAdded -= Radio_SliceAdded;
                if(disconnectRadio && Radio.Connected) Radio.Disconnect();
                if(Slice != null) Slice.PropertyChanged -= Slice_PropertyChanged;
                Radio = null;
            }
            Slice = null;
            Connected = false;
        }
    }
}
