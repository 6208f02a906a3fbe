/*
 * Declares Win32 interop for registering and unregistering system-wide hot keys on a window
 * handle, plus a flags enum of modifier keys.
 */
using System;
using System.Windows.Forms;

namespace Speech_Teleprompter
{
    internal class HotKey
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// The values are distinct bits, so they combine with OR; Ctrl | Shift gives 6.
        /// </summary>
        [FlagsAttribute]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }
    }
}
