/*
 * Starts the tray application as a single instance: a second copy finds the named mutex, writes a
 * line to the running copy over a named pipe and exits. The first copy sets up skins, a per-user
 * registry key and an XML configuration file, then builds the device connection and the radio link
 * before running the message loop. A BackgroundWorker polls the device and reports progress codes
 * 0, 1 and 100. The ProgressChanged handler acts on these codes: band changes rebuild the antenna
 * windows, updates refresh the windows and bars, and the configuration check result is shown.
 * Static properties hold the state that these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalviRio.ZalveRex.StationGenius.Client;
using System.ComponentModel;
using System.IO;
using JalviRio.ZalveRex.StationGenius.Client.Connectors;
using Microsoft.Win32;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using JalviRio.ZalveRex.StationGenius.Panel.Forms;
using JalviRio.ZalveRex.StationGenius.Panel.Classes;
using JalviRio.ZalveRex.StationGenius.Panel.Bars;
using System.Threading;
using System.IO.Pipes;

namespace JalviRio.ZalveRex.StationGenius.Panel
{
    static class Program
    {
        internal static System.Threading.Mutex Mutex { get; set; }
        internal static Microsoft.Win32.RegistryKey Registry { get; set; }
        internal static ApplicationContext App { get; set; }
        internal static Classes.NotifyIcon NotifyIcon { get; set; }        
        internal static Configuration Configuration { get; set; }
        internal static string ConfigFile { get; set; }
        /// <summary>
        /// Result of comparing the loaded configuration with the device: null means not checked
        /// yet, true means it matches and false means it differs. It is reset to null on disconnect
        /// and when the worker finishes.
        /// </summary>
        internal static bool? ConfigCheck { get; set; }
        internal static Device Device { get; set; }
        internal static BackgroundWorker Worker { get; set; }
        internal static List<dxpAntennas> Windows { get; set; }
        internal static FlexRadioInfo Flex { get; set; }
        internal static FlexRadioConnector FlexConnector { get; set; }        
        internal static dxpInfoBar InfoBar { get; set; }
        internal static dxpTXBar TXBar { get; set; }
        internal static dxpStationsBar StationsBar { get; set; }

        [STAThread]
        static void Main()
        {
            try
            {
                // OpenExisting throws when no mutex of that name exists, which sends control to
                // the outer catch that creates and owns it; success means another instance is
                // already running.
                Mutex = Mutex.OpenExisting("StationGenius");
                try
                {
                    using (var client = new NamedPipeClientStream("sgpipe"))
                    {
                        // Connect without a timeout waits until the running instance listens on
                        // the pipe; the message box shows while the pipe is open, and the line is
                        // written after it is dismissed.
                        client.Connect();
                        using (var sw = new StreamWriter(client))
                        {
                            MessageBox.Show("Station Genius is already started.\nPlease check system tray to find it.",
                                "Station Genius", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            sw.WriteLine("Station Genius is here");
                        }
                    }
                }
                catch { }
                // This second instance exits whether or not the pipe exchange worked.
                return;
            }
            catch
            {
                // not found, continue;
                Mutex = new Mutex(true, "StationGenius");
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle("Office 2013");
            // CreateSubKey opens the key if it already exists, so values saved by earlier runs are
            // read back here.
            Registry = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\BRATALIN Signature\Station Genius");
            App = new ApplicationContext { Tag = true };
            App.ThreadExit += new EventHandler(App_ThreadExit);
            NotifyIcon = new Classes.NotifyIcon();
            // The file name follows the executable's name, so an executable named Panel.exe reads
            // Panel.xml from this folder under local application data.
            ConfigFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\BRATALIN Signature\Station Genius\" + Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName) + ".xml";
            Configuration = Configuration.Load(ConfigFile);
            Windows = new List<dxpAntennas>();
            // The device is set up before the radio link because the Flex band handler reads
            // Device and its state.
            InitializeDevice();
            InitializeFlex();
            Application.Run(App);
        }

        #region Device    

        internal static void InitializeDevice()
        {
            // A missing value yields 0, which falls through to the default USB branch. The value
            // must be stored as an integer for the cast to succeed.
            var connectionType = (ConnectionType)(int)Registry.GetValue("ConnType", 0);

            switch (connectionType)
            {
                case ConnectionType.TCP:

                    var address = (string)Registry.GetValue("ConnAddress", "");
                    var port = (int)Registry.GetValue("ConnPort", 0);
                    Device = new Device(new TCPConnection(address, port));
                    break;

                default:
                    Device = new Device(new USBConnection());
                    break;
            }

            // Device events only post progress codes, and the work they trigger runs in
            // ProgressChanged. Worker is assigned below, before Device.Open, so it is set by the
            // time any event can fire.
            Device.OnBandChanged += (ss, ee) => { Worker.ReportProgress(0); };
            Device.OnUpdated += (ss, ee) => { Worker.ReportProgress(1); };
            Device.OnStateChanged += (ss, ee) =>
            {
                // On connect, the polling loop starts once, because IsBusy blocks a second start.
                // Bars saved as shown are reopened through their tray menu items. Each reopen is
                // wrapped separately, so one failure does not stop the others.
                if (Device.State == ConnectionState.Connected && !Worker.IsBusy)
                {
                    Worker.RunWorkerAsync();

                    try
                    {
                        if (InfoBar == null && Registry.GetValue("InfoBarShown", "False").ToString() == "True") NotifyIcon.MenuInfoBar.PerformClick();
                    }
                    catch { }

                    try
                    {
                        if (TXBar == null && Registry.GetValue("TXBarShown", "False").ToString() == "True") NotifyIcon.MenuTXBar.PerformClick();
                    }
                    catch { }

                    try
                    {
                        if (StationsBar == null && Registry.GetValue("StationsBarShown", "False").ToString() == "True") NotifyIcon.MenuStationBar.PerformClick();
                    }
                    catch { }
                }
                else if (Device.State == ConnectionState.Disconnected)
                {
                    // Clearing ConfigCheck makes the loop check the configuration again after the
                    // next connect.
                    ConfigCheck = null;
                    // Code 1 refreshes the windows; the bars hidden next are not shown again
                    // because that step requires a connected state.
                    if (Worker.IsBusy) Worker.ReportProgress(1);
                    if (InfoBar != null) InfoBar.Hide();
                    if (TXBar != null) TXBar.Hide();
                }
            };

            Worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            Worker.DoWork += (ss, ee) =>
            {
                // Polls until CancelAsync is called from App_ThreadExit. While the main form is
                // open, the device is neither checked nor updated, but the loop keeps sleeping and
                // cycling.
                while (!Worker.CancellationPending)
                {
                    try
                    {
                        if (dxpMain.Main == null)
                        {
                            // The configuration is checked once per connection. A failing check
                            // waits one second and retries without calling Update.
                            if (!ConfigCheck.HasValue && Device.State == ConnectionState.Connected)
                            {
                                try
                                {
                                    ConfigCheck = Device.CheckXML(Configuration);
                                    Worker.ReportProgress(100);
                                }
                                catch
                                {
                                    Thread.Sleep(1000);
                                    continue;
                                }
                            }

                            Device.Update();
                        }

                        // USB polls roughly every 50 ms and TCP roughly every 150 ms. An exception
                        // in a cycle is swallowed, and the loop continues.
                        System.Threading.Thread.Sleep(Device.Client is USBConnection ? 50 : 150);
                    }
                    catch { }
                }
            };

            Worker.ProgressChanged += (ss, ee) =>
            {
                #region Sync
                // Codes: 0 is a band change, 1 is a status update, and 100 is a configuration
                // check result.
                switch (ee.ProgressPercentage)
                {
                    case 0:
                        // The band name drops its "Band_" prefix, so a value named Band_20m shows
                        // as "20m".
                        NotifyIcon.ShowBalloonTip("Band changed to " + Device.Status.Band.ToString().Replace("Band_", ""));
                        RefreshWindows();
                        break;

                    case 1:
                        foreach (var window in Windows)
                        {
                            window.UpdateStatus();
                        }

                        if (Device.State == ConnectionState.Connected && dxpMain.Main == null)
                        {
                            if (InfoBar != null)
                            {
                                InfoBar.UpdateStatus();
                                if (!InfoBar.Visible) InfoBar.Show();
                            }

                            if (TXBar != null)
                            {
                                TXBar.UpdateStatus();
                                if (!TXBar.Visible) TXBar.Show();
                            }

                            if (StationsBar != null)
                            {
                                StationsBar.UpdateStatus();
                                if (!StationsBar.Visible) StationsBar.Show();
                            }
                        }
                        break;

                    // config check
                    case 100:
                        // A matching configuration needs no message. False shows an error dialog,
                        // and null shows a balloon tip.
                        if (ConfigCheck == true) break;

                        if (ConfigCheck == false)
                        {
                            MessageBox.Show("Your configuration is diferent from one already saved into the device.\n\n" +
                                "In order to start using the device, you must re-upload your configuration or download it from the device.",
                                "Configuration missmatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            NotifyIcon.ShowBalloonTip("No Configuration");
                        }
                        break;
                }
                #endregion
            };

            Worker.RunWorkerCompleted += (ss, ee) =>
            {
                // Runs once cancellation has ended the loop: it closes the device and drops the
                // worker.
                ConfigCheck = null;
                Device.Close();
                Worker = null;
            };

            // Opened last so that every handler and the Worker exist before any state event can
            // fire.
            Device.Open();
        }

        #endregion

        #region Flex

        internal static void InitializeFlex()
        {
            Flex = new FlexRadioInfo();

            try
            {
                // If a read or conversion fails, the fields after it keep their defaults. Update
                // runs either way.
                Flex.Active = Convert.ToBoolean(Registry.GetValue("Flex_Active", false));
                Flex.SerialNumber = Convert.ToString(Registry.GetValue("Flex_SerialNumber", ""));
                Flex.Slice = (int)Registry.GetValue("Flex_Slice", 0);
            }
            catch { }
            finally
            {
                Flex.Update();
            }

            InitializeFlexEvent();
            ConnectFlex();
        }

        private static void InitializeFlexEvent()
        {
            Flex.Dispose();
            // Follows the radio's band only when the link is active, the device is connected and
            // its band source is Manual. The sender carries the new band, and a band equal to the
            // current one is skipped.
            Flex.OnBandChanged += (ss, ee) =>
            {
                if (Flex.Active && Device.State == ConnectionState.Connected && Device.Status.BandSource == BandSource.Manual)
                {
                    var band = (Bands)ss;
                    if (!Device.Status.Band.Equals(band))
                        Device.ChangeBand(BandSource.Manual, band);
                }
            };
        }

        private static void ConnectFlex()
        {
            // Reuses an existing connector with the current settings, or creates and connects a
            // new one. When the link is inactive, an existing connector is disconnected but kept.
            if (Flex.Active)
            {
                if (FlexConnector != null) FlexConnector.ResetInfo(Flex);
                else
                {
                    FlexConnector = new FlexRadioConnector(Flex);
                    FlexConnector.Connect();
                }
            }
            else if (FlexConnector != null)
            {
                FlexConnector.Disconnect(true);
            }
        }

        #endregion

        #region Windows

        public static void RefreshWindows()
        {             
            // All antenna windows are closed and rebuilt for the current band.
            if (Windows.Any())
            {
                foreach (var window in Windows) window.Close();
                Windows.Clear();
            }
            
            // A set qualifies when it is active and has a group that covers the band and holds at
            // least one valid antenna. Bands is a flags value, so a group set for several bands
            // matches each of them.
            foreach (var fset in Configuration.Sets.Where(it => it.Active && it.Groups.Any(itt => itt.Bands.HasFlag(Device.Status.Band) && itt.Antenna.Antennas.Any(ittt => ittt.IsValid)))) 
            {
                foreach (var fgroup in fset.Groups.Where(it=>it.Bands.HasFlag(Device.Status.Band)))
                {
                    // Each matching group gets one window for its top-level antennas plus one per
                    // antenna with valid sub-antennas. For example, a group with two antennas, one
                    // of which has three valid sub-antennas, opens two windows.
                    CreateWindow(fset, fgroup, fgroup.Antenna.Antennas);
                    foreach (var sub in fgroup.Antenna.Antennas.Where(it => it.Antennas.Any(itt => itt.IsValid)).Select(it=>new { Antenna = it, Antennas = it.Antennas.Where(itt=>itt.IsValid) }))
                        CreateWindow(fset, fgroup, sub.Antennas, sub.Antenna);
                }
            }
        }

        private static void CreateWindow(Configuration.Set set, Configuration.Group group, IEnumerable<Configuration.Antenna> antennas, Configuration.Antenna parentAntenna = null)
        {
            // Every window is tracked in Windows, but it is shown only while the main form is not
            // open.
            var win = new dxpAntennas(set.Name);
            win.UpdatePreview(set, group, antennas, parentAntenna);
            Windows.Add(win);

            if (dxpMain.Main == null)
            {
                win.Show();
            }


            
        }

        #endregion

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Unhandled exceptions on the UI thread show their message instead of ending the
            // process.
            MessageBox.Show(e.Exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static void App_ThreadExit(object sender, EventArgs e)
        {            
            // On exit, the tray icon is disposed, polling is asked to stop and the configuration
            // is saved back to the file it was loaded from.
            NotifyIcon.Dispose();
            Worker.CancelAsync();
            Configuration.Save(ConfigFile);
        }
    }
}
