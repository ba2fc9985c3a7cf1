using System;
using System.Diagnostics;
using System.Reflection;

namespace RensaFenBasis
{
   public class GetVersion
   {
      /// <summary>
      /// Liefert die Version der Datei <see cref="filename"/>
      /// </summary>
      /// <param name="filename"></param>
      /// <returns></returns>
      public static string GetAssemblyVersion( string filename )
      {
         // The empty string is the result whenever the file name is null or empty or the file
         // carries no FileVersion resource.
         string result = string.Empty;
         if (!string.IsNullOrEmpty( filename ))
         {
            FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo( filename );

            // stimmt das Ergebnis
            if (fileVersion != null && !string.IsNullOrEmpty( fileVersion.FileVersion ))
            {
               return fileVersion.FileVersion;
            }
         }
         return result;
      }

      /// <summary>
      /// Liefert die Version der aktuellen Datei (exe/dll)
      /// </summary>
      /// <returns></returns>
      public static string GetAssemblyVersion()
      {
         // The entry assembly is null when no managed entry point exists, so the assembly that
         // called this method is used instead. An empty Location, as for assemblies loaded from
         // memory, gives an empty result.
         return GetAssemblyVersion( (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).Location );
      }

      /// <summary>
      /// Liefert die aktuelle Version formatiert, nach unserem APWS-Strandard.
      /// </summary>
      /// <returns></returns>
      public static string GetAssemblyVersionForApws()
      {
         string assemblyVersion = GetAssemblyVersion();

         // Splitting an empty version yields one empty part, so the empty string falls through to
         // the unchanged return.
         string[] versionSplit = assemblyVersion.Split( '.' );
         if (versionSplit != null && versionSplit.Length > 3)
         {
            return versionSplit[0] + "." + versionSplit[1] + "." + versionSplit[2] + "," + versionSplit[3];
         }
         // Versions with fewer than four parts, e.g. "1.2.3", are returned as read.
         return assemblyVersion;
      }
   }
}
