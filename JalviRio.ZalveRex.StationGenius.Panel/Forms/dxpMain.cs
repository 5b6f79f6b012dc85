/*
 * Edits the shared configuration while the antenna windows and bars are hidden. On load it builds
 * one setPage per set of Program.Configuration and reads the connection settings from the
 * registry. Pages are initialized when first selected, and their group changes drive one preview
 * window that follows the form. Upload and Download move the whole configuration to and from
 * Program.Device, and a download rebuilds every page. Closing commits pending edits, saves the
 * file and the connection settings, and lets Program redisplay its windows.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalviRio.ZalveRex.StationGenius.Client;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Panel.Classes;
using JalviRio.ZalveRex.StationGenius.Panel.Controls;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;
using Microsoft.Win32;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    /// <summary>
    /// The configuration editor: one setPage per set, a preview of the selected group, and the
    /// transfer of the configuration to and from the unit.
    /// </summary>
    public partial class dxpMain : XtraForm
    {
        // Set by the tray menu, cleared when the editor closes.
        public static dxpMain Main { get; set; }

        /// <summary>
        /// Read through Program on every access, never cached, so after Download replaces
        /// Program.Configuration every later use, BuildPages included, sees the new object.
        /// </summary>
        public Configuration Configuration { get { return Program.Configuration; } }
        /// <summary>
        /// One preview instance serves all pages; it is hidden whenever no group is selected and is
        /// closed only in dxpMain_FormClosed.
        /// </summary>
        public dxpAntennas Preview { get; private set; }

        public dxpMain()
        {
            InitializeComponent();
            Icon = Resources.logo_signature;
            Preview = new dxpAntennas(true);
        }

        private void dxpMain_Load(object sender, EventArgs e)
        {
            // The antenna windows and bars are shown again by Program once the editor closes.
            if (Program.Windows != null)
                foreach (var window in Program.Windows) window.Hide();
            if (Program.InfoBar != null) Program.InfoBar.Hide();
            if (Program.TXBar != null) Program.TXBar.Hide();
            if (Program.StationsBar != null) Program.StationsBar.Hide();

            BuildPages();
            LoadConnection();
        }

        #region pages

        /// <summary>
        /// Rebuilds the tabs from scratch: each setPage is removed and disposed, then one new page
        /// is added per set in Configuration.Sets order. Tab pages of other types stay.
        /// </summary>
        private void BuildPages()
        {
            Preview.Hide();
            // ToList takes a copy, because removing pages from TabPages while enumerating it
            // directly would break the enumeration.
            foreach (var page in tabSets.TabPages.OfType<setPage>().ToList())
            {
                tabSets.TabPages.Remove(page);
                page.Dispose();
            }

            foreach (var set in Configuration.Sets) AddPage(set);
            ActivatePage(tabSets.SelectedTabPage as setPage);
        }

        private setPage AddPage(Set set)
        {
            var page = new setPage(set);
            page.SelectedGroupChanged += page_SelectedGroupChanged;
            tabSets.TabPages.Add(page);
            return page;
        }

        // A page is initialized when first selected; then its selected group is announced.
        private void ActivatePage(setPage page)
        {
            if (page == null)
            {
                Preview.Hide();
                return;
            }

            // Initialized is set here after Initialize returns, so a page that is selected again,
            // or activated twice in a row as in btnAddSet_Click, is not initialized a second time.
            if (!page.Initialized)
            {
                page.Initialize();
                page.Initialized = true;
            }
            page.SelectGroup(page.SelectedGroup);
        }

        private void tabSets_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            ActivatePage(e.Page as setPage);
        }

        private void page_SelectedGroupChanged(object sender, setPage.GroupChangeArgs args)
        {
            if (args.Group == null)
            {
                Preview.Hide();
                return;
            }

            // The preview gets the group's top-level antennas, which are the children of its root
            // Antenna, and is then placed relative to this form.
            Preview.UpdatePreview(args.Set, args.Group, args.Group.Antenna.Antennas);
            Preview.SetPosition(this);
        }

        private void dxpMain_Move(object sender, EventArgs e)
        {
            // The designer's layout moves the form before the preview exists.
            if (Preview != null) Preview.SetPosition(this);
        }

        private void btnAddSet_Click(object sender, EventArgs e)
        {
            // The name counts existing sets: with three sets the new one is Set 4. Names are not
            // checked, so after removing one of three sets the next is again Set 3.
            var set = new Set() { Name = "Set " + (Configuration.Sets.Count + 1) };
            Configuration.Sets.Add(set);
            var page = AddPage(set);
            tabSets.SelectedTabPage = page;
            // Setting SelectedTabPage may already raise SelectedPageChanged. This call activates
            // the page either way, and the Initialized flag stops a second Initialize.
            ActivatePage(page);
        }

        private void btnRemoveSet_Click(object sender, EventArgs e)
        {
            var page = tabSets.SelectedTabPage as setPage;
            if (page == null) return;
            if (MessageBox.Show("Remove the set " + page.Set.Name + " with all its groups?", "Remove set", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The set leaves the model first, then its page is removed and disposed. Whichever
            // page is selected next is activated; if none is left, the preview is hidden.
            Configuration.Sets.Remove(page.Set);
            tabSets.TabPages.Remove(page);
            page.Dispose();
            ActivatePage(tabSets.SelectedTabPage as setPage);
        }

        #endregion

        #region unit

        private bool IsConnected()
        {
            if (Program.Device != null && Program.Device.State == ConnectionState.Connected) return true;

            MessageBox.Show("The unit is not connected.", "Station Genius", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        // Upload and Download show a failure to the user and return false.
        internal bool Upload()
        {
            if (!IsConnected()) return false;
            try
            {
                // Any exception from the transfer is shown by its message and returned as false;
                // the local configuration stays as it is.
                Program.Device.UploadXML(Configuration);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Upload", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        internal bool Download()
        {
            if (!IsConnected()) return false;
            Configuration configuration;
            try
            {
                configuration = Program.Device.DownloadXML();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A null result means the unit has nothing stored; the local configuration and the
            // pages are then kept.
            if (configuration == null)
            {
                MessageBox.Show("The unit holds no configuration.", "Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // After this the Configuration property returns the downloaded object, and BuildPages
            // discards the old pages, which hold Sets of the replaced configuration.
            Program.Configuration = configuration;
            BuildPages();
            return true;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Form.Validate validates the control that last had focus, so a value still being
            // edited is committed before the configuration is sent.
            Validate();
            if (Upload())
                MessageBox.Show("The configuration was uploaded to the unit.", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Download overwrites the local configuration, so it runs only after a Yes; its own
            // messages report the other outcomes.
            if (MessageBox.Show("Replace your configuration with the one held by the unit?", "Download", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Download();
        }

        #endregion

        #region connection

        // Program reads the connection once, in InitializeDevice, so the choice is used from the
        // next start.
        private void LoadConnection()
        {
            // ConnType is stored as an int, 0 when absent. The (int) unboxing relies on
            // SaveConnection writing it as a DWord.
            chkTCP.Checked = (ConnectionType)(int)Program.Registry.GetValue("ConnType", 0) == ConnectionType.TCP;
            chkUSB.Checked = !chkTCP.Checked;
            txtAddress.EditValue = Program.Registry.GetValue("ConnAddress", "");
            spnPort.EditValue = Program.Registry.GetValue("ConnPort", 0);
            // Called directly because assigning Checked raises CheckedChanged only on a change, so
            // the address and port could otherwise keep an enabled state that does not match the
            // loaded type.
            chkTCP_CheckedChanged(chkTCP, EventArgs.Empty);
        }

        private void SaveConnection()
        {
            // The spinner's decimal Value is cast to int, which drops any fraction. It is written
            // as a DWord, like the type, so LoadConnection can unbox both.
            Program.Registry.SetValue("ConnType", (int)(chkTCP.Checked ? ConnectionType.TCP : ConnectionType.USB), RegistryValueKind.DWord);
            Program.Registry.SetValue("ConnAddress", txtAddress.Text);
            Program.Registry.SetValue("ConnPort", (int)spnPort.Value, RegistryValueKind.DWord);
        }

        private void chkTCP_CheckedChanged(object sender, EventArgs e)
        {
            txtAddress.Enabled = spnPort.Enabled = chkTCP.Checked;
        }

        #endregion

        #region report

        /// <summary>
        /// Indexed by group.Template. A template outside 0..4 gives null from ElementAtOrDefault,
        /// which AppendFormat prints as empty, as in "(colour )".
        /// </summary>
        private static readonly string[] TemplateNames = { "Blue", "Silver", "Yellow", "Green", "WinTest" };

        internal string Report()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Station Genius configuration");
            // Each set starts after a blank line. An inactive set is marked, and an Orientation of
            // 1 reads horizontal while any other value reads vertical.
            foreach (var set in Configuration.Sets)
            {
                sb.AppendLine();
                // Header 0..3 reads as the DockStyle the windows use, Top..Right.
                sb.AppendFormat("Set: {0}{1}, size {2}, header {3}, {4}", set.Name, set.Active ? "" : " (inactive)", set.Size,
                    (DockStyle)(set.Header + 1), set.Orientation == 1 ? "horizontal" : "vertical").AppendLine();
                foreach (var group in set.Groups)
                {
                    sb.AppendFormat("  Group: {0} (colour {1})", group.BandNames, TemplateNames.ElementAtOrDefault(group.Template)).AppendLine();
                    ReportAntennas(sb, group.Antenna, "    ");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes each child of parent with its keys, LEDs, outputs, exclusive flag and split, then
        /// recurses into its own children four spaces deeper, so nesting shows as indentation.
        /// </summary>
        private static void ReportAntennas(StringBuilder sb, Antenna parent, string indent)
        {
            foreach (var a in parent.Antennas)
            {
                sb.AppendFormat("{0}Antenna: {1}{2}", indent, a.Name, a.Active ? "" : " (inactive)").AppendLine();
                // The KYB key is CmdSelect with no modifier; the PC key is CmdWinKey with
                // CmdWinMod as modifiers. A null from ParseKey prints as a dash.
                sb.AppendFormat("{0}  Keys: KYB {1}, PC {2}", indent, dxpSetKey.ParseKey((Keys)a.CmdSelect, Keys.None) ?? "-",
                    dxpSetKey.ParseKey((Keys)a.CmdWinKey, (Keys)a.CmdWinMod) ?? "-").AppendLine();
                // Walks the rows M, X and Y as characters and keeps those whose LED is set, each
                // written as the row letter followed by its value. With none set, a dash is
                // printed.
                var leds = "MXY".Where(row => a.GetLed(row) != null).Select(row => row.ToString() + a.GetLed(row)).ToArray();
                sb.AppendFormat("{0}  LEDs: {1}", indent, leds.Any() ? string.Join(", ", leds) : "-").AppendLine();
                sb.AppendFormat("{0}  Outputs: local {1}; remote {2}", indent, ReportOutputs(a.Outputs, false), ReportOutputs(a.Outputs, true)).AppendLine();
                if (a.ExclusiveFlag > 0) sb.AppendFormat("{0}  Exclusive: {1}", indent, a.ExclusiveFlag).AppendLine();
                // Names only the split rows whose flag is set, each followed by a space, then
                // lists the split signal's own local and remote outputs.
                if (a.Split != null)
                    sb.AppendFormat("{0}  Split: {1}{2}{3} local {4}; remote {5}", indent, a.Split.SplitM ? "M " : "", a.Split.SplitX ? "X " : "", a.Split.SplitY ? "Y " : "",
                        ReportOutputs(a.Split.Outputs, false), ReportOutputs(a.Split.Outputs, true)).AppendLine();
                if (a.Antennas.Any())
                {
                    sb.AppendFormat("{0}  Subgroup:", indent).AppendLine();
                    ReportAntennas(sb, a, indent + "    ");
                }
            }
        }

        /// <summary>
        /// Lists the outputs of one layer whose state is not None, numbered from 1, with the state
        /// name in lower case. If only index 2 is used, the text is "3 " plus that name; with none
        /// used, a dash.
        /// </summary>
        private static string ReportOutputs(OutputSignal outputs, bool remote)
        {
            var used = Enumerable.Range(0, OutputSignal.Count).Select(i => new { Position = i + 1, State = (outputItem.OutputState)(remote ? outputs.GetRemote(i) : outputs.GetLocal(i)) })
                .Where(it => it.State != outputItem.OutputState.None).Select(it => it.Position + " " + it.State.ToString().ToLower()).ToArray();
            return used.Any() ? string.Join(", ", used) : "-";
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            Validate();
            NotepadHelper.ShowMessage(Report(), "Station Genius configuration");
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dxpMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Validate commits the focused control and ValidateChildren the rest, so every edit
            // reaches the configuration before FormClosed saves it. The close is never cancelled
            // here.
            Validate();
            ValidateChildren();
        }

        private void dxpMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The file is written only when Program names one. A failure is shown but does not
                // stop the rest of the cleanup, so the connection settings are still saved.
                if (!string.IsNullOrEmpty(Program.ConfigFile)) Configuration.Save(Program.ConfigFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SaveConnection();

            // The unit is checked again against the saved configuration.
            Program.ConfigCheck = null;
            Main = null;
            Preview.Hide();
            Preview.Close();
            Program.RefreshWindows();
        }
    }
}
