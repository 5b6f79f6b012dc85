using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JalviRio.ZalveRex.StationGenius.Client;
using JalviRio.ZalveRex.StationGenius.Panel;
using JalviRio.ZalveRex.StationGenius.Panel.Forms;
using Xunit;

namespace StationGenius.Panel.Tests
{
    [CollectionDefinition("Panel")]
    public class PanelCollection : ICollectionFixture<PanelFixture> { }

    /// <summary>
    /// Joins the Panel as Program.Main does (registry, tray icon, configuration, the unit and its
    /// poll loop, Flex), on a UI thread of its own, against an in-process device stand-in.
    /// </summary>
    public class PanelFixture : IDisposable
    {
        public DeviceStandIn.Unit Unit { get; } = new DeviceStandIn.Unit();
        public int Port { get; private set; }
        Form host;

        public PanelFixture()
        {
            int port = Port = Unit.Start(0);
            var ready = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                host = new Form();
                host.Handle.ToString();
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Program.Registry = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\StationGenius Tests");
                Program.Registry.SetValue("ConnType", (int)ConnectionType.TCP);
                Program.Registry.SetValue("ConnAddress", "127.0.0.1");
                Program.Registry.SetValue("ConnPort", port);
                Program.Registry.SetValue("Flex_Active", false);
                Program.Registry.SetValue("Flex_SerialNumber", "");
                Program.ConfigFile = Path.Combine(Path.GetTempPath(), "StationGenius.Tests.xml");
                Program.Configuration = new Configuration();
                Program.Windows = new List<dxpAntennas>();
                Program.NotifyIcon = new JalviRio.ZalveRex.StationGenius.Panel.Classes.NotifyIcon();
                Program.InitializeDevice();
                Program.InitializeFlex();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            WaitFor(() => Program.Device.State == ConnectionState.Connected && Program.Worker.IsBusy);
        }

        /// <summary>
        /// Adds an antenna with a keyboard key to the group's root antenna.
        /// </summary>
        public static Configuration.Antenna AddAntenna(Configuration.Group group, string name, char key)
        {
            var antenna = new Configuration.Antenna { Name = name, CmdSelect = (byte)key, Group = group };
            group.Antenna.Antennas.Add(antenna);
            return antenna;
        }

        /// <summary>
        /// Runs the action on the Panel's UI thread.
        /// </summary>
        public void Invoke(Action action)
        {
            host.Invoke(action);
        }

        public T Invoke<T>(Func<T> func)
        {
            return (T)host.Invoke(func);
        }

        /// <summary>
        /// Polls until the condition holds on the UI thread, failing after the timeout.
        /// </summary>
        public void WaitFor(Func<bool> condition, int timeout = 5000)
        {
            var end = DateTime.Now.AddMilliseconds(timeout);
            while (!(host == null ? condition() : Invoke(condition)))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The tray's Change Band menu, rebuilt as its Opening does; call on the UI thread.
        /// </summary>
        public ToolStripMenuItem BandMenu()
        {
            typeof(JalviRio.ZalveRex.StationGenius.Panel.Classes.NotifyIcon).GetMethod("RefreshMenuItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Program.NotifyIcon, null);
            return Program.NotifyIcon.Icon.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(it => it.Text == "&Change Band");
        }

        public void Dispose()
        {
            Unit.Stop();
        }
    }
}
