/*
 * Writes photo files into a target directory so that each name ends up only directly in that
 * directory. Before writing, a file of the same name is deleted from the directory itself and from
 * each one-letter subdirectory A to Z. The dictionary method passes each name and content pair to
 * the string overload.
 */
namespace LormeMex.Gutachten
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using CombiPlusBasis.Common;

    public class GutachtenFotoFunktionen
    {
        /// <summary>
        /// Returns without doing anything for a null or empty dictionary or an empty path; keys are
        /// file names and values their content.
        /// </summary>
        public static void SaveBilderImVerzeichnis(string zielPfad, Dictionary<string, string> fotos)
        {
            if (fotos == null || fotos.Count == 0)
                return;
            if (String.IsNullOrEmpty(zielPfad))
                return;

            foreach (KeyValuePair<string, string> foto in fotos)
            {
                SaveBildImVerzeichnis(zielPfad, foto.Key, foto.Value);
            }
        }

        /// <summary>
        /// Returns without writing if filename, content or zielPfad is missing. For "Fotos" and
        /// "b.jpg" it deletes Fotos\b.jpg and Fotos\A\b.jpg through Fotos\Z\b.jpg, then writes
        /// Fotos\b.jpg.
        /// </summary>
        public static void SaveBildImVerzeichnis(string zielPfad, string filename, byte[] content)
        {
            if (String.IsNullOrEmpty(filename) || content == null)
                return;
            if (String.IsNullOrEmpty(zielPfad))
                return;

            // gibt es die Datei ohne Unterverzeichnis?
            string fileName = System.IO.Path.Combine(zielPfad, filename);
            FileManipulation.DeleteFile(fileName);

            // gibt es die Datei mit einem anderen Unterverzeichnis als es aktuell ermittlet würde?
            for (int dirChar = 'A'; dirChar <= 'Z'; dirChar++)
            {
                fileName = System.IO.Path.Combine(zielPfad, ((char)dirChar).ToString(), filename);
                FileManipulation.DeleteFile(fileName);
            }

            fileName = System.IO.Path.Combine(zielPfad, filename);
            FileManipulation.SaveToBinaryFile(content, fileName);
        }

        /// <summary>
        /// Takes the same steps as the byte[] overload and passes the string content on to
        /// SaveToBinaryFile.
        /// </summary>
        public static void SaveBildImVerzeichnis(string zielPfad, string filename, string content)
        {
            if (String.IsNullOrEmpty(filename) || content == null)
                return;
            if (String.IsNullOrEmpty(zielPfad))
                return;

            // gibt es die Datei ohne Unterverzeichnis?
            string fileName = System.IO.Path.Combine(zielPfad, filename);
            FileManipulation.DeleteFile(fileName);

            // gibt es die Datei mit einem anderen Unterverzeichnis als es aktuell ermittlet würde?
            for (int dirChar = 'A'; dirChar <= 'Z'; dirChar++)
            {
                fileName = System.IO.Path.Combine(zielPfad, ((char)dirChar).ToString(), filename);
                FileManipulation.DeleteFile(fileName);
            }

            fileName = System.IO.Path.Combine(zielPfad, filename);
            FileManipulation.SaveToBinaryFile(content, fileName);
        }
    }
}
