/*
 * Shows an XML file in a browser by writing a UTF-8 copy beside it, starting the browser on that
 * copy and deleting it afterwards; if the copy cannot be made, the original is opened.
 */
using LormeMex.WebBrowser;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace LormeMex
{
    public static class ShowXmlFile
    {
        public static void ShowInBrowser(string filename)
        {
            if (!string.IsNullOrEmpty(filename))
            {
                Cursor.Current = Cursors.WaitCursor;

                filename = CheckXmlExtension(filename);
                string altUTF8Filename;
                try
                {
                    altUTF8Filename = SaveAsUtf8(filename);
                }
                catch (Exception)
                {
                    altUTF8Filename = filename;
                }

                Process.Start(StandardBrowserPath.GetPath(), "\"" + altUTF8Filename + "\"");

                // A different name means a copy was made; the three-second wait gives the browser
                // time to open it before deletion, and it blocks the calling thread.
                if (!filename.ToLower().Equals(altUTF8Filename.ToLower()))
                {
                    Thread.Sleep(3000);
                    File.Delete(altUTF8Filename);
                }

                Cursor.Current = Cursors.Default;
            }
        }

        private static string CheckXmlExtension(string filename)
        {
            if (!filename.ToLower().EndsWith(".xml"))
            {
                filename += ".xml";
            }

            return filename;
        }

        private static string SaveAsUtf8(string filename)
        {
            string content;
            // Text is decoded with the system default encoding unless a byte order mark says
            // otherwise, then written back out as UTF-8.
            using (StreamReader sr = new StreamReader(filename, Encoding.Default))
            {
                content = sr.ReadToEnd();
            }

            // The whole path is lowercased and every ".xml" is replaced, so "Data.XML" becomes
            // "data.to_show.xml".
            var altFilename = filename.ToLower().Replace(".xml", ".to_show.xml");

            using (StreamWriter sw = new StreamWriter(altFilename, false, Encoding.UTF8))
            {
                sw.Write(content);
            }

            return altFilename;
        }
    }
}
