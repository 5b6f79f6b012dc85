/*
 * Carries a hotkey and its modifiers, either given directly or unpacked from a native parameter.
 */
using System;
using System.Windows.Forms;

namespace JalviRio.ZalveRex.StationGenius.Panel.Classes {
    public class HotKeyEventArgs : EventArgs {
        public readonly Keys Key;
        public readonly KeyModifiers Modifiers;

        public HotKeyEventArgs(Keys key, KeyModifiers modifiers) {
            Key = key;
            Modifiers = modifiers;
        }

        public HotKeyEventArgs(IntPtr hotKeyParam) {
            // The key is in the high 16 bits and the modifiers in the low 16 bits.
            uint param = (uint) hotKeyParam.ToInt64();
            Key = (Keys) ((param & 0xffff0000) >> 16);
            Modifiers = (KeyModifiers) (param & 0x0000ffff);
        }
    }
}
