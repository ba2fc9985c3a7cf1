/*
 * Holds garage cost factors for a claims calculation and turns them into patch text. ToPatchList
 * yields one CommonFunctions patch string for each scalar field. For QcBlockCodes it then appends
 * each code's own patch strings and one replace-list entry built from every code's value string.
 * ToPatchValueString instead emits value strings only for fields that are set, adds the same
 * replace-list entry, and wraps everything in braces. QcBlockCode supplies both forms for a single
 * block code, and the two outer methods call it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class QapterClaimsGarageCostsDto
    {
        #region Constructor
        /// <summary>
        /// Parameterless constructor with an empty body, so every property, QcBlockCodes included,
        /// starts out null.
        /// </summary>
        public QapterClaimsGarageCostsDto()
        { }
        #endregion Constructor

        #region properties
        public string Description { get; set; }
        public decimal? WageFactor1 { get; set; }
        public decimal? WageFactor2 { get; set; }
        public decimal? WageFactor3 { get; set; }
        public decimal? LacquerFactorManufacturer { get; set; }
        public decimal? LacquerFactorAzt { get; set; }
        public decimal? WageFactorHail { get; set; }
        public int? QapterClaimsCalculationBaseId { get; set; }
        public int? AddressId { get; set; }
        /// <summary>
        /// Neither patch method writes Address; only AddressId is written.
        /// </summary>
        public Address Address { get; set; }

        ///<summary>
        /// PatchOrReplaceList
        ///</summary>
        public List<QcBlockCode> QcBlockCodes { get; set; }
        #endregion properties

        #region functions
        /// <summary>
        /// Every call passes parentProperty as the prefix argument and false as the fourth
        /// argument, and a new list is returned each time.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            // Each of the nine scalars is passed even when null, unlike in ToPatchValueString,
            // which skips unset values; CommonFunctions.ToPatchString decides what a null yields.
            var ret = new List<string>
            {
                CommonFunctions.ToPatchString(Description, "Description", parentProperty, false),
                CommonFunctions.ToPatchString(WageFactor1, "WageFactor1", parentProperty, false),
                CommonFunctions.ToPatchString(WageFactor2, "WageFactor2", parentProperty, false),
                CommonFunctions.ToPatchString(WageFactor3, "WageFactor3", parentProperty, false),
                CommonFunctions.ToPatchString(LacquerFactorManufacturer, "LacquerFactorManufacturer", parentProperty, false),
                CommonFunctions.ToPatchString(LacquerFactorAzt, "LacquerFactorAzt", parentProperty, false),
                CommonFunctions.ToPatchString(WageFactorHail, "WageFactorHail", parentProperty, false),
                CommonFunctions.ToPatchString(QapterClaimsCalculationBaseId, "QapterClaimsCalculationBaseId", parentProperty, false),
                CommonFunctions.ToPatchString(AddressId, "AddressId", parentProperty, false),
            };
            // When QcBlockCodes is null, nothing more is added and only the nine scalar entries
            // are returned.
            if (QcBlockCodes != null)
            {
                // Block code entries get the same parentProperty as the outer fields, not one
                // nested under QcBlockCodes, so two codes produce two QapterClaimsBlockCodeId
                // entries and two Value entries.
                foreach (var v in QcBlockCodes)
                {
                    ret.AddRange(v.ToPatchList(parentProperty));
                }
                // A second pass collects each code's value string. A null element in QcBlockCodes
                // throws NullReferenceException in either loop.
                var qcBlockCodes = new List<string>();
                foreach (var v in QcBlockCodes)
                {
                    qcBlockCodes.Add(v.ToPatchValueString());
                }
                // This is false only for an empty list, and then no replace entry is added.
                if (qcBlockCodes.Count > 0)
                {
                    // Every QcBlockCode value string is at least "{},", so the filter drops
                    // nothing. For two codes, result is their two strings joined by a newline.
                    var result = string.Join(Environment.NewLine, qcBlockCodes.Where(s => !String.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(result))
                    {
                        // The joined text is added as one replace-list entry named QcBlockCodes,
                        // after the per-code patch entries.
                        ret.Add(CommonFunctions.ToReplaceValueListString(result, "QcBlockCodes", parentProperty));
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Builds a brace-wrapped value object from the set fields only. parentProperty is used
        /// only for the QcBlockCodes entry.
        /// </summary>
        public string ToPatchValueString(string parentProperty)
        {
            var result = new List<string>();
            // Description is skipped when null or empty. The other fields are skipped only when
            // null, so a factor of 0 is still written.
            if (!string.IsNullOrEmpty(Description))
            {
                result.Add(CommonFunctions.ToPatchValueString(Description, "Description"));
            }
            if (WageFactor1 != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(WageFactor1, "WageFactor1"));
            }
            if (WageFactor2 != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(WageFactor2, "WageFactor2"));
            }
            if (WageFactor3 != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(WageFactor3, "WageFactor3"));
            }
            if (LacquerFactorManufacturer != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(LacquerFactorManufacturer, "LacquerFactorManufacturer"));
            }
            if (LacquerFactorAzt != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(LacquerFactorAzt, "LacquerFactorAzt"));
            }
            if (WageFactorHail != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(WageFactorHail, "WageFactorHail"));
            }
            if (QapterClaimsCalculationBaseId != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(QapterClaimsCalculationBaseId, "QapterClaimsCalculationBaseId"));
            }
            if (AddressId != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(AddressId, "AddressId"));
            }
            // Builds the same newline-joined replace entry as ToPatchList and appends it last.
            if (QcBlockCodes != null)
            {
                var qcBlockCodes = new List<string>();
                foreach (var v in QcBlockCodes)
                {
                    qcBlockCodes.Add(v.ToPatchValueString());
                }
                if (qcBlockCodes.Count > 0)
                {
                    var res = string.Join(Environment.NewLine, qcBlockCodes.Where(s => !String.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(res))
                    {
                        result.Add(CommonFunctions.ToReplaceValueListString(res, "QcBlockCodes", parentProperty));
                    }
                }
            }
            // Comma-joins the non-empty parts, which are then wrapped as "{...},". With every
            // field null the result is "{},", never an empty string.
            string patchValue = string.Join(",", result.Where(s => !string.IsNullOrEmpty(s)));
            patchValue = "{" + patchValue + "},";
            return patchValue;
        }
        #endregion functions
    }
    ///<summary>
    /// PatchOrReplace
    ///</summary>
    public class QcBlockCode
    {
        public int? QapterClaimsBlockCodeId { get; set; }
        public decimal? Value { get; set; }
        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
            {
                CommonFunctions.ToPatchString(QapterClaimsBlockCodeId, "QapterClaimsBlockCodeId", parentProperty, false),
                CommonFunctions.ToPatchString(Value, "Value", parentProperty, false),
            };
        }
        /// <summary>
        /// Each nullable is unwrapped with .Value after its null check. With both fields null this
        /// returns "{},".
        /// </summary>
        public string ToPatchValueString()
        {
            var result = new List<string>();
            if (QapterClaimsBlockCodeId != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(QapterClaimsBlockCodeId.Value, "QapterClaimsBlockCodeId"));
            }
            if (Value != null)
            {
                result.Add(CommonFunctions.ToPatchValueString(Value.Value, "Value"));
            }
            string patchValue = string.Join(",", result.Where(s => !string.IsNullOrEmpty(s)));
            patchValue = "{" + patchValue + "},";
            return patchValue;
        }
    }
}
