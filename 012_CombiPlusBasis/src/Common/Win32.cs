/*
 * Wraps the user32 SendMessage and PostMessage calls so callers can pass a 64-bit lparam, which is
 * narrowed to the process's pointer size. Also holds a few window-message constants and a helper
 * that takes the high half of a 32-bit message parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace CombiPlusBasis.Common
{
    public class Win32
    {
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern bool SendMessageNative(IntPtr hwnd, int msg, int wparam, IntPtr lparam);

        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        private static extern bool PostMessageNative(IntPtr hwnd, int msg, int wparam, IntPtr lparam);

        public static bool SendMessage(IntPtr hwnd, int msg, int wparam, long lparam)
        {
            return SendMessageNative(hwnd, msg, wparam, ToLParam(lparam));
        }

        public static bool PostMessage(IntPtr hwnd, int msg, int wparam, long lparam)
        {
            return PostMessageNative(hwnd, msg, wparam, ToLParam(lparam));
        }

        /// <summary>
        /// In a 32-bit process only the low 32 bits survive, so 0x100000005 becomes 5.
        /// </summary>
        private static IntPtr ToLParam(long lparam)
        {
            return IntPtr.Size == 4 ? new IntPtr(unchecked((int)lparam)) : new IntPtr(lparam);
        }

        public const int WM_USER = 1024;
        public const int WM_REFLECT = 8192;
        public const int WM_COMMAND = 0x0111;
        public const int WM_SETFOCUS = 7;
        public const int WM_LBUTTONDOWN = 513;
        public const int WM_MOUSEACTIVATE = 33;
        public const int CBN_DROPDOWN = 7;
        public const int CBN_CLOSEUP = 8;
        
        /// <summary>
        /// The mask after the shift drops sign extension, so for -1 the result is 0xFFFF, not -1.
        /// </summary>
        public static int HIWORD(int dwValue)
        {
            return (dwValue >> 16) & 0xFFFF;
        }

        

    }
}
