/*
 * Tests the client's Device and Configuration against the in-process Unit, which serves its wire
 * protocol on a loopback port. Each test instance gets its own Unit and a Device opened on it over
 * TCPConnection, and Dispose closes both again. The configuration tests share one sample tree: a
 * set, a group on 20m and 40m, a beam with a nested antenna, LEDs and a local output. They check
 * that this tree comes back intact from a file and from a device upload and download. The other
 * tests drive keys, band changes, polling through Update, and losing and finding the unit.
 */
namespace JalviRio.ZalveRex.StationGenius.Client.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using JalviRio.ZalveRex.StationGenius.Client.Connectors;
    using DeviceStandIn;
    using Xunit;

    public class DeviceTests : IDisposable
    {
        readonly Unit unit = new Unit();
        readonly Device device;

        public DeviceTests()
        {
            // Start(0) has the system choose a free loopback port and returns it, so every test
            // talks to its own fresh unit with empty memory.
            device = new Device(new TCPConnection("127.0.0.1", unit.Start(0)));
            device.Open();
        }

        public void Dispose()
        {
            device.Close();
            // Stopping the unit also closes whatever client connection it still holds, which ends
            // its serving thread.
            unit.Stop();
        }

        static Configuration Sample()
        {
            var config = new Configuration();
            var set = new Configuration.Set { Name = "Main" };
            var group = new Configuration.Group { Bands = Bands.Band_20m | Bands.Band_40m };
            // GetLed gives the one-based position of the single set bit: 0x04 is 1 << 2 and reads
            // back as 3, and 0x80 on the nested antenna reads back as 8.
            var beam = new Configuration.Antenna { Name = "Beam", CmdSelect = (byte)'A', mLed = 0x04 };
            // Output 3 is set to 2 here, and AssertSample expects GetLocal(3) to give 2 back.
            beam.Outputs.SetLocal(3, 2);
            // The nested antenna is added to the beam, not to the group, yet AssertSample expects
            // its Group to be this group too.
            beam.Antennas.Add(new Configuration.Antenna { Name = "Beam NE", CmdSelect = (byte)'B', xLed = 0x80 });
            group.Antenna.Antennas.Add(beam);
            group.Antenna.Antennas.Add(new Configuration.Antenna { Name = "Dipole", CmdSelect = (byte)'C' });
            set.Groups.Add(group);
            config.Sets.Add(set);
            return config;
        }

        /// <summary>
        /// The Assert.Same checks on Group show that loading rebuilds back-references from the
        /// nesting, because only the tree itself is written out.
        /// </summary>
        static void AssertSample(Configuration config)
        {
            var group = config.Sets.Single().Groups.Single();
            Assert.Equal(Bands.Band_20m | Bands.Band_40m, group.Bands);
            var beam = group.Antenna.Antennas[0];
            Assert.Equal("Beam NE", beam.Antennas.Single().Name);
            Assert.Equal(2, beam.Outputs.GetLocal(3));
            Assert.Equal(3, beam.GetLed('M'));
            Assert.Same(group, beam.Group);
            Assert.Same(group, beam.Antennas[0].Group);
        }

        [Fact]
        public void SavedConfigurationLoadsWithBandsSubgroupsLedsOutputsAndBackReferences()
        {
            var path = Path.GetTempFileName();
            try
            {
                // The temp file is deleted in the finally, even when the load or an assertion
                // fails.
                Sample().Save(path);
                AssertSample(Configuration.Load(path));
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void GetLedAndGetAntennas()
        {
            var config = Sample();
            // GetAntennas flattens depth-first: the nested "Beam NE" comes right after its parent
            // and before "Dipole".
            Assert.Equal(new[] { "Beam", "Beam NE", "Dipole" }, config.GetAntennas().Select(it => it.Name));
            var nested = config.GetAntennas()[1];
            Assert.Equal(8, nested.GetLed('x'));
            // Beam NE sets only xLed, so for 'M' GetLed gives null rather than a position.
            Assert.Null(nested.GetLed('M'));
        }

        [Fact]
        public void SendKeyAndChangeBandReachTheUnit()
        {
            device.SendKey('B');
            device.ChangeBand(BandSource.Manual, Bands.Band_40m);
            device.Update();
            Assert.Equal((byte)'B', device.Status.Antenna);
            Assert.Equal(BandSource.Manual, device.Status.BandSource);
            Assert.Equal(Bands.Band_40m, device.Status.Band);

            // In Manual the unit keeps the band that ChangeBand set, so an input of 20m still
            // reports 40m. Switching to CAT without a band makes the unit take its input band,
            // which gives 20m.
            unit.Apply("band 20m");
            device.Update();
            Assert.Equal(Bands.Band_40m, device.Status.Band);
            device.ChangeBand(BandSource.CAT);
            device.Update();
            Assert.Equal(BandSource.CAT, device.Status.BandSource);
            Assert.Equal(Bands.Band_20m, device.Status.Band);
        }

        [Fact]
        public void InputBandChangeIsReportedByUpdate()
        {
            int changes = 0;
            // The first Update takes the starting status before the handler is attached, so only
            // the change to 15m is counted.
            device.Update();
            device.OnBandChanged += (ss, ee) => changes++;
            unit.Apply("band 15m");
            unit.Apply("tx on");
            device.Update();
            // A second Update with no new band raises nothing more, and the tx change alone does
            // not count as a band change.
            device.Update();
            Assert.Equal(1, changes);
            Assert.Equal(Bands.Band_15m, device.Status.Band);
            Assert.True(device.Status.TX);
        }

        [Fact]
        public void CheckUploadAndDownloadConfiguration()
        {
            var config = Sample();
            // Before anything has been uploaded, CheckXML gives null rather than false, and
            // DownloadXML gives null. After the upload, the same configuration checks true, and
            // renaming a set makes it false.
            Assert.Null(device.CheckXML(config));
            Assert.Null(device.DownloadXML());
            device.UploadXML(config);
            Assert.True(device.CheckXML(config));
            AssertSample(device.DownloadXML());
            config.Sets[0].Name = "Other";
            Assert.False(device.CheckXML(config));
        }

        [Fact]
        public void UnreachableUnitLeavesDeviceDisconnected()
        {
            // Nothing listens on this port, so Open fails to connect without throwing. Update is
            // also quiet, but SendKey throws InvalidOperationException.
            var lost = new Device(new TCPConnection("127.0.0.1", FreePort()));
            lost.Open();
            Assert.Equal(ConnectionState.Disconnected, lost.State);
            lost.Update();
            Assert.Throws<InvalidOperationException>(() => lost.SendKey('A'));
            lost.Close();
        }

        [Fact]
        public void LostUnitIsReportedAndFoundAgain()
        {
            // A concurrent queue is used because OnStateChanged fires on the retry thread as well
            // as on the test thread.
            var states = new System.Collections.Concurrent.ConcurrentQueue<ConnectionState>();
            var port = FreePort();
            var late = new Device(new TCPConnection("127.0.0.1", port));
            late.OnStateChanged += (ss, ee) => states.Enqueue(late.State);
            // Without a context the events are raised at once, so each sees its own state.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            late.Open();
            // The previous context is restored right after Open, so only this Device is built
            // without one.
            SynchronizationContext.SetSynchronizationContext(context);
            // A second unit starts on the port only after Open has failed, so reaching Connected
            // shows that the Device kept retrying.
            var other = new Unit();
            other.Start(port);
            // The connect is raised on the retry thread; the loss comes after it has been seen.
            Assert.True(SpinWait.SpinUntil(() => states.Count == 1, 5000));
            other.Stop();
            // Stopping the unit closes its end of the connection, and the next Update notices the
            // loss.
            late.Update();
            Assert.Equal(ConnectionState.Disconnected, late.State);
            late.Close();
            // Close after the loss adds no third state change: the queue holds exactly one connect
            // followed by one disconnect.
            Assert.Equal(new[] { ConnectionState.Connected, ConnectionState.Disconnected }, states.ToArray());
        }

        /// <summary>
        /// Binding port 0 lets the system choose a port, which is released again before it is
        /// returned, so nothing is listening on it afterwards.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
