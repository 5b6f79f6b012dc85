// A stand-in for the antenna-switching unit (a device, not rebuilt): it speaks the unit's wire protocol on a loopback TCP port.
namespace DeviceStandIn
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// Requests and replies are [cmd][len lo][len hi][payload]; a reply echoes cmd, or is 0xFF when
    /// refused. 1 status -> [source][band, 4 bytes][antenna key][tx]; 2 band [source][band, 4 bytes];
    /// 3 key [key]; 4 write [offset, 2 bytes][data]; 5 read [offset, 2 bytes] -> 64 bytes.
    /// Bands are the client's flag values; sources are BCD, CAT, Manual, IGM.
    /// </summary>
    public class Unit
    {
        const int Manual = 2, BlockSize = 64;
        static readonly string[] Sources = { "BCD", "CAT", "Manual", "IGM" };
        // Band names by bit: None is 1 << 0, 160m is 1 << 1, and so on.
        static readonly string[] BandNames = { "None", "160m", "80m", "40m", "30m", "20m", "17m", "15m", "12m", "10m", "6m", "60m" };

        readonly object sync = new object();
        readonly byte[] memory = new byte[32768];
        int source, band = 1, inputBand = 1;
        byte antenna;
        bool tx;
        TcpListener listener;
        TcpClient current;
        bool stopped;

        /// <summary>
        /// Listens on 127.0.0.1 and returns the port (pass 0 for a free one).
        /// </summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "Unit" }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
            lock (sync)
            {
                stopped = true;
                if (current != null) current.Close();
            }
        }

        /// <summary>
        /// One line of the unit's own inputs: "band 20m", "tx on", "tx off".
        /// </summary>
        public void Apply(string line)
        {
            var words = (line ?? "").Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int bit = words.Length == 2 ? Array.IndexOf(BandNames, words[1]) : -1;
            lock (sync)
            {
                if (words.Length == 2 && words[0] == "band" && bit >= 0)
                {
                    inputBand = 1 << bit;
                    if (source != Manual) band = inputBand;
                }
                else if (words.Length == 2 && words[0] == "tx" && (words[1] == "on" || words[1] == "off"))
                    tx = words[1] == "on";
                else
                {
                    Console.WriteLine("unknown input (band <20m...>, tx on, tx off): " + line);
                    return;
                }
            }
            Console.WriteLine("input " + line.Trim());
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    lock (sync)
                    {
                        if (stopped) client.Close();
                        current = client;
                    }
                    Console.WriteLine("client connected");
                    try
                    {
                        using (client)
                        using (var stream = client.GetStream())
                            while (Answer(stream)) { }
                    }
                    catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException) { }
                    Console.WriteLine("client gone");
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException) { }
        }

        bool Answer(Stream stream)
        {
            var head = ReadFully(stream, 3);
            if (head == null) return false;
            var payload = ReadFully(stream, head[1] | head[2] << 8);
            if (payload == null) return false;
            byte[] reply;
            lock (sync)
            {
                try { reply = Handle(head[0], payload); }
                catch (Exception) { reply = null; }
            }
            if (reply == null) Console.WriteLine("refused command 0x" + head[0].ToString("X2"));
            var frame = new byte[3 + (reply ?? new byte[0]).Length];
            frame[0] = reply == null ? (byte)0xFF : head[0];
            frame[1] = (byte)(frame.Length - 3);
            frame[2] = (byte)((frame.Length - 3) >> 8);
            if (reply != null) reply.CopyTo(frame, 3);
            stream.Write(frame, 0, frame.Length);
            return true;
        }

        byte[] Handle(byte cmd, byte[] p)
        {
            int offset = p.Length >= 2 ? (short)(p[0] | p[1] << 8) : -1;
            switch (cmd)
            {
                case 1:
                    Console.WriteLine("status");
                    var status = new byte[7];
                    status[0] = (byte)source;
                    BitConverter.GetBytes(band).CopyTo(status, 1);
                    status[5] = antenna;
                    status[6] = (byte)(tx ? 1 : 0);
                    return status;
                case 2:
                    if (p.Length != 5 || p[0] >= Sources.Length) return null;
                    source = p[0];
                    int value = BitConverter.ToInt32(p, 1);
                    if (source != Manual) band = inputBand;
                    else if (value != 0) band = value;
                    Console.WriteLine("band " + Sources[source] + " " + Name(band));
                    return new byte[0];
                case 3:
                    if (p.Length != 1) return null;
                    antenna = p[0];
                    Console.WriteLine("select key '" + (char)antenna + "'");
                    return new byte[0];
                case 4:
                    if (offset < 0 || p.Length - 2 > BlockSize || offset + p.Length - 2 > memory.Length) return null;
                    Array.Copy(p, 2, memory, offset, p.Length - 2);
                    Console.WriteLine("write 0x{0:X4} {1} bytes", offset, p.Length - 2);
                    return new byte[0];
                case 5:
                    if (p.Length != 2 || offset < 0 || offset + BlockSize > memory.Length) return null;
                    Console.WriteLine("read 0x{0:X4}", offset);
                    var block = new byte[BlockSize];
                    Array.Copy(memory, offset, block, 0, BlockSize);
                    return block;
            }
            return null;
        }

        static string Name(int value)
        {
            for (int bit = 0; bit < BandNames.Length; bit++)
                if (value == 1 << bit) return BandNames[bit];
            return value.ToString();
        }

        static byte[] ReadFully(Stream stream, int length)
        {
            var buffer = new byte[length];
            for (int done = 0, n; done < length; done += n)
                if ((n = stream.Read(buffer, done, length - done)) == 0) return null;
            return buffer;
        }
    }
}
