using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalviRio.ZalveRex.StationGenius.Client;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    /// <summary>
    /// Catches one key press for an antenna: the unit's select key (KYB) or a PC hotkey with
    /// modifiers. A key already used on a shared band is shown but cannot be accepted.
    /// </summary>
    public partial class dxpSetKey : XtraForm
    {
        public enum KeyMode
        {
            KYB,
            PC
        }

        public Antenna Antenna { get; private set; }
        public KeyMode Mode { get; private set; }
        public Keys Key { get; private set; }
        public Keys Modifiers { get; private set; }

        public dxpSetKey(Antenna antenna, KeyMode mode)
        {
            Antenna = antenna;
            Mode = mode;
            InitializeComponent();
            Icon = Resources.logo_signature;
            KeyPreview = true;
            Text = string.Format("{0} key for {1}", mode == KeyMode.KYB ? "Keyboard" : "PC", Antenna.Name);

            if (mode == KeyMode.KYB)
                SetKey((Keys)Antenna.CmdSelect, Keys.None);
            else
                SetKey((Keys)Antenna.CmdWinKey, (Keys)Antenna.CmdWinMod);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode, modifiers = keyData & Keys.Modifiers;

            // Escape alone still cancels the dialog.
            if (keyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }

            // A modifier on its own is not a key; wait for the rest of the combination.
            if (key == Keys.ShiftKey || key == Keys.ControlKey || key == Keys.Menu || key == Keys.LWin || key == Keys.RWin)
                return true;

            // The unit selects by a plain key, so modifiers only count for a PC hotkey.
            SetKey(key, Mode == KeyMode.KYB ? Keys.None : modifiers);
            return true;
        }

        private void SetKey(Keys key, Keys modifiers)
        {
            Key = key;
            Modifiers = key == Keys.None ? Keys.None : modifiers;

            lblKey.Text = ParseKey(Key, Modifiers) ?? "< not set >";

            var used = UsedBy(Program.Configuration, Key, Modifiers, Antenna, Mode);
            lblInfo.Text = used.Any() ? "Key is taken by: " + string.Join(", ", used.Select(it => it.Name + " [" + it.Group.BandNames + "]").ToArray()) : "";
            btnOK.Enabled = !used.Any();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            SetKey(Keys.None, Keys.None);
        }

        /// <summary>
        /// The key's text with its modifiers, e.g. "Ctrl+Alt+F5"; null when there is no key.
        /// </summary>
        public static string ParseKey(Keys key, Keys modifiers)
        {
            key &= Keys.KeyCode;
            if (key == Keys.None) return null;

            var parts = new List<string>();
            if ((modifiers & Keys.Control) == Keys.Control) parts.Add("Ctrl");
            if ((modifiers & Keys.Alt) == Keys.Alt) parts.Add("Alt");
            if ((modifiers & Keys.Shift) == Keys.Shift) parts.Add("Shift");
            // Digit keys read as "D1" and so on, so the prefix is dropped.
            parts.Add(key >= Keys.D0 && key <= Keys.D9 ? ((int)key - (int)Keys.D0).ToString() : key.ToString());

            return string.Join("+", parts.ToArray());
        }

        /// <summary>
        /// False when another antenna, whose group shares a band with this antenna's group, uses
        /// the same key in this mode. No key is always available.
        /// </summary>
        public static bool IsKeyAvailable(Configuration configuration, Keys key, Keys modifiers, Antenna antenna, KeyMode mode)
        {
            return !UsedBy(configuration, key, modifiers, antenna, mode).Any();
        }

        private static List<Antenna> UsedBy(Configuration configuration, Keys key, Keys modifiers, Antenna antenna, KeyMode mode)
        {
            if (key == Keys.None || configuration == null) return new List<Antenna>();

            var bands = antenna.Group != null ? antenna.Group.Bands : Bands.Undefined;
            return configuration.GetAntennas().Where(it => it != antenna && it.Group != null && (it.Group.Bands & bands) != 0 &&
                (mode == KeyMode.KYB ? (Keys)it.CmdSelect == key : (Keys)it.CmdWinKey == key && (Keys)it.CmdWinMod == modifiers)).ToList();
        }
    }
}
