/*
 * Shows the program's tray icon with its context menu, and listens on a named pipe for one-line
 * messages that it shows as balloon tips. The constructor builds the menu, then starts a
 * background worker that waits for a pipe client, reads one line and passes it on through the
 * worker's progress event. Each time the context menu opens, the band submenu is rebuilt and the
 * enabled states are worked out again from the device's connection state, its band source and the
 * Flex settings. The bar items open or close forms held in Program, and Dispose removes the icon
 * and asks the worker to stop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

using JalviRio.ZalveRex.StationGenius.Client;
using JalviRio.ZalveRex.StationGenius.Panel;
using JalviRio.ZalveRex.StationGenius.Panel.Bars;
using JalviRio.ZalveRex.StationGenius.Panel.Forms;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;

namespace JalviRio.ZalveRex.StationGenius.Panel.Classes
{
  internal class NotifyIcon : IDisposable
  {
    #region Public properties

    /// <summary>
    /// Gets the Windows Forms NotifyIcon instance
    /// </summary>
    public System.Windows.Forms.NotifyIcon Icon { get; private set; }

    #endregion

    #region Persistent subforms and main menu items

    /// <summary>
    /// Static, so one About form is shared by every instance. It is null while no About form is
    /// open, and its FormClosed handler sets it back to null.
    /// </summary>
    internal static dxpAbout AboutForm { get; set; }

    /// <summary>
    /// The bar items set their own Checked state in their click handlers, and RefreshMenuItems sets
    /// their Enabled state.
    /// </summary>
    internal ToolStripMenuItem MenuInfoBar { get; private set; }
    internal ToolStripMenuItem MenuTXBar { get; private set; }
    internal ToolStripMenuItem MenuStationBar { get; private set; }
    /// <summary>
    /// Its drop-down items are thrown away and built again on every opening of the context menu.
    /// </summary>
    private ToolStripMenuItem MenuBandChange { get; set; }

    #endregion

    #region Mutex checker

    /// <summary>
    /// Loops until cancellation is requested, taking one pipe connection per pass.
    /// </summary>
    private BackgroundWorker MutexWorker { get; set; }
    /// <summary>
    /// Kept in a field so that Dispose can close the reader of the current connection.
    /// </summary>
    private StreamReader MutexReader { get; set; }

    #endregion

    #region Constructor and destructor

    internal NotifyIcon()
    {
      // Created hidden so that it doesn't appear before its image and menu are set; it is made
      // visible after CreateItems.
      Icon = new System.Windows.Forms.NotifyIcon
      {
        Visible = false
      };

      Icon.Icon = Resources.logo_signature;

      CreateItems();
      Icon.Visible = true;

      // Must come after CreateItems, because the ContextMenuStrip is only created there.
      Icon.ContextMenuStrip.Opening += ContextMenuStrip_Opening;

      MutexWorker = new BackgroundWorker
      {
        WorkerReportsProgress = true,
        WorkerSupportsCancellation = true
      };

      // Each pass creates a new server stream named "sgpipe", blocks until a client connects,
      // reads one line, reports it and disposes the pipe. CancellationPending is only checked
      // between connections, so a pending wait still blocks until a client connects.
      MutexWorker.DoWork += (ss, ee) =>
      {
        while (!MutexWorker.CancellationPending)
        {
          try
          {
            using (var pipe = new NamedPipeServerStream("sgpipe"))
            using (MutexReader = new StreamReader(pipe))
            {
              pipe.WaitForConnection();
              string text = MutexReader.ReadLine();

              // The percentage is unused; the line that was read travels as UserState.
              MutexWorker.ReportProgress(0, text);
            }
          }
          catch
          {
            // Any failure, for example when the pipe can't be created, waits one second before the
            // next try so that the loop doesn't spin.
            Thread.Sleep(1000);
          }
        }
      };

      MutexWorker.ProgressChanged += (ss, ee) =>
      {
        ShowBalloonTip(ee.UserState.ToString());
      };

      MutexWorker.RunWorkerAsync();
    }

    #endregion

    #region Event handlers

    void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
    {
      RefreshMenuItems();
    }

    #endregion

    #region Context menu functions

    void CreateItems()
    {
      var items = new List<ToolStripItem>();
      // Focuses the configuration form if dxpMain.Main is set; otherwise it creates the form and
      // registers it before showing it, so a second click focuses it instead of opening another.
      items.Add(new ToolStripMenuItem("&Configuration", Resources.ic_action_settings, (ss, ee) =>
      {
        if (dxpMain.Main != null)
        {
          dxpMain.Main.Focus();
        }
        else
        {
          var form = new dxpMain();
          dxpMain.Main = form;

          form.Show();
        }
      }));
      items.Add(MenuInfoBar = new ToolStripMenuItem("Show information bar"));
      items.Add(MenuTXBar = new ToolStripMenuItem("Show TX bar"));
      items.Add(MenuStationBar = new ToolStripMenuItem("Show Station bar"));
      items.Add(MenuBandChange = new ToolStripMenuItem("&Change Band", Resources.ic_action_split));
      items.Add(new ToolStripSeparator());
      items.Add(new ToolStripMenuItem("&About", Resources.logo_signature.ToBitmap(), ShowAboutForm));
      items.Add(new ToolStripMenuItem("&Exit", Resources.ic_action_cancel, (ss, ee) =>
      {
        // The context's ExitThread ends the message loop and raises its ThreadExit, which saves
        // the configuration.
        Application.Exit();
        Program.App.ExitThread();
      }));

      Icon.ContextMenuStrip = new ContextMenuStrip();
      Icon.ContextMenuStrip.Items.AddRange(items.ToArray());

      // Toggles the information bar. The item is unchecked first, so it stays unchecked when no
      // bar exists and the device isn't connected. Closing the bar also stores InfoBarShown as
      // false in the registry.
      MenuInfoBar.Click += (object sender, EventArgs e) =>
      {
        ToolStripMenuItem item = (ToolStripMenuItem)sender;

        item.Checked = false;

        if (Program.InfoBar == null)
        {
          if (Program.Device.State == ConnectionState.Connected)
          {
            Program.InfoBar = new dxpInfoBar();
            Program.InfoBar.Show();

            item.Checked = true;
          }
        }
        else
        {
          Program.Registry.SetValue("InfoBarShown", false);
          Program.InfoBar.Close();
          Program.InfoBar = null;
        }
      };

      // Same toggle as the information bar, using Program.TXBar and the TXBarShown value.
      MenuTXBar.Click += (object sender, EventArgs e) =>
      {
        ToolStripMenuItem item = (ToolStripMenuItem)sender;

        item.Checked = false;

        if (Program.TXBar == null)
        {
          if (Program.Device.State == ConnectionState.Connected)
          {
            Program.TXBar = new dxpTXBar();
            Program.TXBar.Show();

            item.Checked = true;
          }
        }
        else
        {
          Program.Registry.SetValue("TXBarShown", false);
          Program.TXBar.Close();
          Program.TXBar = null;
        }
      };

      // Same toggle, using Program.StationsBar and the StationsBarShown value.
      MenuStationBar.Click += (object sender, EventArgs e) =>
      {
        ToolStripMenuItem item = (ToolStripMenuItem)sender;

        item.Checked = false;

        if (Program.StationsBar == null)
        {
          if (Program.Device.State == ConnectionState.Connected)
          {
            Program.StationsBar = new dxpStationsBar();
            Program.StationsBar.Show();

            item.Checked = true;
          }
        }
        else
        {
          Program.Registry.SetValue("StationsBarShown", false);
          Program.StationsBar.Close();
          Program.StationsBar = null;
        }
      };
    }

    void RefreshMenuItems()
    {
      // The bar items are enabled only while the device is connected and the configuration form is
      // closed.
      MenuInfoBar.Enabled = Program.Device.State == ConnectionState.Connected && dxpMain.Main == null;
      MenuTXBar.Enabled = Program.Device.State == ConnectionState.Connected && dxpMain.Main == null;
      MenuStationBar.Enabled = Program.Device.State == ConnectionState.Connected && dxpMain.Main == null;

      // Collects each Bands value that has an XmlEnum name other than "None"; values without that
      // attribute are skipped.
      List<KeyValuePair<Bands, string>> bands = new List<KeyValuePair<Bands, string>>();

      // The band submenu is rebuilt on every menu opening so that the checks and enabled states
      // follow the device's current status. The old items and their images are disposed.
      foreach (ToolStripItem old in MenuBandChange.DropDownItems.Cast<ToolStripItem>().ToList())
      {
        // Each item gets a new bitmap from ToBitmap, so the old bitmaps are disposed together with
        // their items.
        if (old.Image != null) old.Image.Dispose();
        old.Dispose();
      }
      MenuBandChange.DropDownItems.Clear();

      Bands[] enums = (Bands[])Enum.GetValues(typeof(Bands));

      foreach (var it in enums)
      {
        object[] attributes = typeof(Bands).GetMember(it.ToString())[0].GetCustomAttributes(typeof(XmlEnumAttribute), false);
        if (attributes.Any())
        {
          string name = ((XmlEnumAttribute)attributes[0]).Name;
          if (name != "None") bands.Add(new KeyValuePair<Bands, string>(it, name));
        }
      }

      ToolStripMenuItem item = new ToolStripMenuItem("Automatic - BCD");
      item.Image = Resources.logo_signature.ToBitmap();
      item.Enabled = Program.Device.State == ConnectionState.Connected;
      // Requiring Enabled means no automatic source shows a check while the device is
      // disconnected.
      item.Checked = item.Enabled && Program.Device.Status.BandSource == BandSource.BCD;
      item.Click += (ss, ee) =>
      {
        Program.Device.ChangeBand(BandSource.BCD);
      };

      MenuBandChange.DropDownItems.Add(item);

      item = new ToolStripMenuItem("Automatic - CAT");
      item.Image = Resources.logo_signature.ToBitmap();
      item.Enabled = Program.Device.State == ConnectionState.Connected;
      item.Checked = item.Enabled && Program.Device.Status.BandSource == BandSource.CAT;
      item.Click += (ss, ee) =>
      {
        Program.Device.ChangeBand(BandSource.CAT);
      };

      MenuBandChange.DropDownItems.Add(item);

      item = new ToolStripMenuItem("Automatic - IGM");
      item.Image = Resources.logo_signature.ToBitmap();
      item.Enabled = Program.Device.State == ConnectionState.Connected;
      item.Checked = item.Enabled && Program.Device.Status.BandSource == BandSource.IGM;
      item.Click += (ss, ee) =>
      {
        Program.Device.ChangeBand(BandSource.IGM);
      };

      MenuBandChange.DropDownItems.Add(item);

      // Always enabled. It shows a check only when Flex is available and active, a connector
      // exists whose radio is connected, and the device's band source is Manual, because Flex
      // control runs on the manual source.
      item = new ToolStripMenuItem("Automatic - FlexRadio");
      item.Image = Resources.icon_flex;
      item.Enabled = true;
      item.Checked = Program.Flex.Available && Program.Flex.Active && Program.FlexConnector != null && Program.FlexConnector.RadioConnected && Program.Device.Status.BandSource == BandSource.Manual;
      // If Flex isn't available, the config dialog is shown, and on OK its info is saved and Flex
      // is initialized. Otherwise, if Flex is inactive or the source isn't Manual, Flex is
      // activated, the connector is reset or else created and connected, and the device switches
      // to Manual while keeping its current band. If Flex is already active on Manual, nothing
      // happens.
      item.Click += (ss, ee) =>
      {
        if (!Program.Flex.Available)
        {
          dxpFlex config = new dxpFlex();
          if (config.ShowDialog() == DialogResult.OK)
          {
            config.Info.Update();
            Program.InitializeFlex();
          }
        }
        else if (!Program.Flex.Active || Program.Device.Status.BandSource != BandSource.Manual)
        {
          Program.Flex.Active = true;

          if (Program.FlexConnector != null)
          {
            Program.FlexConnector.ResetInfo(Program.Flex, true);
          }
          else
          {
            Program.FlexConnector = new FlexRadioConnector(Program.Flex);
            Program.FlexConnector.Connect();
          }

          Program.Flex.Update();

          if (Program.Device.Status.BandSource != BandSource.Manual)
            Program.Device.ChangeBand(BandSource.Manual, Program.Device.Status.Band);
        }
      };

      MenuBandChange.DropDownItems.Add(item);

      MenuBandChange.DropDownItems.Add(new ToolStripSeparator());

      item = new ToolStripMenuItem("None");
      item.Tag = Bands.Band_None;
      item.Checked = Bands.Band_None == Program.Device.Status.Band;
      item.Click += (ss, ee) =>
      {
        // When the user declines, nothing changes.
        bool declined = false;

        // Confirmation is asked only when leaving an automatic source or Flex control; plain
        // manual selection switches without a prompt.
        if (Program.Device.Status.BandSource != BandSource.Manual || (Program.Device.Status.BandSource == BandSource.Manual && Program.Flex.Active))
          declined = MessageBox.Show("Confirm switching to manual band selection?", "Band selection", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;

        if (!declined)
        {
          // Flex is turned off and initialized again before the band changes, so it no longer
          // drives the band.
          Program.Flex.Active = false;
          Program.Flex.Update();
          Program.InitializeFlex();

          Program.Device.ChangeBand(BandSource.Manual, Bands.Band_None);
        }
      };

      MenuBandChange.DropDownItems.Add(item);
      MenuBandChange.DropDownItems.Add(new ToolStripSeparator());

      // Sorts by the number in each name, largest first: "160m" becomes "160 ", which int.Parse
      // accepts because trailing white space is allowed, so 160m, 80m and 10m are listed in that
      // order. Every name kept here must therefore be digits followed by m.
      bands = bands.OrderByDescending(it => int.Parse(it.Value.Replace('m', ' '))).ToList();

      foreach (var band in bands)
      {
        item = new ToolStripMenuItem(band.Value);
        item.Tag = band.Key;
        item.Checked = band.Key == Program.Device.Status.Band;
        // Each handler captures its own band, because a foreach variable is new on each pass.
        item.Click += (ss, ee) =>
        {
          bool declined = false;

          // Unlike the None item, an automatic source only prompts while the device is connected.
          if ((Program.Device.State == ConnectionState.Connected && Program.Device.Status.BandSource != BandSource.Manual) || (Program.Device.Status.BandSource == BandSource.Manual && Program.Flex.Active))
            declined = MessageBox.Show("Confirm switching to manual band selection?", "Band selection", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;

          if (!declined)
          {
            Program.Flex.Active = false;
            Program.Flex.Update();
            Program.InitializeFlex();

            Program.Device.ChangeBand(BandSource.Manual, band.Key);
          }
        };

        MenuBandChange.DropDownItems.Add(item);
      }
    }

    /// <summary>
    /// Keeps a single About form: a click while one is open only focuses it.
    /// </summary>
    void ShowAboutForm(object sender, EventArgs e)
    {
      if (AboutForm != null)
      {
        AboutForm.Focus();
        return;
      }

      AboutForm = new dxpAbout();
      AboutForm.FormClosed += (ss, ee) =>
      {
        AboutForm = null;
      };

      AboutForm.Show();
    }

    #endregion

    #region Other public functions

    /// <summary>
    /// Shows the text for 5000 ms with the Info icon; every overload uses the same fixed title.
    /// </summary>
    internal void ShowBalloonTip(string text)
    {
      ShowBalloonTip(5000, text);
    }

    internal void ShowBalloonTip(int timeout, string text)
    {
      ShowBalloonTip(timeout, text, ToolTipIcon.Info);
    }

    internal void ShowBalloonTip(int timeout, string text, ToolTipIcon icon)
    {
      Icon.ShowBalloonTip(timeout, "Station Genius Panel", text, icon);
    }

    #endregion

    #region IDisposable implementation

    /// <summary>
    /// CancelAsync only sets the cancellation flag, so the worker stops after its current
    /// connection ends. Any error while closing the reader is ignored.
    /// </summary>
    public void Dispose()
    {
      Icon.Dispose();

      try
      {
        MutexWorker.CancelAsync();
        MutexReader.Close();
      }
      catch
      {
      }
    }

    #endregion
  }
}
