/*
 * Runs one of two archiving routines, chosen by the first command-line argument compared without
 * regard to case. "XML" or "DELETE" runs the ZENMEVEL archiver, and "GU_STATUS" or
 * "DELETE_GU_STATUS" runs the deletion by status; both get the arguments and the executable's
 * name, and their Start result becomes the exit code.
 */
using LormeMex.Archivierung.ZENMEVEL;
using System;
using System.Diagnostics;
using System.IO;
using LormeMex.Archivierung.NachStatus;

namespace PRArchiv
{
    internal class Program
    {
        private static void Main(string[] args)
        {

            ProcessModule process = Process.GetCurrentProcess().MainModule;

            // When MainModule is null, nothing runs.
            if (process != null) {

                // For example, "C:\x\PRArchiv.vshost.exe" becomes "PRArchiv.exe"; FileInfo.Name
                // drops the directory.
                string currentProgramName = new FileInfo(process.FileName.Replace(".vshost", "")).Name;


                if (args != null && args.Length >= 1) {
                    string param = args[0].ToUpper();

                    if (param.Equals("XML", StringComparison.OrdinalIgnoreCase) || param.Equals("DELETE", StringComparison.OrdinalIgnoreCase)) {
                        ArchivierungZENMEVEL archiv = new ArchivierungZENMEVEL();
                        Environment.ExitCode = archiv.Start(args, currentProgramName);
                        return;
                    }

                    if (param.Equals("GU_STATUS", StringComparison.OrdinalIgnoreCase) || param.Equals("DELETE_GU_STATUS", StringComparison.OrdinalIgnoreCase))
                    {
                        GutachtenLoeschenNachStatus gutachtenLoeschenNachStatus = new GutachtenLoeschenNachStatus();
                        Environment.ExitCode = gutachtenLoeschenNachStatus.Start(args, currentProgramName);
                        return;
                    }

                    // Any other first argument runs the ZENMEVEL archiver under the fixed name
                    // "PRARCHIV.EXE", and Start's result is not assigned to the exit code.
                    ArchivierungZENMEVEL archivXml = new ArchivierungZENMEVEL();
                    archivXml.Start(args, "PRARCHIV.EXE");
                    return;
                }



                // With no arguments, the same fallback runs.
                ArchivierungZENMEVEL arch = new ArchivierungZENMEVEL();
                arch.Start(args, "PRARCHIV.EXE");
            }
           
        }
    }
}
