/*
 * Holds an address with its contact data, owner, agency and per-provider garage-cost lists, and
 * flattens it into JSON Patch operation strings built through CommonFunctions. ToPatchList first
 * emits one add operation per scalar field. It then appends the patches of nested objects and one
 * array operation per collection that has content. The constructor creates every collection empty,
 * so each collection block runs unless a caller sets that collection to null. The same
 * parentProperty is handed to every helper and nested call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class Address
    {
        /// <summary>
        /// Starts all eight collections as empty lists, so serializing a freshly built address
        /// never meets a null collection and sends no array operations.
        /// </summary>
        public Address()
        {
            Communications = new List<CommunicationDto>();
            ContactTypes = new List<ContactTypeDto>();
            DatGarageCostsList = new List<DatGarageCostsDto>();
            SchwackeGarageCostsList = new List<SchwackeGarageCostsDto>();
            GtMotiveGarageCostsList = new List<GtMotiveGarageCostsDto>();
            QapterClaimsGarageCostsList = new List<QapterClaimsGarageCostsDto>();
            ContactPersons = new List<ContactPerson>();
            AddressSettings = new List<AddressSetting>();
        }
        /// <summary>
        /// Each related object is paired with a nullable id. Only the ids are sent as scalar
        /// patches; the objects such as WageRate are patched separately through their own
        /// ToPatchList.
        /// </summary>
        public int? WageRateId { get; set; }
        public WageRateDto WageRate { get; set; }
        public int? SalutationId { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string NameAffix { get; set; }
        public string Street { get; set; }
        public string CountryCode { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        public List<CommunicationDto> Communications { get; set; }
        public string ContactName { get; set; }
        public string Note { get; set; }
        public List<ContactTypeDto> ContactTypes { get; set; }
        public List<AddressSetting> AddressSettings { get; set; }
        public AgencyDto Agency { get; set; }
        public int? AgencyId { get; set; }
        /// <summary>
        /// Non-nullable, so the null check in ToPatchString never skips it, and false is passed on
        /// just like true.
        /// </summary>
        public bool IsPrivate { get; set; }
        public int? OwnerId { get; set; }
        public UserDto Owner { get; set; }

        /// <summary>
        /// Each provider has the same triple: a list of cost entries, the id of the standard entry,
        /// and that entry itself.
        /// </summary>
        public List<DatGarageCostsDto> DatGarageCostsList { get; set; }
        public int? StandardDatGarageCostsId { get; set; }
        public DatGarageCostsDto StandardDatGarageCosts { get; set; }

        public List<SchwackeGarageCostsDto> SchwackeGarageCostsList { get; set; }
        public int? StandardSchwackeGarageCostsId { get; set; }
        public SchwackeGarageCostsDto StandardSchwackeGarageCosts { get; set; }

        public List<GtMotiveGarageCostsDto> GtMotiveGarageCostsList { get; set; }
        public int? StandardGtMotiveGarageCostsId { get; set; }
        public GtMotiveGarageCostsDto StandardGtMotiveGarageCosts { get; set; }

        public List<ContactPerson> ContactPersons { get; set; }

        public List<QapterClaimsGarageCostsDto> QapterClaimsGarageCostsList { get; set; }
        public int? StandardQapterClaimsGarageCostsId { get; set; }
        public QapterClaimsGarageCostsDto StandardQapterClaimsGarageCosts { get; set; }
        public int? BillingSettingId { get; set; }

        /// <summary>
        /// Returns one string per operation in a fixed order: scalar fields first, then WageRate,
        /// the contact collections, Agency, Owner, and finally each provider's list followed by its
        /// standard entry. parentProperty prefixes every path.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            // ToPatchString returns an empty string for a null id or string, so unset fields leave
            // empty entries in the list rather than being left out, and the list length is not the
            // operation count.
            var patchList = new List<string>
            {
                CommonFunctions.ToPatchString(WageRateId, "WageRateId", parentProperty),
                CommonFunctions.ToPatchString(SalutationId, "SalutationId", parentProperty),
                CommonFunctions.ToPatchString(this.Name1, "Name1", parentProperty),
                CommonFunctions.ToPatchString(this.Name2, "Name2", parentProperty),
                CommonFunctions.ToPatchString(this.NameAffix, "NameAffix", parentProperty),
                CommonFunctions.ToPatchString(this.Street, "Street", parentProperty),
                CommonFunctions.ToPatchString(this.CountryCode, "CountryCode", parentProperty),
                CommonFunctions.ToPatchString(this.Zip, "Zip", parentProperty),
                CommonFunctions.ToPatchString(this.City, "City", parentProperty),
                CommonFunctions.ToPatchString(this.ContactName, "ContactName", parentProperty),
                CommonFunctions.ToPatchString(this.Note, "Note", parentProperty),
                CommonFunctions.ToPatchString(this.AgencyId, "AgencyId", parentProperty),
                CommonFunctions.ToPatchString(this.IsPrivate, "IsPrivate", parentProperty),
                CommonFunctions.ToPatchString(this.OwnerId, "OwnerId", parentProperty),

                CommonFunctions.ToPatchString(this.StandardDatGarageCostsId, "StandardDatGarageCostsId", parentProperty),
                CommonFunctions.ToPatchString(this.StandardGtMotiveGarageCostsId, "StandardGtMotiveGarageCostsId", parentProperty),
                CommonFunctions.ToPatchString(this.StandardSchwackeGarageCostsId, "StandardSchwackeGarageCostsId", parentProperty),
                CommonFunctions.ToPatchString(this.StandardQapterClaimsGarageCostsId, "StandardQapterClaimsGarageCostsId", parentProperty),
                CommonFunctions.ToPatchString(this.BillingSettingId, "BillingSettingId", parentProperty),
            };

            // WageRate's own patches use the same parentProperty as the address fields, so its
            // property paths sit beside the address's rather than under a WageRate segment.
            if(this.WageRate != null)
            {
                patchList.AddRange(this.WageRate.ToPatchList(parentProperty));
            }

            // Non-empty item strings are joined by line breaks and sent as one replace of the
            // whole Communications array. For example, two items give the value "[item1\nitem2]".
            if(this.Communications != null)
            {
                // Collects one string per item, including empty ones; those are dropped at the
                // join.
                var subPatchList = new List<string>();
                foreach (var item in this.Communications)
                {
                    subPatchList.Add(item.ToPatchValueString());
                }
                var subPatchList2 = new List<string>();
                // A list whose items all serialize to empty yields no operation, because the
                // joined string is then empty as well.
                if (subPatchList.Count > 0)
                {
                    var resultString = string.Join(Environment.NewLine, subPatchList.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(resultString))
                    {
                        subPatchList2.Add(CommonFunctions.ToReplaceValueListString(resultString, "Communications", parentProperty));
                    }
                }
                // subPatchList2 holds at most one entry.
                patchList.AddRange(subPatchList2);
            }

            // Same pattern as Communications: ContactTypes is replaced as a whole array.
            if (this.ContactTypes != null)
            {
                var subPatchList = new List<string>();
                foreach (var item in this.ContactTypes)
                {
                    subPatchList.Add(item.ToPatchValueString());
                }
                var subPatchList2 = new List<string>();
                if (subPatchList.Count > 0)
                {
                    var resultString = string.Join(Environment.NewLine, subPatchList.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(resultString))
                    {
                        subPatchList2.Add(CommonFunctions.ToReplaceValueListString(resultString, "ContactTypes", parentProperty));
                    }
                }
                patchList.AddRange(subPatchList2);
            }

            // Unlike the other collections, contact persons are sent with an add operation, and
            // each item is given parentProperty when it serializes itself.
            if (this.ContactPersons != null)
            {
                var subPatchList = new List<string>();
                foreach (var item in this.ContactPersons)
                {
                    subPatchList.Add(item.ToPatchValueString(parentProperty));
                }
                var subPatchList2 = new List<string>();
                if (subPatchList.Count > 0)
                {
                    var resultString = string.Join(Environment.NewLine, subPatchList.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(resultString))
                    {
                        subPatchList2.Add(CommonFunctions.ToAddValueListString(resultString, "ContactPersons", parentProperty));
                    }
                }
                patchList.AddRange(subPatchList2);
            }

            // An AddressSetting always serializes to at least "{},". Any settings list with items
            // therefore produces a replace, even when no setting has a value.
            if (this.AddressSettings != null)
            {
                var subPatchList = new List<string>();
                foreach (var item in this.AddressSettings)
                {
                    subPatchList.Add(item.ToPatchValueString());
                }
                var subPatchList2 = new List<string>();
                if (subPatchList.Count > 0)
                {
                    var resultString = string.Join(Environment.NewLine, subPatchList.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(resultString))
                    {
                        subPatchList2.Add(CommonFunctions.ToReplaceValueListString(resultString, "AddressSettings", parentProperty));
                    }
                }
                patchList.AddRange(subPatchList2);
            }

            // Agency contributes Id and Name operations whose paths sit directly under
            // parentProperty, the same place the address's own fields use.
            if (this.Agency != null)
            {
                patchList.AddRange(this.Agency.ToPatchList(parentProperty));
            }

            // Owner's operations come from its own ToPatchList and follow the agency's.
            if (this.Owner != null)
            {
                patchList.AddRange(this.Owner.ToPatchList(parentProperty));
            }

            // From here each provider is handled in the same way: its cost list is replaced as a
            // whole array, and then the standard entry's fields are patched through that entry's
            // ToPatchList.
            if (this.DatGarageCostsList != null)
            {
                var subPatchList = new List<string>();
                foreach (var item in this.DatGarageCostsList)
                {
                    subPatchList.Add(item.ToPatchValueString());
                }
                var subPatchList2 = new List<string>();
                if (subPatchList.Count > 0)
                {
                    var resultString = string.Join(Environment.NewLine, subPatchList.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(resultString))
                    {
                        subPatchList2.Add(CommonFunctions.ToReplaceValueListString(resultString, "DatGarageCostsList", parentProperty));
                    }
                }
                patchList.AddRange(subPatchList2);
            }

            if (this.StandardDatGarageCosts != null)
            {
                patchList.AddRange(this.StandardDatGarageCosts.ToPatchList(parentProperty));
            }

            if (this.SchwackeGarageCostsList != null)
            {
                var subPatchList = new List<string>();
                foreach (var item in this.SchwackeGarageCostsList)
                {
                    subPatchList.Add(item.ToPatchValueString());
                }
                var subPatchList2 = new List<string>();
                if (subPatchList.Count > 0)
                {
                    var resultString = string.Join(Environment.NewLine, subPatchList.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(resultString))
                    {
                        subPatchList2.Add(CommonFunctions.ToReplaceValueListString(resultString, "SchwackeGarageCostsList", parentProperty));
                    }
                }
                patchList.AddRange(subPatchList2);
            }

            if (this.StandardSchwackeGarageCosts != null)
            {
                patchList.AddRange(this.StandardSchwackeGarageCosts.ToPatchList(parentProperty));
            }

            if (this.GtMotiveGarageCostsList != null)
            {
                var subPatchList = new List<string>();
                foreach (var item in this.GtMotiveGarageCostsList)
                {
                    subPatchList.Add(item.ToPatchValueString());
                }
                var subPatchList2 = new List<string>();
                if (subPatchList.Count > 0)
                {
                    var resultString = string.Join(Environment.NewLine, subPatchList.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(resultString))
                    {
                        subPatchList2.Add(CommonFunctions.ToReplaceValueListString(resultString, "GtMotiveGarageCostsList", parentProperty));
                    }
                }
                patchList.AddRange(subPatchList2);
            }

            if (this.StandardGtMotiveGarageCosts != null)
            {
                patchList.AddRange(this.StandardGtMotiveGarageCosts.ToPatchList(parentProperty));
            }

            // Like ContactPersons, Qapter items receive parentProperty, but this list is still
            // sent as a replace rather than an add.
            if (this.QapterClaimsGarageCostsList != null)
            {
                var subPatchList = new List<string>();
                foreach (var item in this.QapterClaimsGarageCostsList)
                {
                    subPatchList.Add(item.ToPatchValueString(parentProperty));
                }
                var subPatchList2 = new List<string>();
                if (subPatchList.Count > 0)
                {
                    var resultString = string.Join(Environment.NewLine, subPatchList.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(resultString))
                    {
                        subPatchList2.Add(CommonFunctions.ToReplaceValueListString(resultString, "QapterClaimsGarageCostsList", parentProperty));
                    }
                }
                patchList.AddRange(subPatchList2);
            }

            if (this.StandardQapterClaimsGarageCosts != null)
            {
                patchList.AddRange(this.StandardQapterClaimsGarageCosts.ToPatchList(parentProperty));
            }

            // Empty entries are still present, and each operation carries a trailing comma. A
            // caller combining these strings into one patch document has to account for both.
            return patchList;
        }

    }
}
