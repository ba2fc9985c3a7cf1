/*
 * Top-level case response: identifiers and links as strings, plus the valuation, the list of
 * market vehicles and the residual result. Counts and corridor values are nullable, so an absent
 * value differs from zero.
 */
using System;
using System.Collections.Generic;

namespace LormeMex.Copart.PriceFinder.ResponseObjects
{
    public class CpfResponseCase
    {
        public string caseId { get; set; }
        public string caseUrl { get; set; }
        public string caseFilterUrl { get; set; }
        public string pdfPreviewUrl { get; set; }
        public CpfResponseValuation valuation { get; set; }
        public Int32? numberOfVehiclesFound { get; set; }
        public Int32? numberOfVehiclesSelected { get; set; }
        public List<CpfResponseMarketVehicle> marketVehicles { get; set; }
        public decimal? minCorridor { get; set; }
        public decimal? maxCorridor { get; set; }
        public decimal? middleCorridor { get; set; }
        public CpfResidual residual { get; set; }
    }
}
