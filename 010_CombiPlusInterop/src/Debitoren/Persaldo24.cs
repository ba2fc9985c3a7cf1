/*
 * Collects attachment files for an invoice and sends them together. AddAttachment fills a
 * dictionary keyed by the category's description, and Export passes that dictionary with the
 * invoice id to Persaldo24Abfrage.StartExport. The dictionary lives as long as the instance and
 * Export does not clear it, so files added before one Export are still present for the next.
 */
using System;
using System.Collections.Generic;

using CombiPlusCore;
using LormeMex.Debitoren.Persaldo24;

namespace CombiPlusInterop.Debitoren
{
    public class Persaldo24 : BasisInterop
    {
        /// <summary>
        /// Holds one filename per category description. Only the Gutachten and Invoice categories
        /// can add entries.
        /// </summary>
        private Dictionary<string, string> _listDateienDictionary = new Dictionary<string, string>();

        public Persaldo24(string dbName, int userId)
            :
            base(dbName, userId)
        {
        }

        /// <summary>
        /// Empty filenames and categories other than the two handled ones set ErrorText and return
        /// false without touching the dictionary.
        /// </summary>
        public bool AddAttachment(string filename, CategoryAttachments category)
        {
            if (string.IsNullOrEmpty(filename))
            {
                ErrorText = "Dateiname ist leer.";
                return false;
            }

            switch (category)
            {
                case CategoryAttachments.Gutachten:
                    // Keyed by category description, so a second file of the same category
                    // replaces the first.
                    _listDateienDictionary[CategoryAttachments.Gutachten.ToDescription()] = filename;
                    break;

                case CategoryAttachments.Invoice:
                    _listDateienDictionary[CategoryAttachments.Invoice.ToDescription()] = filename;
                    break;

                default:
                    ErrorText = $"{nameof(category)} <{category}> ist nicht bekannt.";
                    return false;
            }

            return true;
        }

        public bool Export(int rechnungId)
        {
            try
            {
                // At least one attachment must have been added before anything is sent.
                if (_listDateienDictionary == null || _listDateienDictionary.Count == 0)
                {
                    ErrorText = $"Dateiliste ist leer.{Environment.NewLine}Versand an Persaldo24 fehlgeschlagen.";
                    return false;
                }

                Persaldo24Abfrage persaldo24Abfrage = new Persaldo24Abfrage(DbName, UserId);
                // Only the failure path copies the query's ErrorText; exceptions are turned into
                // ErrorText below and return false.
                bool active = persaldo24Abfrage.StartExport(rechnungId, _listDateienDictionary);

                if (!active)
                {
                    ErrorText = persaldo24Abfrage.ErrorText;
                }

                return active;
            }
            catch (Exception ex)
            {
                ErrorText = ex.ToString();
                return false;
            }
        }
    }
}
