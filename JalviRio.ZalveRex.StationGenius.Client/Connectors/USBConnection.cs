namespace JalviRio.ZalveRex.StationGenius.Client.Connectors
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using HidSharp;

    /// <summary>
    /// The unit over USB HID. Each report is [report id 0][count][count bytes], the bytes being
    /// the same framed stream as over TCP; the rest of a report is padding.
    /// </summary>
    public class USBConnection : FramedConnection
    {
        /// <summary>
        /// The ids the unit is found by: the shared V-USB HID pair, picked for this client. Change
        /// both here if the unit reports other ids.
        /// </summary>
        public const int VendorId = 0x16C0, ProductId = 0x05DF;

        readonly Queue<byte> pending = new Queue<byte>();
        HidStream stream;

        protected override void Open()
        {
            var device = DeviceList.Local.GetHidDeviceOrNull(VendorId, ProductId);
            if (device == null) throw new IOException("No unit found on USB.");
            stream = device.Open();
            stream.ReadTimeout = stream.WriteTimeout = 3000;
            pending.Clear();
        }

        protected override void Close()
        {
            if (stream != null) stream.Dispose();
            stream = null;
        }

        public override uint Write(byte[] data)
        {
            int size = Math.Min(stream.Device.GetMaxOutputReportLength(), 257);
            for (int done = 0, n; done < data.Length; done += n)
            {
                var report = new byte[size];
                n = Math.Min(size - 2, data.Length - done);
                report[1] = (byte)n;
                Array.Copy(data, done, report, 2, n);
                stream.Write(report);
            }
            return (uint)data.Length;
        }

        public override byte[] Read(uint length)
        {
            while (pending.Count < length)
            {
                var report = stream.Read();
                for (int i = 2; i < report.Length && i < 2 + report[1]; i++) pending.Enqueue(report[i]);
            }
            var data = new byte[length];
            for (int i = 0; i < data.Length; i++) data[i] = pending.Dequeue();
            return data;
        }
    }
}
