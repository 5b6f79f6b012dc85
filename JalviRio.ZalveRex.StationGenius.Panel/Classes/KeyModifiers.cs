using System;

namespace JalviRio.ZalveRex.StationGenius.Panel.Classes {
    /// <summary>
    /// Win32's MOD_ values, as RegisterHotKey takes them and WM_HOTKEY's lParam gives them back.
    /// </summary>
    [Flags]
    public enum KeyModifiers {
        Alt = 1,
        Control = 2,
        Shift = 4,
        Windows = 8
    }
}
