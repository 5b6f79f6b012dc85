/*
 * Shows one group of antennas as a small borderless window: a header strip plus a vertical column
 * or horizontal row of antenna buttons, scaled by the set's Size factor. UpdatePreview merges a
 * new set, group and antenna list into the window's state, then rebuilds or repositions the
 * buttons, sizes the window and places it. Outside preview mode, button clicks and global hotkeys
 * send an antenna's CmdSelect character to Program.Device. Dragging the header moves the window
 * and stores the new position on the parent antenna. Only the class's own Close may actually close
 * the window; it also releases the hotkeys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using DevExpress.XtraEditors.Controls;
using JalviRio.ZalveRex.StationGenius.Panel.Controls;
using JalviRio.ZalveRex.StationGenius.Client;
using JalviRio.ZalveRex.StationGenius.Panel.Classes;
using JalviRio.ZalveRex.StationGenius.Panel.Properties;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    public partial class dxpAntennas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sent together by HandleMouseMove, these make Windows treat a mouse press as a press on
        /// the caption, which starts a normal window drag.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        private const int WM_HOTKEY = 0x0312;

		/// <summary>
		/// Base button size at scale 1; the properties below multiply it by CurrentSet.Size and
		/// truncate. For example, Size 1.5 gives 217 x 52 (from 217.5 and 52.5), with a margin of
		/// 5; any Size below 1 uses a margin of 3.
		/// </summary>
		private const int _ButtonWidth = 145;
		private const int _ButtonHeight = 35;

		private int ButtonWidth { get { return CurrentSet != null ? (int)(_ButtonWidth * CurrentSet.Size) : _ButtonWidth; } }
		private int ButtonHeight { get { return CurrentSet != null ? (int)(_ButtonHeight * CurrentSet.Size) : _ButtonHeight; } }
		private int ButtonMargin { get { return CurrentSet != null && CurrentSet.Size < 1 ? 3 : 5; } }

        /// <summary>
        /// IsPreview is fixed by the constructor; ToShow is recomputed by UpdatePreview and is used
        /// only in preview mode to show or hide the window.
        /// </summary>
        private bool IsPreview { get; set; }
        private bool ToShow { get; set; }

        public dxpAntennas(bool preview = false)
        {
            IsPreview = preview;
            InitializeComponent();
            Icon = Resources.logo_signature;
            ShowInTaskbar = !preview;
            TopMost = !preview;
            // The handler turns the pressed hotkey's KeyModifiers flags back into Keys modifier
            // bits, so they can be compared with the Keys values stored in CmdWinKey and
            // CmdWinMod. It is kept in a field so Close can unsubscribe it.
            if (!IsPreview)
                HotKeyManager.HotKeyPressed += hotKeyPressed = (ss, ee) =>
                {
                    // get the keys
                    Keys CmdKey = ee.Key,
                        CmdModifier = ee.Modifiers.HasFlag(KeyModifiers.Control) ? Keys.Control : Keys.None;
                    CmdModifier |= ee.Modifiers.HasFlag(KeyModifiers.Alt) ? Keys.Alt : Keys.None;
                    CmdModifier |= ee.Modifiers.HasFlag(KeyModifiers.Shift) ? Keys.Shift : Keys.None;

                    // now find the matching antenna and execute command
                    if (Antennas != null)
                    {
                        // Only the first antenna with a matching key and modifiers is used.
                        var a = Antennas.Where(it => it.CmdWinKey == (int)CmdKey && it.CmdWinMod == (int)CmdModifier).FirstOrDefault();
                        if (a != null)
                            Program.Device.SendKey((char)a.CmdSelect);
                    }
                };
        }

        public dxpAntennas(string title)
            : this(false)
        {
            Text = title;
        }

        EventHandler<HotKeyEventArgs> hotKeyPressed;

        Set CurrentSet { get; set; }

        Group CurrentGroup { get; set; }

        Antenna ParentAntenna { get; set; }

        List<Antenna> Antennas { get; set; }

        Template Template { get; set; }

        /// <summary>
        /// A new list is built on each read, so disposing the buttons while looping over it does
        /// not change the collection being enumerated.
        /// </summary>
        List<antennaFormItem> Buttons { get { return antennaPanel.Controls.OfType<antennaFormItem>().ToList(); } }

        /// <summary>
        /// A null set or group keeps the previous one. A set must already be known once a group is
        /// set, because CurrentSet is dereferenced. Outside preview mode a group must already be
        /// known, because ParentAntenna supplies the position.
        /// </summary>
        internal void UpdatePreview(Set set, Group group, IEnumerable<Antenna> antennas, Antenna parentAntenna = null)
        {
            // merge new configuration with existing one
            CurrentSet = set ?? CurrentSet;

            // The group flag is raised for another group, and for a null group (the antennas of a
            // subgroup) once a group is set; the same group again only refreshes.
            bool wantUpdateGroup = !(CurrentGroup == group);
            if (group != null)
                CurrentGroup = group;

            // find parentAntenna
            if (CurrentGroup != null)
            {
                // An explicit parentAntenna takes priority over the group's own antenna.
                ParentAntenna = parentAntenna ?? CurrentGroup.Antenna;
                Template = Template.Templates[CurrentGroup.Template];
                // The window is shown only if the set is active and at least one antenna is active
                // and has a select command.
                if (CurrentSet.Active && antennas != null && antennas.Any(it => it.Active && it.CmdSelect > 0))
                    ToShow = true;
                else ToShow = false;
            }
            else if (CurrentGroup == null && Visible)
                ToShow = false;

            SuspendLayout();

            // setup header
            if (ParentAntenna != null)
            {
                #region setup header
                // The header is ButtonHeight thick along its dock direction. A side header in row
                // orientation (Orientation 1) is widened to ButtonWidth instead.
                headerPanel.Padding = new Padding(ButtonMargin);
                // DockStyle values run None=0, Top=1, Bottom=2, Left=3, Right=4, so Header 0..3
                // maps to Top..Right; the "<= DockStyle.Bottom" checks elsewhere rely on this order
                // to tell a horizontal header from a vertical one.
                headerPanel.Dock = (DockStyle)(CurrentSet.Header + 1);
                headerPanel.Height = headerPanel.Width = ButtonHeight;
                // The header font is 12pt scaled by the set; for example, Size 0.8 gives 9.6pt.
                headerLabel.Font = new Font(headerLabel.Font.FontFamily, (float)(12.0m * CurrentSet.Size), FontStyle.Bold);
                headerLabel.BackColor = Template.HeaderBackColor;
                headerPanel.BackColor = antennaPanel.BackColor = Template.WindowBackColor;
                headerLabel.ForeColor = Template.HeaderForeColor;
                switch (headerPanel.Dock)
                {
                    case DockStyle.Top:
                    case DockStyle.Bottom:
                        headerLabel.Text = ParentAntenna.Name ?? CurrentSet.Name;
                        break;

                    case DockStyle.Left:
                    case DockStyle.Right:
                        // In column orientation a side header may get no text here;
                        // headerLabel_Paint clears the text and draws the set name rotated
                        // instead.
                        headerLabel.Text = ParentAntenna.Name ?? (CurrentSet.Orientation == 1 ? CurrentSet.Name : null);
                        if (CurrentSet.Orientation == 1) headerPanel.Width = ButtonWidth;
                        break;
                }
                #endregion
            }

            // setup antennas
            if (CurrentGroup != null && antennas != null)
            {
                // A live window lists only antennas that have a select command; a preview lists
                // every active antenna.
                Antennas = antennas.Where(it => it.Active && (it.CmdSelect > 0 || IsPreview)).ToList();
                // Controls are rebuilt when the count or the group changes; otherwise the old
                // controls are only repositioned and refreshed, so their click handlers and
                // hotkeys stay as first registered.
                if (Antennas.Count != antennaPanel.Controls.Count || wantUpdateGroup)
                {
                    #region create missing antennas
                    // The old buttons are disposed, and the hotkeys registered for them released.
                    if (!IsPreview) ReleaseHotKeys(Buttons.Select(it => it.Antenna));
                    // Hotkeys are released before the buttons that registered them are disposed.
                    foreach (var old in Buttons) old.Dispose();
                    antennaPanel.Controls.Clear();
                    for (int i = 0; i < Antennas.Count; i++)
                    {
                        var ant = new antennaFormItem(Antennas[i], Template.Templates[CurrentGroup.Template]);

                        SetAntennaControl(i, ant);

                        antennaPanel.Controls.Add(ant);

                        if (!IsPreview && Antennas[i].CmdSelect > 0)
                        {
                            // The event's sender object is cast to a char and sent to the device.
                            ant.Click += (ss, ee) =>
                            {
                                Program.Device.SendKey((char)ss);
                            };

                            if (Antennas[i].CmdWinKey > 0)
                            {
                                // CmdWinMod holds Keys modifier bits, which are mapped to
                                // KeyModifiers flags; for example, Keys.Control | Keys.Shift
                                // becomes KeyModifiers.Control | KeyModifiers.Shift.
                                var control = ((Antennas[i].CmdWinMod & (int)Keys.Control) == (int)Keys.Control) ? KeyModifiers.Control : 0;
                                var alt = ((Antennas[i].CmdWinMod & (int)Keys.Alt) == (int)Keys.Alt) ? KeyModifiers.Alt : 0;
                                var shift = ((Antennas[i].CmdWinMod & (int)Keys.Shift) == (int)Keys.Shift) ? KeyModifiers.Shift : 0;

                                // The returned id is kept on the antenna so Close can unregister
                                // it.
                                Antennas[i].CmdWinHotkey = HotKeyManager.RegisterHotKey((Keys)Antennas[i].CmdWinKey, control | alt | shift);
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region update controls
                    // Each existing control keeps its place in the list and is only resized,
                    // repositioned and refreshed.
                    var ctrls = antennaPanel.Controls.OfType<antennaFormItem>().ToList();

                    foreach (var c in ctrls)
                    {
                        SetAntennaControl(ctrls.IndexOf(c), c);
                        c.RefreshData();
                    }
                    #endregion
                }
            }

            // The window is sized after the button count is final, because SetWindowSize counts
            // antennaPanel's controls.
            SetWindowSize();

            ResumeLayout();

            if (IsPreview)
            {
                if (ToShow && !Visible) Show();
                else if (!ToShow && Visible) Hide();
            }
            else
            {
                // The window is placed at the parent antenna's stored X and Y, clamped to the size
                // of the union of all screen bounds. For example, with a union 1920 wide, X = 2000
                // becomes 1920 - Width and X = -50 becomes 0.
                var location = new Point(ParentAntenna.X, ParentAntenna.Y);

                // keep coordinates within the screen area
                var size = System.Windows.Forms.Screen.AllScreens.Select(screen => screen.Bounds).Aggregate(Rectangle.Union).Size;
                if (location.X > size.Width) location.X = size.Width - Width;
                if (location.X < 0) location.X = 0;

                if (location.Y > size.Height) location.Y = size.Height - Height;
                if (location.Y < 0) location.Y = 0;

                Left = location.X;
                Top = location.Y;
            }
        }

        /// <summary>
        /// A preview has no live state to show, so only a live window asks each button to update
        /// its state.
        /// </summary>
        public void UpdateStatus()
        {
            if (IsPreview) return;

            foreach (var ant in Buttons)
                ant.UpdateState();
        }

        bool AllowClose { get; set; }
        /// <summary>
        /// Because Close is declared new, this version runs only when called through a dxpAntennas
        /// reference. A Close through a Form reference, or a close by the user, leaves AllowClose
        /// false and is cancelled by dxpAntennas_FormClosing.
        /// </summary>
        public new void Close()
        {
            AllowClose = true;
            // Hotkeys and the hotkey handler are released here, where the close goes ahead, so a
            // window that stays open still answers its hotkeys, and one closed before it was ever
            // shown (which raises no FormClosing) lets them go too.
            if (Antennas != null) ReleaseHotKeys(Antennas);
            HotKeyManager.HotKeyPressed -= hotKeyPressed;
            base.Close();
        }

        /// <summary>
        /// Only antennas whose CmdWinHotkey is positive, meaning they received an id from
        /// RegisterHotKey, are unregistered.
        /// </summary>
        private static void ReleaseHotKeys(IEnumerable<Antenna> antennas)
        {
            foreach (var a in antennas.Where(it => it.CmdWinHotkey > 0))
                HotKeyManager.UnregisterHotKey(a.CmdWinHotkey);
        }

        private void dxpAntennas_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !AllowClose;
        }


        /// <summary>
        /// The size covers the buttons, the margins, the header and 2 pixels for the border. At
        /// Size 1 with a Top header and 3 buttons, column orientation gives Width 145+10+2 = 157
        /// and Height 35+3*40+2 = 157. Row orientation gives Height 35+35+2+5 = 77 and Width
        /// 3*150+5+2 = 457. Any other orientation value leaves the size unchanged.
        /// </summary>
        private void SetWindowSize()
        {
            switch (CurrentSet.Orientation)
            {
                case 0:
                    Width = ButtonWidth +
                        (headerPanel.Dock <= DockStyle.Bottom ?
                        ButtonMargin * 2 :
                        headerPanel.Width + ButtonMargin) + 2;
                    Height = (headerPanel.Dock <= DockStyle.Bottom ?
                        headerPanel.Height :
                        ButtonMargin) + antennaPanel.Controls.Count * (ButtonHeight + ButtonMargin) + 2;
                    break;

                case 1:
                    Height = (headerPanel.Dock <= DockStyle.Bottom ?
                        headerPanel.Height + ButtonHeight :
                        ButtonHeight + ButtonMargin) + 2 +
                            ButtonMargin;
                    Width = antennaPanel.Controls.Count * (ButtonWidth + ButtonMargin) +
                        (headerPanel.Dock <= DockStyle.Bottom ? ButtonMargin : 0) + 2 + (headerPanel.Dock > DockStyle.Bottom ? ButtonWidth : 0);
                    break;
            }
        }

        /// <summary>
        /// Button i is placed after i buttons and i margins, with a leading margin unless the
        /// header sits on that side. For example, at Size 1 with a Bottom header in column
        /// orientation, button 2 gets Top = 70+10+5 = 85.
        /// </summary>
        private void SetAntennaControl(int i, antennaFormItem ant)
        {
            ant.Width = ButtonWidth;
            ant.Height = ButtonHeight;

            switch (CurrentSet.Orientation)
            {
                case 0:
                    ant.Left = headerPanel.Dock == DockStyle.Left ? 0 : ButtonMargin;
                    ant.Top = i * ant.Height + i * ButtonMargin + (headerPanel.Dock == DockStyle.Top ? 0 : ButtonMargin);
                    break;

                case 1:
                    ant.Left = i * ant.Width + i * ButtonMargin + (headerPanel.Dock == DockStyle.Left ? 0 : ButtonMargin);
                    ant.Top = headerPanel.Dock == DockStyle.Top ? 0 : ButtonMargin;
                    break;
            }

            // The old label font is disposed only after the new one has replaced it.
            var font = ant.label.Font;
            ant.label.Font = new Font(font.FontFamily, (float)(10.0m * CurrentSet.Size));
            font.Dispose();

            ant.Template = Template;
        }

        /// <summary>
        /// Only a preview is placed relative to another form: to its right for column orientation,
        /// and below it for row orientation.
        /// </summary>
        internal void SetPosition(Form relative)
        {
            if (IsPreview && CurrentSet != null)
            {
                switch (CurrentSet.Orientation)
                {
                    case 0:
                        Location = new Point(relative.Left + relative.Width, relative.Top);
                        break;

                    case 1:
                        Location = new Point(relative.Left, relative.Top + relative.Height);
                        break;
                }
            }
        }

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// In column orientation a side header draws the set name rotated about the panel centre,
        /// by 270 degrees on the left and 90 degrees on the right, in place of the label text.
        /// </summary>
        private void headerLabel_Paint(object sender, PaintEventArgs e)
        {
            if (CurrentSet != null && CurrentSet.Orientation == 0 && (headerPanel.Dock == DockStyle.Left || headerPanel.Dock == DockStyle.Right))
            {
                headerLabel.Text = "";
                e.Graphics.TranslateTransform(headerPanel.Width / 2, headerPanel.Height / 2);
                e.Graphics.RotateTransform(headerPanel.Dock == DockStyle.Left ? 270 : 90);
                var format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                var brush = new SolidBrush(Template.HeaderForeColor);
                e.Graphics.DrawString(CurrentSet.Name, headerLabel.Font, brush,
                    headerPanel.Dock == DockStyle.Left ? new Point(3, -4) : new Point(-3, 4), format);
                brush.Dispose();
                format.Dispose();
            }
        }

        /// <summary>
        /// Dragging is allowed only with the left button, and never in a preview.
        /// </summary>
        private void headerLabel_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || IsPreview)
            {
                headerLabel.Cursor = Cursors.Default;
                return;
            }
            headerLabel.Cursor = Cursors.NoMove2D;
            HandleMouseMove(Handle);
        }

        /// <summary>
        /// Capture is released so Windows can take over the mouse for the caption drag. The Left
        /// and Top read afterwards are stored on the parent antenna, which UpdatePreview uses to
        /// place the window.
        /// </summary>
        public void HandleMouseMove(IntPtr handle)
        {
            ReleaseCapture();
            SendMessage(handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);

            // remember new position
            if (!IsPreview)
            {
                ParentAntenna.X = Left;
                ParentAntenna.Y = Top;
            }
        }
    }
}
