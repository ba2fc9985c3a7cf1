using System;
using Microsoft.Win32;

namespace LormeMex.WebBrowser
{
    /// <summary>
    /// Program that opens web pages and files by default on this machine.
    /// </summary>
    public static class StandardBrowserPath
    {
        /// <summary>
        /// Windows: the executable of the http handler in the registry; elsewhere xdg-open.
        /// </summary>
        public static string GetPath()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return "xdg-open";
            }

            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command"))
            {
                string command = key?.GetValue(null) as string ?? string.Empty;
                // "C:\...\browser.exe" -osint -url "%1": the quoted part is the program.
                return command.StartsWith("\"") ? command.Substring(1, command.IndexOf('"', 1) - 1) : command.Split(' ')[0];
            }
        }
    }
}
