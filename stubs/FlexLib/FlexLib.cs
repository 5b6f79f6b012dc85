// Stands in for FlexLib (the FlexRadio API): the radio is a device and is not rebuilt; no package is served.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Flex.Smoothlake.FlexLib
{
    public delegate void RadioAddedEventHandler(Radio radio);
    public delegate void SliceEventHandler(Slice slice);

    /// <summary>
    /// Init() listens on UDP 127.0.0.1:DefaultPort (4992), or on the port in the environment
    /// variable FLEXLIB_STANDIN_PORT, for text lines, one per datagram:
    ///   radio &lt;serial&gt; &lt;model&gt; &lt;nickname&gt; &lt;callsign&gt;   announces a radio (nickname may hold spaces)
    ///   slice &lt;serial&gt; &lt;index&gt; &lt;MHz&gt;   adds the slice, or sets its Freq if known
    ///   slice &lt;serial&gt; &lt;index&gt; remove   removes the slice
    /// Events are raised on the listener thread. Lines sent before Init are lost (a real radio repeats
    /// its discovery broadcast), so a radio announced before then is announced again.
    /// </summary>
    public static class API
    {
        public const int DefaultPort = 4992;
        public const string PortVariable = "FLEXLIB_STANDIN_PORT";
        static UdpClient udp;

        // Replaced, never changed in place, so a reader's copy stays valid.
        public static List<Radio> RadioList { get; private set; } = new List<Radio>();
        public static int Port { get; private set; }
        public static event RadioAddedEventHandler RadioAdded;

        public static void Init()
        {
            if (udp != null) return;
            int port;
            if (!int.TryParse(Environment.GetEnvironmentVariable(PortVariable), out port)) port = DefaultPort;
            try { udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port)); }
            catch (SocketException ex) { Console.Error.WriteLine("FlexLib stand-in: port " + port + ": " + ex.Message); return; }
            Port = port;
            new Thread(Listen) { IsBackground = true, Name = "FlexLib stand-in" }.Start();
        }

        static void Listen()
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                string line;
                try { line = Encoding.UTF8.GetString(udp.Receive(ref from)); }
                catch (SocketException) { continue; }
                catch (ObjectDisposedException) { return; }
                Handle(line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        static void Handle(string[] w)
        {
            if (w.Length < 4) return;
            Radio radio = RadioList.Find(r => r.Serial == w[1]);
            if (w[0] == "radio" && w.Length >= 5)
            {
                bool added = radio == null;
                if (added) radio = new Radio { Serial = w[1] };
                radio.Model = w[2];
                radio.Nickname = string.Join(" ", w, 3, w.Length - 4);
                radio.Callsign = w[w.Length - 1];
                if (!added) return;
                RadioList = new List<Radio>(RadioList) { radio };
                Raise(RadioAdded, radio);
            }
            else if (w[0] == "slice" && radio != null)
            {
                int index;
                double mhz;
                if (!int.TryParse(w[2], out index)) return;
                Slice slice = radio.SliceList.Find(s => s.Index == index);
                if (w[3] == "remove")
                {
                    if (slice == null) return;
                    var list = new List<Slice>(radio.SliceList);
                    list.Remove(slice);
                    radio.SliceList = list;
                    radio.OnSlice(slice, false);
                }
                else if (double.TryParse(w[3], NumberStyles.Float, CultureInfo.InvariantCulture, out mhz))
                {
                    if (slice != null) { slice.SetFreq(mhz); return; }
                    slice = new Slice { Index = index, Freq = mhz };
                    radio.SliceList = new List<Slice>(radio.SliceList) { slice };
                    radio.OnSlice(slice, true);
                }
            }
        }

        /// <summary>
        /// Calls each handler alone, so one that throws neither stops the others nor the listener.
        /// </summary>
        internal static void Raise(Delegate handlers, params object[] args)
        {
            if (handlers == null) return;
            foreach (var d in handlers.GetInvocationList())
            {
                try { d.DynamicInvoke(args); }
                catch (Exception ex) { Console.Error.WriteLine("FlexLib stand-in: handler failed: " + (ex.InnerException ?? ex)); }
            }
        }
    }

    public class Radio : INotifyPropertyChanged
    {
        public string Serial { get; internal set; }
        public string Model { get; internal set; }
        public string Nickname { get; internal set; }
        public string Callsign { get; internal set; }
        public bool Connected { get; private set; }
        public string InUseIP { get; private set; } = "";
        public List<Slice> SliceList { get; internal set; } = new List<Slice>();

        public event PropertyChangedEventHandler PropertyChanged;
        public event SliceEventHandler SliceAdded;
        public event SliceEventHandler SliceRemoved;

        public bool Connect() { Set(true, "127.0.0.1"); return true; }
        public void Disconnect() { Set(false, ""); }

        void Set(bool connected, string ip)
        {
            if (Connected == connected) return;
            Connected = connected;
            InUseIP = ip;
            API.Raise(PropertyChanged, this, new PropertyChangedEventArgs("Connected"));
            API.Raise(PropertyChanged, this, new PropertyChangedEventArgs("InUseIP"));
        }

        internal void OnSlice(Slice slice, bool added) { API.Raise(added ? SliceAdded : SliceRemoved, slice); }
    }

    public class Slice : INotifyPropertyChanged
    {
        public int Index { get; internal set; }
        public double Freq { get; internal set; }
        public event PropertyChangedEventHandler PropertyChanged;

        internal void SetFreq(double mhz)
        {
            Freq = mhz;
            API.Raise(PropertyChanged, this, new PropertyChangedEventArgs("Freq"));
        }
    }
}
