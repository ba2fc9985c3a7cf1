/*
 * Extends the report lookup with date- and inspector-based listing, lookup by id or number,
 * saving, upload and lists for status and active experts. DatabaseConnect must be called before
 * data access and DatabaseDisconnect afterwards.
 */
using System;
using System.Collections.Generic;
using DorleRix.Data;
using CombiPlusGui.Forms.GutachtenSuche;

namespace CombiPlusGui.Forms.GutachtenTerminierung
{
    /// <summary>
    /// Interface GutachtenTerminierung
    /// </summary>
    public interface IGutachtenTerminierung : IGutachtenSuche
    {
        void DatabaseConnect();

        void DatabaseDisconnect();

        List<GutachtenTerminierungItem> GetGutachtenList(DateTime besichtigungsdatum, int? besichtigerId);
        GutachtenTerminierungItem GetGutachten (int gutachtenId);
        GutachtenTerminierungItem GetGutachten (string gutachtenNummer);
        /// <summary>
        /// Success is reported through the return value, and the reason for a failure through
        /// errorText.
        /// </summary>
        bool SaveGutachtenList(List<GutachtenTerminierungItem> gutachtenTerminierungItems, out string errorText);
        bool UploadSollerenApi(List<GutachtenTerminierungItem> gutachtenTerminierungItems, out string errorText);
        List<ShowDataItem> GetGutachtenStatusList();
        List<ShowDataItem> GetSachverstaendigeAktiveList();
    }
}
