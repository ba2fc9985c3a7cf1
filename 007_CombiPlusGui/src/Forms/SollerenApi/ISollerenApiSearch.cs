/*
 * Every method except the report lookup takes the same online-request flag, so a readiness check
 * and a case query for one source share it.
 */
using System.Collections.Generic;
using DorleRix;

namespace CombiPlusGui.Forms.SollerenApi
{
    /// <summary>
    /// Interface Case Search
    /// </summary>
    public interface  ISollerenApiSearch
    {
        bool CheckReadyForDownload(bool isRequestForSshOnline);
        
        List<SollerenApiDataGridItem> GetCaseList(bool isRequestForSshOnline);
       
        List<SollerenApiDataGridItem> GetGutachtenList(string gutachtenNummer, string amtlichesKennzeichen);
    }
}
