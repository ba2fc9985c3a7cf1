/*
 * Looks up expert reports by report number or official registration plate.
 */
using System.Collections.Generic;

namespace CombiPlusGui.Forms.GutachtenSuche
{
    /// <summary>
    /// Interface GutachtenSuche
    /// </summary>
    public interface IGutachtenSuche
    {
        List<GutachtenSucheItem> GetGutachtenList(string gutachtenNummer, string amtlichesKennzeichen);
    }
}
