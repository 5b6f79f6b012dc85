/*
 * Drives band-following end to end. Each test stores a radio pick and activates the FlexRadio band
 * source from the tray menu. It then sends text lines over loopback UDP to API.Port and waits
 * until Program.Device.Status.Band matches the band that the sent frequency falls in. All tests
 * share one static sender socket and the panel fixture.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Flex.Smoothlake.FlexLib;
using JalviRio.ZalveRex.StationGenius.Client;
using JalviRio.ZalveRex.StationGenius.Panel;
using JalviRio.ZalveRex.StationGenius.Panel.Classes;
using JalviRio.ZalveRex.StationGenius.Panel.Forms;
using Xunit;

namespace StationGenius.Panel.Tests
{
    /// <summary>
    /// A radio announced to the FlexLib stand-in over UDP moves the unit's band through
    /// FlexRadioConnector and Program's handler.
    /// </summary>
    [Collection("Panel")]
    public class FlexTests
    {
        /// <summary>
        /// Bound to an ephemeral loopback port; it is the source of every line any test sends.
        /// </summary>
        static readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        readonly PanelFixture f;

        static FlexTests()
        {
            // A free port for the stand-in, taken before API.Init runs (once per process).
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                Environment.SetEnvironmentVariable("FLEXLIB_STANDIN_PORT", ((IPEndPoint)probe.Client.LocalEndPoint).Port.ToString());
        }

        public FlexTests(PanelFixture fixture) { f = fixture; }

        void Send(string line)
        {
            var data = Encoding.UTF8.GetBytes(line);
            udp.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, API.Port));
            // The pause gives the receiver time to act on each datagram before the next, so a
            // radio line is handled before the slice lines that refer to it.
            Thread.Sleep(100);
        }

        /// <summary>
        /// Returns null for a serial never announced, so Find(...).Connected would then throw.
        /// </summary>
        static Radio Find(string serial) { return API.RadioList.FirstOrDefault(r => r.Serial == serial); }

        /// <summary>
        /// Stores the pick as dxpFlex's OK does, then activates it from the tray's band menu.
        /// </summary>
        void Choose(string serial, int slice)
        {
            f.Invoke(() =>
            {
                new FlexRadioInfo { SerialNumber = serial, Slice = slice }.Update();
                Program.InitializeFlex();
                f.BandMenu().DropDownItems.Cast<System.Windows.Forms.ToolStripItem>().Single(it => it.Text == "Automatic - FlexRadio").PerformClick();
            });
            // The click's effect is observed as BandSource reaching Manual; the test only proceeds
            // once that holds.
            f.WaitFor(() => Program.Device.Status.BandSource == BandSource.Manual);
        }

        void Expect(Bands band) { f.WaitFor(() => Program.Device.Status.Band == band); }

        [Fact]
        public void SliceFrequencyMovesBand()
        {
            Choose("F1", 0);
            Send("radio F1 FLEX-6600 Shack Radio K1ABC");
            Send("slice F1 0 14.074");
            Expect(Bands.Band_20m);
            Assert.True(Find("F1").Connected);
            // 8.5 MHz falls in no band, so the status drops to Band_None rather than keeping 20m.
            Send("slice F1 0 8.5");
            Expect(Bands.Band_None);
            Send("slice F1 0 7.074");
            Expect(Bands.Band_40m);

            // dxpFlex lists the radio and offers the stored pick.
            var info = f.Invoke(() => { using (var form = new dxpFlex()) return form.Info; });
            Assert.Equal("F1", info.SerialNumber);
            Assert.Equal("FLEX-6600", info.Model);
            Assert.Equal("Shack Radio", info.Nickname);
            Assert.Equal("K1ABC", info.Callsign);
            Assert.Equal(0, info.Slice);
        }

        [Fact]
        public void OtherSliceIsNotFollowed()
        {
            Choose("F2", 1);
            Send("radio F2 FLEX-6400 Two K2B");
            Send("slice F2 1 21.074");
            Expect(Bands.Band_15m);
            // Slice 0 is not the chosen slice 1, so these frequencies must leave the band at 15m.
            Send("slice F2 0 28.074");
            Send("slice F2 0 3.573");
            // A fixed wait, because there is no change to wait for; the band must still read 15m
            // afterwards.
            Thread.Sleep(500);
            Assert.Equal(Bands.Band_15m, f.Invoke(() => Program.Device.Status.Band));
            Send("slice F2 1 50.313");
            Expect(Bands.Band_6m);
        }

        [Fact]
        public void ResetInfoDropsOldRadio()
        {
            Choose("F3", 0);
            Send("radio F3 FLEX-6300 Old K3C");
            Send("radio F4 FLEX-6700 New K4D");
            Send("slice F3 0 10.136");
            Expect(Bands.Band_30m);
            // Picking another radio while active: InitializeFlex resets the connector to it.
            f.Invoke(() => { new FlexRadioInfo { SerialNumber = "F4", Active = true }.Update(); Program.InitializeFlex(); });
            Assert.False(Find("F3").Connected);
            Assert.True(Find("F4").Connected);
            Send("slice F4 0 18.1");
            Expect(Bands.Band_17m);
            // F3 is now disconnected, so its slice line must not move the band off 17m.
            Send("slice F3 0 1.84");
            Thread.Sleep(500);
            Assert.Equal(Bands.Band_17m, f.Invoke(() => Program.Device.Status.Band));
        }
    }
}
