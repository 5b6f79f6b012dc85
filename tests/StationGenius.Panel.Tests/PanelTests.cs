using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalviRio.ZalveRex.StationGenius.Client;
using JalviRio.ZalveRex.StationGenius.Panel;
using JalviRio.ZalveRex.StationGenius.Panel.Bars;
using JalviRio.ZalveRex.StationGenius.Panel.Classes;
using JalviRio.ZalveRex.StationGenius.Panel.Controls;
using JalviRio.ZalveRex.StationGenius.Panel.Forms;
using Xunit;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;

namespace StationGenius.Panel.Tests
{
    [Collection("Panel")]
    public class PanelTests
    {
        readonly PanelFixture panel;

        public PanelTests(PanelFixture fixture)
        {
            panel = fixture;
        }

        static Set NewSet()
        {
            var set = new Set { Name = "Station A" };
            var g20 = new Group { Bands = Bands.Band_20m | Bands.Band_15m };
            var g40 = new Group { Bands = Bands.Band_40m };
            set.Groups.Add(g20);
            set.Groups.Add(g40);
            var yagi = PanelFixture.AddAntenna(g20, "Yagi", 'A');
            yagi.CmdWinKey = (int)Keys.F5;
            yagi.CmdWinMod = (int)(Keys.Control | Keys.Alt);
            var dipole = PanelFixture.AddAntenna(g20, "Dipole", 'B');
            PanelFixture.AddAntenna(g20, "Vertical", 'C');
            // Two valid subgroup antennas and an invalid one (no key) under the dipole.
            dipole.Antennas.Add(new Antenna { Name = "North", CmdSelect = (byte)'D', Group = g20 });
            dipole.Antennas.Add(new Antenna { Name = "South", CmdSelect = (byte)'E', Group = g20 });
            dipole.Antennas.Add(new Antenna { Name = "Unset", Group = g20 });
            PanelFixture.AddAntenna(g40, "Loop", 'F');
            return set;
        }

        /// <summary>
        /// NewSet as the configuration, the unit on 20m and its windows open; call on the UI thread.
        /// </summary>
        static void OpenNewSetOn20m()
        {
            Program.Configuration.Sets.Clear();
            Program.Configuration.Sets.Add(NewSet());
            Program.Device.ChangeBand(BandSource.Manual, Bands.Band_20m);
            Program.Device.Update();
            Program.RefreshWindows();
        }

        static antennaFormItem[] Buttons(Form window)
        {
            return window.Controls.Cast<Control>().SelectMany(it => it.Controls.Cast<Control>()).SelectMany(it => it.Controls.OfType<antennaFormItem>()).ToArray();
        }

        [Fact]
        public void WindowsFollowTheBandAndButtonsSelectAntennas()
        {
            panel.Invoke(() =>
            {
                OpenNewSetOn20m();
            });

            // The 20m group's window and one more for the dipole's subgroup.
            Assert.Equal(2, Program.Windows.Count);
            var buttons = panel.Invoke(() => Buttons(Program.Windows[0]));
            Assert.Equal(new[] { "Yagi", "Dipole", "Vertical" }, buttons.Select(it => it.label.Text));
            Assert.Equal(new[] { "North", "South" }, panel.Invoke(() => Buttons(Program.Windows[1]).Select(it => it.label.Text).ToArray()));

            // While the unit reports no antenna, the key-less "Unset" is not taken for the selected one.
            panel.Invoke(() => Program.Device.SendKey((char)0));
            panel.WaitFor(() => Program.Device.Status.Antenna == 0);
            Assert.Null(panel.Invoke(() => dxpInfoBar.SelectedAntenna(Program.Configuration.Sets)));
            Assert.False(panel.Invoke(() => new antennaFormItem(Program.Configuration.Sets[0].Groups[0].Antenna.GetAntennas().Single(it => it.Name == "Unset"), Template.Blue).Selected));

            // A click sends the key to the unit, and the next status update marks the button.
            panel.Invoke(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(buttons[1].label, new object[] { EventArgs.Empty }));
            panel.WaitFor(() => buttons[1].Selected && !buttons[0].Selected);
            Assert.Equal((byte)'B', Program.Device.Status.Antenna);

            // A band change at the unit's input, under an automatic source, rebuilds the windows.
            panel.Invoke(() => Program.Device.ChangeBand(BandSource.BCD));
            panel.Unit.Apply("band 40m");
            panel.WaitFor(() => Program.Windows.Count == 1 && Buttons(Program.Windows[0]).Single().Antenna.Name == "Loop");
        }

        [Fact]
        public void HotKeySendsTheAntennasKey()
        {
            panel.Invoke(() =>
            {
                OpenNewSetOn20m();
                // While the editor is open the windows are made but not shown; the next refresh
                // closes them unshown.
                dxpMain.Main = new dxpMain();
                Program.RefreshWindows();
                dxpMain.Main.Dispose();
                dxpMain.Main = null;
                OpenNewSetOn20m();
                // Closed windows no longer listen for hotkeys.
                var listeners = (Delegate)typeof(HotKeyManager).GetField("HotKeyPressed", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.Equal(Program.Windows.Count, listeners.GetInvocationList().Length);
                // A user's close is refused, and the window keeps its hotkey: the keys stay taken.
                var yagi = Program.Configuration.Sets[0].Groups[0].Antenna.Antennas[0];
                Assert.True(yagi.CmdWinHotkey > 0);
                ((Form)Program.Windows[0]).Close();
                Assert.True(Program.Windows[0].Visible);
                Assert.Equal(0, HotKeyManager.RegisterHotKey(Keys.F5, KeyModifiers.Control | KeyModifiers.Alt));
                Program.Device.SendKey((char)0);

                // WM_HOTKEY as Windows posts it: the key in lParam's high word, the modifiers in its low word.
                var window = (NativeWindow)typeof(HotKeyManager).GetField("window", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                var lParam = (IntPtr)((int)Keys.F5 << 16 | (int)(KeyModifiers.Control | KeyModifiers.Alt));
                var message = Message.Create(window.Handle, 0x0312, IntPtr.Zero, lParam);
                typeof(NativeWindow).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { message });
            });
            panel.WaitFor(() => Program.Device.Status.Antenna == (byte)'A');
        }

        [Fact]
        public void BandMenuListsManualBandsFromTheLongestAndSwitchesSource()
        {
            var menu = panel.Invoke(() => panel.BandMenu());
            var items = menu.DropDownItems.Cast<ToolStripItem>().Select(it => it.Text).ToList();
            Assert.Equal(new[] { "160m", "80m", "60m", "40m", "30m", "20m", "17m", "15m", "12m", "10m", "6m" }, items.Skip(items.IndexOf("None") + 2));

            panel.Invoke(() => menu.DropDownItems.Cast<ToolStripItem>().Single(it => it.Text == "Automatic - CAT").PerformClick());
            panel.WaitFor(() => Program.Device.Status.BandSource == BandSource.CAT);
        }

        [Fact]
        public void FlexBandDetectorTakesTheInsideOfABandOnly()
        {
            var info = new FlexRadioInfo();
            Bands band = Bands.Undefined;
            info.OnBandChanged += (ss, ee) => band = (Bands)ss;

            info.Frequency = 14.074;
            Assert.Equal(Bands.Band_20m, band);
            info.Frequency = 13.8;
            Assert.Equal(Bands.Band_None, band);
            info.Frequency = 14.55;
            Assert.Equal(Bands.Band_None, band);
            info.Frequency = 5.3;
            Assert.Equal(Bands.Band_60m, band);
        }
    }
}
