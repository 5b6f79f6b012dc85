/*
 * Declares the shared types for working with a device link: connection states and error kinds, a
 * bit-flag set of bands with XML names, band sources, and an interface that connects, raises
 * events and exchanges raw bytes.
 */
namespace JalviRio.ZalveRex.StationGenius.Client {
	using System;

	public enum ConnectionState {
		Disconnected,
		Connecting,
		Connected
	}

	public enum ConnectionError {
		Unknown,
		WriteError,
		ReadError
	}

    /// <summary>
    /// Each band has its own bit, so one value can hold several bands; for example, Band_20m |
    /// Band_40m gives 0x0028. Undefined is zero and Band_None is a separate bit, so the two are
    /// different values.
    /// </summary>
    [Flags]
    public enum Bands
    {
        Undefined = 0x0000,
        /// <summary>
        /// XmlSerializer reads and writes these members by the given names, such as "160m", not by
        /// the member names.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "None")]
        Band_None = 0x0001,
        [System.Xml.Serialization.XmlEnum(Name = "160m")]
        Band_160m = 0x0002,
        [System.Xml.Serialization.XmlEnum(Name = "80m")]
        Band_80m = 0x0004,
        [System.Xml.Serialization.XmlEnum(Name = "40m")]
        Band_40m = 0x0008,
        [System.Xml.Serialization.XmlEnum(Name = "30m")]
        Band_30m = 0x0010,
        [System.Xml.Serialization.XmlEnum(Name = "20m")]
        Band_20m = 0x0020,
        [System.Xml.Serialization.XmlEnum(Name = "17m")]
        Band_17m = 0x0040,
        [System.Xml.Serialization.XmlEnum(Name = "15m")]
        Band_15m = 0x0080,
        [System.Xml.Serialization.XmlEnum(Name = "12m")]
        Band_12m = 0x0100,
        [System.Xml.Serialization.XmlEnum(Name = "10m")]
        Band_10m = 0x0200,
        [System.Xml.Serialization.XmlEnum(Name = "6m")]
        Band_6m = 0x0400,
        /// <summary>
        /// Band_60m uses the highest bit, so the numeric order of the values does not follow the
        /// order of the wavelengths.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "60m")]
        Band_60m = 0x0800
    }

    public enum BandSource
    {
        BCD,
        CAT,
        Manual,
        IGM
    }

	public interface SGConnector {
		ConnectionState State { get; }
		event EventHandler OnConnect;
		event EventHandler OnDisconnect;
		event EventHandler OnError;
		void Connect();
		void Disconnect();

		uint Write(byte[] data);
		byte[] Read(uint length);
		byte[] SendMessage(byte cmd);
		byte[] SendMessage(byte cmd, byte[] data);
		byte[] SendMessage(byte cmd, uint toReceive);
		byte[] SendMessage(byte[] data);
		byte[] SendMessage(byte[] data, uint toReceive);
        byte[] WriteData(Int16 offset, byte[] data);
        byte[] ReadData(Int16 offset);
	}

}
