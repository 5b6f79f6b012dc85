namespace JalviRio.ZalveRex.StationGenius.Client
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using JalviRio.ZalveRex.StationGenius.Client.Connectors;

    /// <summary>
    /// Stored in the registry as the DWORD ConnType.
    /// </summary>
    public enum ConnectionType
    {
        USB,
        TCP
    }

    public class DeviceStatus
    {
        public Bands Band { get; set; }
        public BandSource BandSource { get; set; }
        /// <summary>
        /// Key (CmdSelect) of the selected antenna, 0 when none is.
        /// </summary>
        public byte Antenna { get; set; }
        public bool TX { get; set; }
    }

    /// <summary>
    /// The unit behind a connector. While the connector is disconnected, ChangeBand, SendKey,
    /// CheckXML, UploadXML and DownloadXML throw InvalidOperationException; Update does nothing.
    /// </summary>
    public class Device
    {
        const int RetryInterval = 1000;
        const int MemorySize = 32768;

        readonly object sync = new object(), stateSync = new object();
        readonly ManualResetEvent closing = new ManualResetEvent(false);
        SynchronizationContext context;
        ConnectionState reported;
        Thread retry;

        public Device(SGConnector client)
        {
            Client = client;
            Status = new DeviceStatus();
            client.OnConnect += (ss, ee) => StateChanged();
            client.OnDisconnect += (ss, ee) => StateChanged();
        }

        public SGConnector Client { get; private set; }
        public ConnectionState State { get { return Client.State; } }
        public DeviceStatus Status { get; private set; }

        /// <summary>
        /// Raised on the thread that called Open when it has a SynchronizationContext.
        /// </summary>
        public event EventHandler OnStateChanged;
        public event EventHandler OnBandChanged;
        public event EventHandler OnUpdated;

        /// <summary>
        /// Connects, then retries every second while disconnected, until Close.
        /// </summary>
        public void Open()
        {
            if (retry != null) return;
            context = SynchronizationContext.Current;
            closing.Reset();
            Client.Connect();
            retry = new Thread(() =>
            {
                while (!closing.WaitOne(RetryInterval))
                    if (Client.State == ConnectionState.Disconnected)
                        try { Client.Connect(); } catch { }
            }) { IsBackground = true, Name = "Device retry" };
            retry.Start();
        }

        public void Close()
        {
            if (retry == null) return;
            closing.Set();
            retry.Join();
            retry = null;
            Client.Disconnect();
        }

        /// <summary>
        /// Polls the unit's status: [band source][band, 4 bytes][antenna key][TX].
        /// </summary>
        public void Update()
        {
            if (State != ConnectionState.Connected) return;
            byte[] reply;
            try
            {
                reply = Client.SendMessage(FramedConnection.CmdStatus, 7u);
            }
            catch (IOException)
            {
                // The connector is down and has raised OnDisconnect, so the retry resumes.
                Client.Disconnect();
                return;
            }
            var status = new DeviceStatus { BandSource = (BandSource)reply[0], Band = (Bands)BitConverter.ToInt32(reply, 1), Antenna = reply[5], TX = reply[6] != 0 };
            var changed = status.Band != Status.Band;
            Status = status;
            if (changed) Raise(OnBandChanged);
            Raise(OnUpdated);
        }

        /// <summary>
        /// For BCD, CAT and IGM the unit takes the band from that input.
        /// </summary>
        public void ChangeBand(BandSource source)
        {
            ChangeBand(source, Bands.Undefined);
        }

        /// <summary>
        /// The band applies in Manual; Undefined keeps the current one.
        /// </summary>
        public void ChangeBand(BandSource source, Bands band)
        {
            Require();
            var payload = new byte[5];
            payload[0] = (byte)source;
            BitConverter.GetBytes((int)band).CopyTo(payload, 1);
            Client.SendMessage(FramedConnection.CmdBand, payload);
        }

        public void SendKey(char key)
        {
            Require();
            Client.SendMessage(FramedConnection.CmdKey, new[] { (byte)key });
        }

        // The unit's memory holds the serialized configuration from offset 0: a 4-byte length, then
        // the XML bytes. A length of 0 or beyond the memory means none is stored.

        /// <summary>
        /// True when the unit holds this configuration, false when it holds another, null when none.
        /// </summary>
        public bool? CheckXML(Configuration config)
        {
            var stored = ReadStored();
            if (stored == null) return null;
            return stored.SequenceEqual(Serialize(config));
        }

        public void UploadXML(Configuration config)
        {
            Require();
            var xml = Serialize(config);
            if (xml.Length > MemorySize - 4) throw new InvalidOperationException("The configuration is too large for the unit.");
            var data = new byte[4 + xml.Length];
            BitConverter.GetBytes(xml.Length).CopyTo(data, 0);
            xml.CopyTo(data, 4);
            lock (sync)
            {
                // Last block first, so the length lands only when the rest is written.
                for (int offset = (data.Length - 1) / FramedConnection.BlockSize * FramedConnection.BlockSize; offset >= 0; offset -= FramedConnection.BlockSize)
                    Client.WriteData((short)offset, data.Skip(offset).Take(FramedConnection.BlockSize).ToArray());
            }
        }

        /// <summary>
        /// The configuration stored in the unit, or null when it holds none.
        /// </summary>
        public Configuration DownloadXML()
        {
            var stored = ReadStored();
            if (stored == null) return null;
            using (var stream = new MemoryStream(stored))
                return Configuration.Deserialize(stream);
        }

        byte[] ReadStored()
        {
            Require();
            lock (sync)
            {
                var block = Client.ReadData(0);
                int length = BitConverter.ToInt32(block, 0);
                if (length <= 0 || length > MemorySize - 4) return null;
                var stored = new MemoryStream();
                stored.Write(block, 4, block.Length - 4);
                for (int offset = block.Length; stored.Length < length; offset += block.Length)
                {
                    block = Client.ReadData((short)offset);
                    stored.Write(block, 0, block.Length);
                }
                stored.SetLength(length);
                return stored.ToArray();
            }
        }

        static byte[] Serialize(Configuration config)
        {
            using (var stream = new MemoryStream())
            {
                config.Serialize(stream);
                return stream.ToArray();
            }
        }

        void Require()
        {
            if (State != ConnectionState.Connected) throw new InvalidOperationException("The unit is not connected.");
        }

        void StateChanged()
        {
            lock (stateSync)
            {
                if (Client.State == reported) return;
                reported = Client.State;
            }
            if (context != null) context.Post(it => Raise(OnStateChanged), null);
            else Raise(OnStateChanged);
        }

        void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
