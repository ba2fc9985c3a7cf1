/*
 * A data source for case searches: it returns cases by VIN, registration number and an optional
 * creation-date range, filters a list down to the cases already in the database, and exposes an
 * error text and a day count.
 */
using System;
using System.Collections.Generic;

namespace CombiPlusGui.Datenquellen
{
    /// <summary>
    /// Interface Case Search
    /// </summary>
    public interface ICaseSearch
    {
        bool CanCaseMoreAssigned();
        
        string GetErrorText();
        
        int GetNumberDaysInPast();
        
        List<CaseSearchDataGridItem> GetCaseList(string vin, string registrationNumber, DateTime? createFrom, DateTime? createTo);
       
        List<CaseSearchDataGridItem> CheckCasesExistInDatabase(List<CaseSearchDataGridItem> listToCheck);
    }
}
