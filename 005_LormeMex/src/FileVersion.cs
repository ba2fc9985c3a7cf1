/*
 * Reads a file's recorded version string, or an empty string when the name is empty or no version
 * is set; the parameterless overload reads the running program's own assembly.
 */
using System.Diagnostics;
using System.Reflection;

namespace LormeMex
{
    public class FileVersion
    {
        public string GetFileVersion(string filename)
        {
            string fileVersion = string.Empty;

            if (!string.IsNullOrEmpty(filename))
            {
                var versionInfo = FileVersionInfo.GetVersionInfo(filename);
                if (versionInfo != null)
                {
                    if (!string.IsNullOrEmpty(versionInfo.FileVersion))
                    {
                        return versionInfo.FileVersion;
                    }
                }
            }

            return fileVersion;
        }

        public string GetFileVersion()
        {
            // GetEntryAssembly can return null, so the calling assembly serves as the fallback.
            return GetFileVersion((Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).Location);

        }
    }
}
