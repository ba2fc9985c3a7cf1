using System;
using System.Windows.Forms;

namespace PRBilderAusEmailEntfernen
{
    internal static class Program
    {
        /// <summary>
        /// Set by <see cref="Anmeldung"/>; stays empty when the login is cancelled, and the form then closes.
        /// </summary>
        public static string DatenbankName = string.Empty;

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new VerlaufAnzeigen());
        }
    }
}
