namespace JalviRio.ZalveRex.StationGenius.Client.Connectors
{
    using System;
    using System.IO;

    public class ConnectionErrorEventArgs : EventArgs
    {
        public ConnectionErrorEventArgs(ConnectionError error, Exception exception)
        {
            Error = error;
            Exception = exception;
        }

        public ConnectionError Error { get; private set; }
        public Exception Exception { get; private set; }
    }

    /// <summary>
    /// The unit's framing, written once for every transport. A request is [cmd][len lo][len hi]
    /// followed by len payload bytes; the unit answers with the same framing, echoing cmd, or with
    /// cmd 0xFF when it refuses the request. Each exchange holds a lock, so calls from several
    /// threads never interleave on the transport.
    /// </summary>
    public abstract class FramedConnection : SGConnector
    {
        public const byte CmdStatus = 0x01, CmdBand = 0x02, CmdKey = 0x03, CmdWrite = 0x04, CmdRead = 0x05, Refused = 0xFF;

        /// <summary>
        /// Configuration memory moves in blocks of this many bytes.
        /// </summary>
        public const int BlockSize = 64;

        readonly object sync = new object();

        public ConnectionState State { get; private set; }
        public event EventHandler OnConnect;
        public event EventHandler OnDisconnect;
        public event EventHandler OnError;

        protected abstract void Open();
        protected abstract void Close();
        public abstract uint Write(byte[] data);
        /// <summary>
        /// Returns exactly length bytes, or throws.
        /// </summary>
        public abstract byte[] Read(uint length);

        public void Connect()
        {
            Exception failure = null;
            lock (sync)
            {
                if (State != ConnectionState.Disconnected) return;
                State = ConnectionState.Connecting;
                try
                {
                    Open();
                    State = ConnectionState.Connected;
                }
                catch (Exception ex)
                {
                    Shut();
                    failure = ex;
                }
            }
            if (failure == null) Raise(OnConnect, EventArgs.Empty);
            else Fail(ConnectionError.Unknown, failure);
        }

        public void Disconnect()
        {
            bool was;
            lock (sync) was = Shut();
            if (was) Raise(OnDisconnect, EventArgs.Empty);
        }

        public byte[] SendMessage(byte cmd) { return Exchange(cmd, new byte[0], -1); }
        public byte[] SendMessage(byte cmd, byte[] data) { return Exchange(cmd, data, -1); }
        public byte[] SendMessage(byte cmd, uint toReceive) { return Exchange(cmd, new byte[0], toReceive); }

        /// <summary>
        /// data[0] is the command, the rest its payload.
        /// </summary>
        public byte[] SendMessage(byte[] data) { return Exchange(data[0], Tail(data), -1); }
        public byte[] SendMessage(byte[] data, uint toReceive) { return Exchange(data[0], Tail(data), toReceive); }

        public byte[] WriteData(Int16 offset, byte[] data)
        {
            if (data.Length > BlockSize) throw new ArgumentException("At most " + BlockSize + " bytes a block.");
            var payload = new byte[2 + data.Length];
            payload[0] = (byte)offset;
            payload[1] = (byte)(offset >> 8);
            data.CopyTo(payload, 2);
            return Exchange(CmdWrite, payload, 0);
        }

        public byte[] ReadData(Int16 offset)
        {
            return Exchange(CmdRead, new[] { (byte)offset, (byte)(offset >> 8) }, BlockSize);
        }

        /// <summary>
        /// Sends one request and returns the reply's payload; toReceive, when not negative, is the
        /// payload length the reply must have. A transport failure disconnects and throws
        /// IOException; a refusal or a call while not connected throws InvalidOperationException.
        /// </summary>
        byte[] Exchange(byte cmd, byte[] payload, long toReceive)
        {
            Exception failure = null;
            var stage = ConnectionError.WriteError;
            byte[] head = null, reply = null;
            lock (sync)
            {
                if (State != ConnectionState.Connected) throw new InvalidOperationException("The unit is not connected.");
                try
                {
                    var frame = new byte[3 + payload.Length];
                    frame[0] = cmd;
                    frame[1] = (byte)payload.Length;
                    frame[2] = (byte)(payload.Length >> 8);
                    payload.CopyTo(frame, 3);
                    Write(frame);
                    stage = ConnectionError.ReadError;
                    head = Read(3);
                    reply = Read((uint)(head[1] | head[2] << 8));
                    if (head[0] != cmd && head[0] != Refused || head[0] == cmd && toReceive >= 0 && reply.Length != toReceive)
                        throw new IOException("Unexpected reply to command 0x" + cmd.ToString("X2") + ".");
                }
                catch (Exception ex)
                {
                    Shut();
                    failure = ex;
                }
            }
            if (failure != null)
            {
                Fail(stage, failure);
                throw new IOException("The unit did not answer.", failure);
            }
            if (head[0] == Refused) throw new InvalidOperationException("The unit refused command 0x" + cmd.ToString("X2") + ".");
            return reply;
        }

        /// <summary>
        /// Closes the transport; true when the connection was not already down.
        /// </summary>
        bool Shut()
        {
            try { Close(); } catch { }
            var was = State != ConnectionState.Disconnected;
            State = ConnectionState.Disconnected;
            return was;
        }

        void Fail(ConnectionError error, Exception ex)
        {
            Raise(OnError, new ConnectionErrorEventArgs(error, ex));
            Raise(OnDisconnect, EventArgs.Empty);
        }

        void Raise(EventHandler handler, EventArgs e)
        {
            if (handler != null) handler(this, e);
        }

        static byte[] Tail(byte[] data)
        {
            var tail = new byte[data.Length - 1];
            Array.Copy(data, 1, tail, 0, tail.Length);
            return tail;
        }
    }
}
