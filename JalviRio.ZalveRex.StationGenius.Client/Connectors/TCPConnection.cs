/*
 * Carries the framed messages over a plain TCP stream by overriding the base class's open, close,
 * read and write hooks. Open connects within Timeout, and Close drops the client so a later Open
 * can start over. Write sends the whole buffer, and Read blocks until exactly the requested byte
 * count has arrived.
 */
namespace JalviRio.ZalveRex.StationGenius.Client.Connectors
{
    using System;
    using System.IO;
    using System.Net.Sockets;

    /// <summary>
    /// The unit over TCP: the framed messages travel as they are on the stream.
    /// </summary>
    public class TCPConnection : FramedConnection
    {
        /// <summary>
        /// The value is in milliseconds. It limits both the connect wait and each single stream
        /// read or write.
        /// </summary>
        const int Timeout = 3000;

        readonly string address;
        readonly int port;
        TcpClient client;
        NetworkStream stream;

        public TCPConnection(string address, int port)
        {
            this.address = address;
            this.port = port;
        }

        protected override void Open()
        {
            client = new TcpClient();
            // Wait returns false on timeout. A refused connection instead surfaces as an exception
            // thrown from Wait.
            if (!client.ConnectAsync(address, port).Wait(Timeout))
                throw new TimeoutException("No answer from " + address + ":" + port + ".");
            // Turning off Nagle batching makes small frames go out at once.
            client.NoDelay = true;
            stream = client.GetStream();
            stream.ReadTimeout = stream.WriteTimeout = Timeout;
        }

        protected override void Close()
        {
            // Close works even when Open never ran, and it clears both fields.
            if (client != null) client.Close();
            client = null;
            stream = null;
        }

        public override uint Write(byte[] data)
        {
            stream.Write(data, 0, data.Length);
            return (uint)data.Length;
        }

        public override byte[] Read(uint length)
        {
            var buffer = new byte[length];
            // NetworkStream.Read may return fewer bytes than asked, so the loop runs until the
            // buffer is full. A result of 0 means the peer closed the connection. A length of 0
            // returns an empty array without reading.
            for (int done = 0, n; done < buffer.Length; done += n)
                if ((n = stream.Read(buffer, done, buffer.Length - done)) == 0)
                    throw new IOException("The unit closed the connection.");
            return buffer;
        }
    }
}
