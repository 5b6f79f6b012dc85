using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace JalviRio.ZalveRex.StationGenius.Panel.Classes {
    /// <summary>
    /// Registers system-wide hotkeys on a hidden message window and raises HotKeyPressed when
    /// Windows posts WM_HOTKEY for one of them.
    /// </summary>
    public static class HotKeyManager {
        private const int WM_HOTKEY = 0x0312;

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        public static event EventHandler<HotKeyEventArgs> HotKeyPressed;

        private static int lastId;
        private static MessageWindow window;

        /// <summary>
        /// Returns the id that UnregisterHotKey later takes, or 0 when Windows refuses the key.
        /// </summary>
        public static int RegisterHotKey(Keys key, KeyModifiers modifiers) {
            if (window == null) window = new MessageWindow();
            int id = Interlocked.Increment(ref lastId);
            return RegisterHotKey(window.Handle, id, (uint)modifiers, (uint)key) ? id : 0;
        }

        public static void UnregisterHotKey(int id) {
            if (window != null) UnregisterHotKey(window.Handle, id);
        }

        private class MessageWindow : NativeWindow {
            public MessageWindow() {
                // Mono's X11 window code throws on a null caption.
                CreateHandle(new CreateParams() { Caption = "" });
            }

            protected override void WndProc(ref Message m) {
                if (m.Msg == WM_HOTKEY && HotKeyPressed != null)
                    HotKeyPressed(null, new HotKeyEventArgs(m.LParam));
                base.WndProc(ref m);
            }
        }
    }
}
