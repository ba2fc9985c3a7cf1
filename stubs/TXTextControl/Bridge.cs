// Stand-in plumbing for TX Text Control's document server: starts txbridge.py (python3-uno with a
// headless LibreOffice) once a process and runs the command-line tools qpdf and pdftotext.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace TXTextControl
{
    internal static class Bridge
    {
        private static readonly object Lock = new object();
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "txtextcontrol-" + Process.GetCurrentProcess().Id);
        private static Process _process;

        internal static string TempFile()
        {
            Directory.CreateDirectory(Folder);
            return Path.Combine(Folder, Guid.NewGuid().ToString("N"));
        }

        internal static string Call(params string[] command)
        {
            lock (Lock)
            {
                if (_process == null || _process.HasExited)
                {
                    Start();
                }
                _process.StandardInput.WriteLine(string.Join("\t", command));
                _process.StandardInput.Flush();
                var answer = _process.StandardOutput.ReadLine() ?? "err\tLibreOffice bridge ended";
                var tab = answer.IndexOf('\t');
                if (answer.StartsWith("ok\t"))
                {
                    return answer.Substring(tab + 1);
                }
                throw new InvalidOperationException(command[0] + ": " + answer.Substring(tab + 1));
            }
        }

        private static void Start()
        {
            Directory.CreateDirectory(Folder);
            var script = Path.Combine(Folder, "txbridge.py");
            using (var resource = typeof(Bridge).Assembly.GetManifestResourceStream("txbridge.py"))
            using (var file = File.Create(script))
            {
                resource.CopyTo(file);
            }
            var python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
            _process = Process.Start(new ProcessStartInfo(python, Quote(script) + " " + Quote(Path.Combine(Folder, "profile")))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            var process = _process;
            // At the end of its input the bridge closes LibreOffice.
            AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
            {
                process.StandardInput.Close();
                process.WaitForExit(20000);
            };
        }

        /// <summary>Runs a tool and gives its output; a failure throws with the tool's message.</summary>
        internal static byte[] Run(string file, params string[] args)
        {
            var info = new ProcessStartInfo(file, string.Join(" ", args.Select(Quote)))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(info))
            using (var output = new MemoryStream())
            {
                var error = process.StandardError.ReadToEndAsync();
                process.StandardOutput.BaseStream.CopyTo(output);
                process.WaitForExit();
                // qpdf exits with 3 on warnings
                if (process.ExitCode != 0 && !(file == "qpdf" && process.ExitCode == 3))
                {
                    throw new InvalidOperationException(file + ": " + error.Result.Trim());
                }
                return output.ToArray();
            }
        }

        private static string Quote(string arg)
        {
            return "\"" + arg.Replace("\"", "\\\"") + "\"";
        }
    }
}
