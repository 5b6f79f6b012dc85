/*
 * Shows text to the user by starting Notepad, optionally setting its window title, and placing the
 * message in its Edit child control through user32 calls.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace JalviRio.ZalveRex.StationGenius.Panel.Classes {
    class NotepadHelper {
        [DllImport("user32.dll", EntryPoint = "SetWindowText")]
        private static extern int SetWindowText(System.IntPtr hWnd, string text);

        [DllImport("user32.dll", EntryPoint = "FindWindowEx")]
        private static extern System.IntPtr FindWindowEx(System.IntPtr hwndParent, System.IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(System.IntPtr hWnd, int uMsg, int wParam, string lParam);

        public static void ShowMessage(string message = null, string title = null) {
            Process process = Process.Start(new ProcessStartInfo("notepad.exe"));
            // Waits for Notepad to go idle so its main window handle exists before it is used.
            process.WaitForInputIdle();
            if(!string.IsNullOrEmpty(title)) SetWindowText(process.MainWindowHandle, title);
            if(process != null && !string.IsNullOrEmpty(message)) {
                // Finds the first child window of class Edit inside Notepad's main window.
                var editControl = FindWindowEx(process.MainWindowHandle, System.IntPtr.Zero, "Edit", null);
                // Sends the message string as lParam to the edit control to set its text.
                SendMessage(editControl, 0x000C, 0, message);
            }
            // Releases only the Process handle; the Notepad window stays open.
            process.Dispose();
        }
    }
}
