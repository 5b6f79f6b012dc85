/*
 * Drives the panel's configuration editor on the UI thread of a shared PanelFixture. Edit builds a
 * fresh three-group configuration, installs it as Program.Configuration, opens dxpMain for the
 * test and closes it afterwards. Clicks and mouse presses are simulated by calling Control's
 * protected On… handlers through reflection. Controls are found by walking the whole control tree.
 * Dialogs answers the modal windows from Application.Idle, which keeps firing while a modal window
 * runs its own message loop. The tests cover key clashes, band edits, colour profiles, LED and
 * output pickers, upload and download, the connection choice across a restart, and the text
 * report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalviRio.ZalveRex.StationGenius.Client;
using JalviRio.ZalveRex.StationGenius.Client.Connectors;
using JalviRio.ZalveRex.StationGenius.Panel;
using JalviRio.ZalveRex.StationGenius.Panel.Controls;
using JalviRio.ZalveRex.StationGenius.Panel.Forms;
using Xunit;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;

namespace StationGenius.Panel.Tests
{
    /// <summary>
    /// xUnit runs the tests of the "Panel" collection one after another and passes each instance
    /// the collection's PanelFixture, so they never share the UI at the same time.
    /// </summary>
    [Collection("Panel")]
    public class EditorTests
    {
        readonly PanelFixture panel;
        /// <summary>
        /// These fields are set again by every Edit call, so they always point into the
        /// configuration currently on show.
        /// </summary>
        Group g20, g15, g40;
        Antenna yagi, dipole, vertical, loop;

        public EditorTests(PanelFixture fixture)
        {
            panel = fixture;
        }

        /// <summary>
        /// Opens the editor on a fresh configuration, runs the test on the UI thread and closes it.
        /// </summary>
        void Edit(Action<dxpMain> test)
        {
            panel.Invoke(() =>
            {
                var set = new Set { Name = "Station" };
                // g20 also covers 15m, so it overlaps g15. Keys used on g20 therefore count as
                // taken for Vertical, but not for Loop on 40m.
                set.Groups.Add(g20 = new Group { Bands = Bands.Band_20m | Bands.Band_15m });
                set.Groups.Add(g15 = new Group { Bands = Bands.Band_15m });
                set.Groups.Add(g40 = new Group { Bands = Bands.Band_40m });
                yagi = PanelFixture.AddAntenna(g20, "Yagi", 'A');
                yagi.CmdWinKey = (int)Keys.F5;
                // Yagi's PC key, Ctrl+Alt+F5, is the one the key-clash and report tests look for.
                yagi.CmdWinMod = (int)(Keys.Control | Keys.Alt);
                dipole = PanelFixture.AddAntenna(g20, "Dipole", 'B');
                vertical = PanelFixture.AddAntenna(g15, "Vertical", 'C');
                loop = PanelFixture.AddAntenna(g40, "Loop", 'A');
                // The configuration is installed before dxpMain is created and shown.
                Program.Configuration = new Configuration();
                Program.Configuration.Sets.Add(set);

                var main = dxpMain.Main = new dxpMain();
                main.Show();
                try { test(main); }
                finally { main.Close(); }
                // Closing the editor must clear dxpMain.Main again, which this checks for every
                // test.
                Assert.Null(dxpMain.Main);
            });
        }

        static IEnumerable<Control> All(Control root)
        {
            // Recursion walks the tree depth-first, with each control listed before its children.
            // The root itself is not included.
            return root.Controls.Cast<Control>().SelectMany(it => new[] { it }.Concat(All(it)));
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // OnClick and OnMouseDown are protected on Control. Invoking them by reflection raises
            // the control's events without real input and without showing the window.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        static void Click(Control root, string name)
        {
            // Find searches all descendants, and Single fails when the name is missing or appears
            // more than once.
            Raise(root.Controls.Find(name, true).Single(), "OnClick", EventArgs.Empty);
        }

        static void Pick(Control cell)
        {
            Raise(cell, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// Runs action; each modal window it opens goes, in turn, to the next of drive, which closes
        /// it. Windows open before (e.g. the unit's mismatch message) are left alone.
        /// </summary>
        static void Dialogs(Action action, params Action<Form>[] drive)
        {
            // Windows already open go into seen so that they are skipped. seen.Count - before is
            // the number of dialogs handled so far.
            var seen = Application.OpenForms.Cast<Form>().ToList();
            int before = seen.Count;
            EventHandler idle = (s, e) =>
            {
                // The newest visible modal window not yet handled is taken, which is the one the
                // current ShowDialog opened.
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(it => it.Modal && it.Visible && !seen.Contains(it));
                if (form == null || seen.Count - before == drive.Length) return;
                seen.Add(form);
                // With one window already open, before is 1: the first new dialog makes seen.Count
                // 2 and goes to drive[0], the next to drive[1].
                drive[seen.Count - before - 1](form);
            };
            Application.Idle += idle;
            // The Idle handler is removed in the finally, even when the action throws.
            try { action(); }
            finally { Application.Idle -= idle; }
            // Exactly as many dialogs must have opened as drivers were given, neither fewer nor
            // more.
            Assert.Equal(drive.Length, seen.Count - before);
        }

        static void Close(Form form, DialogResult result)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, and ShowDialog
            // returns that result.
            form.DialogResult = result;
        }

        groupPanel GroupPanel(dxpMain main, Group group)
        {
            return All(main).OfType<groupPage>().Single(it => it.Group == group).Panel;
        }

        antennaItem Row(dxpMain main, Antenna antenna)
        {
            return All(main).OfType<antennaItem>().Single(it => it.Antenna == antenna);
        }

        [Fact]
        public void KeyOnSharedBandIsRefused()
        {
            // ParseKey puts the modifiers before the key, as "Ctrl+Alt+F5". With Keys.None as the
            // key it gives null, even when a modifier is held.
            Assert.Equal("Ctrl+Alt+F5", dxpSetKey.ParseKey(Keys.F5, Keys.Control | Keys.Alt));
            Assert.Null(dxpSetKey.ParseKey(Keys.None, Keys.Control));
            Edit(main =>
            {
                var config = main.Configuration;
                // Vertical is on 15m, which g20 shares, so Yagi's A and Ctrl+Alt+F5 are taken,
                // while D and Ctrl+F5 are free. Keys.None counts as available.
                Assert.False(dxpSetKey.IsKeyAvailable(config, Keys.A, Keys.None, vertical, dxpSetKey.KeyMode.KYB));
                Assert.True(dxpSetKey.IsKeyAvailable(config, Keys.D, Keys.None, vertical, dxpSetKey.KeyMode.KYB));
                Assert.False(dxpSetKey.IsKeyAvailable(config, Keys.F5, Keys.Control | Keys.Alt, vertical, dxpSetKey.KeyMode.PC));
                Assert.True(dxpSetKey.IsKeyAvailable(config, Keys.F5, Keys.Control, vertical, dxpSetKey.KeyMode.PC));
                Assert.True(dxpSetKey.IsKeyAvailable(config, Keys.None, Keys.None, vertical, dxpSetKey.KeyMode.KYB));

                // Through the dialog: the pressed key is caught, a taken one leaves OK disabled.
                var form = new dxpSetKey(vertical, dxpSetKey.KeyMode.PC);
                // ProcessCmdKey is protected. It gets key and modifiers combined in one Keys
                // value, as the form would receive a keystroke.
                var press = typeof(dxpSetKey).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                var ok = form.Controls.Find("btnOK", true).Single();
                press.Invoke(form, new object[] { new Message(), Keys.F5 | Keys.Control | Keys.Alt });
                Assert.Equal(Keys.F5, form.Key);
                Assert.Contains("Ctrl+Alt+F5", All(form).Select(it => it.Text));
                // Ctrl+Alt+F5 is split into Key and Modifiers and shown as text, but OK stays
                // disabled because Yagi holds it on an overlapping band.
                Assert.False(ok.Enabled);
                press.Invoke(form, new object[] { new Message(), Keys.F6 | Keys.Shift });
                // Shift+F6 is free, so the new modifiers are taken and OK is enabled again.
                Assert.Equal(Keys.Shift, form.Modifiers);
                Assert.True(ok.Enabled);
                form.Dispose();
            });
        }

        [Fact]
        public void BandChangeIsRevertedWhenKeysClash()
        {
            Edit(main =>
            {
                var group = GroupPanel(main, g40);
                var bands = All(group).OfType<ButtonEdit>().Single();
                // pick20 ticks 20m in the band dialog and accepts it. The band is added to the
                // group's existing 40m.
                Action<Form> pick20 = form => { All(form).OfType<CheckEdit>().Single(it => it.Text == "20m").Checked = true; Close(form, DialogResult.OK); };

                // Loop's key A is Yagi's on 20m, so the change is refused with a message.
                Dialogs(() => bands.PerformClick(null), pick20, form => Close(form, DialogResult.OK));
                // After the refusal, both the group's bands and the editor's text are back at 40m.
                Assert.Equal(Bands.Band_40m, g40.Bands);
                Assert.Equal("40m", bands.EditValue);

                // With Loop on L nothing clashes on 20m, so only the band dialog opens and the
                // change is kept.
                loop.CmdSelect = (byte)'L';
                Dialogs(() => bands.PerformClick(null), pick20);
                Assert.Equal(Bands.Band_40m | Bands.Band_20m, g40.Bands);
            });
        }

        [Fact]
        public void ColourProfileRestylesRows()
        {
            Edit(main =>
            {
                All(GroupPanel(main, g20)).OfType<CheckEdit>().Single(it => it.Text == "Green").Checked = true;
                // Ticking "Green" stores 3 as the group's template, and every row of that group
                // takes Template.Green's colours.
                Assert.Equal(3, g20.Template);
                Assert.All(new[] { Row(main, yagi), Row(main, dipole) }, row => Assert.Equal(Template.Green.InputBackColor, row.Template.InputBackColor));
            });
        }

        [Fact]
        public void LedPickLandsAsRowBits()
        {
            Edit(main =>
            {
                Dialogs(() => Click(Row(main, dipole), "btnLED"), form =>
                {
                    // Item 2 of the X row is bit 2, which the test expects to land as 4 in xLed.
                    Pick(All(form).OfType<ledRow>().Single(it => it.Designator == 'X').Items[2].Controls[0]);
                    Close(form, DialogResult.OK);
                });
                // Only xLed changes; mLed and yLed stay zero.
                Assert.Equal(new byte[] { 0, 4, 0 }, new[] { dipole.mLed, dipole.xLed, dipole.yLed });
            });
        }

        [Fact]
        public void OutputsLandOnlyOnOK()
        {
            Edit(main =>
            {
                // toggle picks output cell 2 and closes the outputs dialog with the given result.
                Action<Form, DialogResult> toggle = (form, result) => { Pick(((dxpOutputs)form).Outputs[2].Controls[0]); Close(form, result); };
                var row = Row(main, dipole);
                Dialogs(() => Click(row, "btnOutL"), form => toggle(form, DialogResult.Cancel));
                // Cancel leaves the antenna with no local outputs. OK then stores output 2 with
                // the value 1.
                Assert.False(dipole.Outputs.HasLocal());
                Dialogs(() => Click(row, "btnOutL"), form => toggle(form, DialogResult.OK));
                Assert.Equal(1, dipole.Outputs.GetLocal(2));

                // A split is edited in its own window, and its remote outputs reach yagi.Split
                // only through btnAccept. The local outputs stay empty.
                var split = new dxpSplit(yagi);
                split.Show();
                Dialogs(() => Click(split, "btnRemote"), form => toggle(form, DialogResult.Cancel));
                Dialogs(() => Click(split, "btnRemote"), form => toggle(form, DialogResult.OK));
                Click(split, "btnAccept");
                split.Close();
                Assert.Equal(1, yagi.Split.Outputs.GetRemote(2));
                Assert.False(yagi.Split.Outputs.HasLocal());
            });
        }

        static string Xml(Configuration config)
        {
            // Serializing to UTF-8 text lets two configurations be compared as whole documents.
            var stream = new MemoryStream();
            config.Serialize(stream);
            return System.Text.Encoding.UTF8.GetString(stream.ToArray());
        }

        [Fact]
        public void UploadThenDownloadGivesTheSameConfiguration()
        {
            Edit(main =>
            {
                var before = Program.Configuration;
                // The XML is taken after the upload. Yagi is then renamed only locally, so a match
                // with the downloaded copy shows that the editor now holds the unit's copy, not
                // the edited one.
                Assert.True(main.Upload());
                var xml = Xml(before);
                yagi.Name = "Changed";
                Assert.True(main.Download());
                Assert.NotSame(before, Program.Configuration);
                Assert.Equal(xml, Xml(Program.Configuration));
                // A set page is bound to the downloaded set, and the preview is rebuilt from it.
                Assert.Contains(All(main).OfType<setPage>(), it => it.Set == Program.Configuration.Sets[0]);
                // The preview shows the downloaded antennas, not the replaced ones.
                Assert.Equal(new[] { "Yagi", "Dipole" }, All(main.Preview).OfType<antennaFormItem>().Select(it => it.label.Text));
            });
        }

        /// <summary>
        /// Stops the poll loop and the device, then joins the device from the registry again, as the
        /// next start does.
        /// </summary>
        void Restart()
        {
            // Invoke returns whether the worker was still running when cancellation was requested.
            var polling = panel.Invoke(() =>
            {
                // Closed first, so its disconnect is handled while the poll loop is still there.
                Program.Device.Close();
                Program.Worker.CancelAsync();
                return Program.Worker.IsBusy;
            });
            // Only a running poll loop needs waiting for. The wait lasts until Program.Worker has
            // been cleared.
            if (polling) panel.WaitFor(() => Program.Worker == null);
            // InitializeDevice runs on the UI thread, as at start-up, and builds the device from
            // the stored choice.
            panel.Invoke(Program.InitializeDevice);
        }

        [Fact]
        public void ConnectionChoiceIsUsedAtTheNextStart()
        {
            // The choice is made in one editor session and closed, and it only takes effect at the
            // restart that follows.
            Edit(main => Click(main, "chkUSB"));
            Restart();
            Assert.IsType<USBConnection>(Program.Device.Client);

            Edit(main =>
            {
                Click(main, "chkTCP");
                All(main).OfType<TextEdit>().Single(it => it.Name == "txtAddress").EditValue = "127.0.0.1";
                // The address and port point at the fixture's own listener, so the new
                // TCPConnection can really connect.
                All(main).OfType<SpinEdit>().Single(it => it.Name == "spnPort").EditValue = panel.Port;
            });
            Restart();
            Assert.IsType<TCPConnection>(Program.Device.Client);
            // Waiting for a connection with a busy worker shows that the poll loop has started
            // again after the restart.
            panel.WaitFor(() => Program.Device.State == ConnectionState.Connected && Program.Worker.IsBusy);
        }

        [Fact]
        public void ReportListsSetsGroupsAndAntennas()
        {
            Edit(main =>
            {
                var report = main.Report();
                // Groups are listed by their bands joined with ", ". An antenna's keys appear as
                // its keyboard key followed by its PC key in ParseKey's form.
                foreach (var text in new[] { "Set: Station", "Group: 20m, 15m", "Group: 40m", "Antenna: Yagi", "Antenna: Loop", "KYB A, PC Ctrl+Alt+F5" })
                    Assert.Contains(text, report);
            });
        }
    }
}
