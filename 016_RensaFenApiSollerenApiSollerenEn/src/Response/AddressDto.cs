/*
 * Address is an address record whose JSON names are set by JsonCustomProperty, and ToPatchList
 * turns it into a list of JSON Patch operation strings below a parent path. Scalar fields become
 * add operations through CommonFunctions.ToPatchString. Each collection becomes one operation
 * whose value is an array of its items' ToPatchValueString fragments: a replace for most, an add
 * for ContactPersons. Nested objects append their own ToPatchList entries. AddressSetting renders
 * each settings item for that array.
 */
using System.Collections.Generic;
using System.Linq;
using RensaFenBasis.JsonManipulation;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response

{
    public class Address
    {
        /// <summary>
        /// Every list starts empty rather than null, so a fresh Address produces no collection
        /// operations: each loop runs zero times and the Count check skips the block.
        /// </summary>
        public Address()
        {
            this.Communications = new List<CommunicationDto>();
            this.ContactTypes = new List<ContactTypeDto>();
            this.DatGarageCostsList = new List<DatGarageCostsDto>();
            this.SchwackeGarageCostsList = new List<SchwackeGarageCostsDto>();
            this.GtMotiveGarageCostsList = new List<GtMotiveGarageCostsDto>();
            this.QapterClaimsGarageCostsList = new List<QapterClaimsGarageCostsDto>();
            this.ContactPersons = new List<ContactPerson>();
            this.AddressSettings = new List<AddressSetting>();
        }

        [JsonCustomProperty("wageRateId")]
        public int? WageRateId { get; set; }

        [JsonCustomProperty("wageRate")]
        public WageRateDto WageRate { get; set; }

        [JsonCustomProperty("salutationId")]
        public int? SalutationId { get; set; }

        [JsonCustomProperty("name1")]
        public string Name1 { get; set; }

        [JsonCustomProperty("name2")]
        public string Name2 { get; set; }

        [JsonCustomProperty("nameAffix")]
        public string NameAffix { get; set; }

        [JsonCustomProperty("street")]
        public string Street { get; set; }

        [JsonCustomProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonCustomProperty("zip")]
        public string Zip { get; set; }

        [JsonCustomProperty("city")]
        public string City { get; set; }


        [JsonCustomProperty("communications")]
        public List<CommunicationDto> Communications { get; set; }


        [JsonCustomProperty("contactName")]
        public string ContactName { get; set; }

        [JsonCustomProperty("note")]
        public string Note { get; set; }

        [JsonCustomProperty("contactTypes")]
        public List<ContactTypeDto> ContactTypes { get; set; }

        [JsonCustomProperty("addressSettings")]
        public List<AddressSetting> AddressSettings { get; set; }

        [JsonCustomProperty("agency")]
        public AgencyDto Agency { get; set; }

        [JsonCustomProperty("agencyId")]
        public int? AgencyId { get; set; }

        /// <summary>
        /// IsPrivate is a plain bool, so ToPatchString never sees null here and always emits an add
        /// operation for it, false included.
        /// </summary>
        [JsonCustomProperty("isPrivate")]
        public bool IsPrivate { get; set; }

        [JsonCustomProperty("ownerId")]
        public int? OwnerId {get; set; }

        [JsonCustomProperty("owner")]
        public UserDto Owner { get; set; }

        [JsonCustomProperty("datGarageCostsList")]
        public List<DatGarageCostsDto> DatGarageCostsList { get; set; }

        /// <summary>
        /// Each Standard…Id is patched as a scalar in ToPatchList, while the matching Standard…
        /// object is expanded separately further down.
        /// </summary>
        [JsonCustomProperty("standardDatGarageCostsId")]
        public int? StandardDatGarageCostsId { get; set; }

        [JsonCustomProperty("standardDatGarageCosts")]
        public DatGarageCostsDto StandardDatGarageCosts { get; set; }

        [JsonCustomProperty("schwackeGarageCostsList")]
        public List<SchwackeGarageCostsDto> SchwackeGarageCostsList { get; set; }

        [JsonCustomProperty("standardSchwackeGarageCostsId")]
        public int? StandardSchwackeGarageCostsId { get; set; }

        [JsonCustomProperty("standardSchwackeGarageCosts")]
        public SchwackeGarageCostsDto StandardSchwackeGarageCosts { get; set; }

        [JsonCustomProperty("gtMotiveGarageCostsList")]
        public List<GtMotiveGarageCostsDto> GtMotiveGarageCostsList { get; set; }

        [JsonCustomProperty("standardGtMotiveGarageCostsId")]
        public int? StandardGtMotiveGarageCostsId { get; set; }

        [JsonCustomProperty("standardGtMotiveGarageCosts")]
        public GtMotiveGarageCostsDto StandardGtMotiveGarageCosts { get; set; }

        /// <summary>
        /// ContactPersons and BillingSettingId carry no JsonCustomProperty attribute, unlike the
        /// other fields, yet ToPatchList still patches both.
        /// </summary>
        public List<ContactPerson> ContactPersons { get; set; }

        [JsonCustomProperty("qapterClaimsGarageCostsList")]
        public List<QapterClaimsGarageCostsDto> QapterClaimsGarageCostsList { get; set; }

        [JsonCustomProperty("standardQapterClaimsGarageCostsId")]
        public int? StandardQapterClaimsGarageCostsId { get; set; }

        [JsonCustomProperty("standardQapterClaimsGarageCosts")]
        public QapterClaimsGarageCostsDto StandardQapterClaimsGarageCosts { get; set; }
        public int? BillingSettingId { get; set; }

        /// <summary>
        /// Returns one string per operation in a fixed order: scalars, then WageRate, the four
        /// lists, Agency, Owner, and each garage cost list followed by its standard entry. Null
        /// scalars leave string.Empty entries in the list rather than being removed, so callers
        /// receive those empty strings too. Example: parentProperty "address" with only City set
        /// gives one real add operation with path "/address/City", among empty entries.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            // Only the ids of related objects are written here. The objects themselves (WageRate,
            // Agency, Owner, the standard garage costs) are appended below through their own patch
            // lists.
            var response = new List<string>
            {
                CommonFunctions.ToPatchString(WageRateId, nameof(WageRateId), parentProperty),
                CommonFunctions.ToPatchString(SalutationId, nameof(SalutationId), parentProperty),
                CommonFunctions.ToPatchString(Name1, nameof(Name1), parentProperty),
                CommonFunctions.ToPatchString(Name2, nameof(Name2), parentProperty),
                CommonFunctions.ToPatchString(NameAffix, nameof(NameAffix), parentProperty),
                CommonFunctions.ToPatchString(Street, nameof(Street), parentProperty),
                CommonFunctions.ToPatchString(CountryCode, nameof(CountryCode), parentProperty),
                CommonFunctions.ToPatchString(Zip, nameof(Zip), parentProperty),
                CommonFunctions.ToPatchString(City, nameof(City), parentProperty),
                CommonFunctions.ToPatchString(ContactName, nameof(ContactName), parentProperty),
                CommonFunctions.ToPatchString(Note, nameof(Note), parentProperty),
                CommonFunctions.ToPatchString(AgencyId, nameof(AgencyId), parentProperty),
                CommonFunctions.ToPatchString(IsPrivate, nameof(IsPrivate), parentProperty),
                CommonFunctions.ToPatchString(OwnerId, nameof(OwnerId), parentProperty),
                CommonFunctions.ToPatchString(StandardDatGarageCostsId, nameof(StandardDatGarageCostsId), parentProperty),
                CommonFunctions.ToPatchString(StandardGtMotiveGarageCostsId, nameof(StandardGtMotiveGarageCostsId), parentProperty),
                CommonFunctions.ToPatchString(StandardSchwackeGarageCostsId, nameof(StandardSchwackeGarageCostsId), parentProperty),
                CommonFunctions.ToPatchString(StandardQapterClaimsGarageCostsId, nameof(StandardQapterClaimsGarageCostsId), parentProperty),
                CommonFunctions.ToPatchString(BillingSettingId, nameof(BillingSettingId), parentProperty),
            };

            // WageRate gets a sub-path named after WageRate below parentProperty.
            if (WageRate != null)
            {
                response.AddRange(WageRate.ToPatchList(parentProperty + "/" + nameof(WageRate)));
            }   
            
            // Each collection block follows the same steps. It collects each item's fragment,
            // drops empty ones, joins the rest with Environment.NewLine, wraps the result in
            // square brackets and emits one operation at parentProperty plus the list's name.
            // Items must not be null, since each one is dereferenced.
            if (Communications != null) 
            {
                var communicationStr = new List<string>();
                foreach(var communication in Communications)
                {
                    communicationStr.Add(communication.ToPatchValueString());
                }

                // Count includes empty fragments, so this check only skips an empty collection.
                // The IsNullOrEmpty test on the joined text is what stops a collection whose
                // fragments are all empty.
                if (communicationStr.Count > 0)
                {
                    // Example: items giving "{A}," and "{B}," join to "{A},\n{B},".
                    // ToReplaceValueListString then wraps this as "[{A},\n{B},]".
                    string all = string.Join(System.Environment.NewLine, communicationStr.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(all))
                    {
                        // With parent "address" the path is "/address/Communications". The array
                        // replaces the whole list rather than adding to it.
                        response.Add(CommonFunctions.ToReplaceValueListString(all, nameof(Communications), parentProperty));
                    }
                }
            }

            if (ContactTypes != null)
            {
                var contactTypeStr = new List<string>();
                foreach (var contactType in ContactTypes)
                {
                    contactTypeStr.Add(contactType.ToPatchValueString());
                }

                if (contactTypeStr.Count > 0)
                {
                    string all = string.Join(System.Environment.NewLine, contactTypeStr.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(all))
                    {
                        response.Add(CommonFunctions.ToReplaceValueListString(all, nameof(ContactTypes), parentProperty));
                    }
                }
            }

            if (ContactPersons != null)
            {
                var contactPersonStr = new List<string>();
                foreach (var contactPerson in ContactPersons)
                {
                    // ContactPersons passes parentProperty to each item, unlike Communications,
                    // ContactTypes and AddressSettings. It is also the only collection sent as an
                    // add operation rather than a replace.
                    contactPersonStr.Add(contactPerson.ToPatchValueString(parentProperty));
                }

                if (contactPersonStr.Count > 0)
                {
                    string all = string.Join(System.Environment.NewLine, contactPersonStr.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(all))
                    {
                        response.Add(CommonFunctions.ToAddValueListString(all, nameof(ContactPersons), parentProperty));
                    }
                }
            }

            if (AddressSettings != null)
            {
                var addressSettingStr = new List<string>();
                foreach (var addressSetting in AddressSettings)
                {
                    // AddressSetting.ToPatchValueString never returns an empty string; an item
                    // with no fields set still gives "{},". So every settings item reaches the
                    // array.
                    addressSettingStr.Add(addressSetting.ToPatchValueString());
                }

                if (addressSettingStr.Count > 0)
                {
                    string all = string.Join(System.Environment.NewLine, addressSettingStr.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(all))
                    {
                        response.Add(CommonFunctions.ToReplaceValueListString(all, nameof(AddressSettings), parentProperty));
                    }
                }
            }

            // Agency's Id and Name are written below a sub-path named after Agency: with "address"
            // they become "/address/Agency/Id" and "/address/Agency/Name".
            if (Agency != null)
            {
                response.AddRange(Agency.ToPatchList(parentProperty + "/" + nameof(Agency)));
            }
            
            if (Owner != null)
            {
                // Owner's entries use parentProperty unchanged, without the sub-path that WageRate
                // and Agency get.
                response.AddRange(Owner.ToPatchList(parentProperty));
            }

            // The garage cost lists follow the Communications pattern. Each standard entry below
            // gets the same parentProperty, like Owner.
            if (DatGarageCostsList != null)
            {
                var datGarageCostsStr = new List<string>();
                foreach (var datGarageCosts in DatGarageCostsList)
                {
                    datGarageCostsStr.Add(datGarageCosts.ToPatchValueString());
                }

                if (datGarageCostsStr.Count > 0)
                {
                    string all = string.Join(System.Environment.NewLine, datGarageCostsStr.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(all))
                    {
                        response.Add(CommonFunctions.ToReplaceValueListString(all, nameof(DatGarageCostsList), parentProperty));
                    }
                }
            }

            if (StandardDatGarageCosts != null)
            {
                response.AddRange(StandardDatGarageCosts.ToPatchList(parentProperty));
            }

            if (SchwackeGarageCostsList != null)
            {
                var schwackeGarageCostsStr = new List<string>();
                foreach (var schwackeGarageCosts in SchwackeGarageCostsList)
                {
                    schwackeGarageCostsStr.Add(schwackeGarageCosts.ToPatchValueString());
                }

                if (schwackeGarageCostsStr.Count > 0)
                {
                    string all = string.Join(System.Environment.NewLine, schwackeGarageCostsStr.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(all))
                    {
                        response.Add(CommonFunctions.ToReplaceValueListString(all, nameof(SchwackeGarageCostsList), parentProperty));
                    }
                }
            }

            if (StandardSchwackeGarageCosts != null)
            {
                response.AddRange(StandardSchwackeGarageCosts.ToPatchList(parentProperty));
            }

            if (GtMotiveGarageCostsList != null)
            {
                var gtMotiveGarageCostsStr = new List<string>();
                foreach (var gtMotiveGarageCosts in GtMotiveGarageCostsList)
                {
                    gtMotiveGarageCostsStr.Add(gtMotiveGarageCosts.ToPatchValueString());
                }

                if (gtMotiveGarageCostsStr.Count > 0)
                {
                    string all = string.Join(System.Environment.NewLine, gtMotiveGarageCostsStr.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(all))
                    {
                        response.Add(CommonFunctions.ToReplaceValueListString(all, nameof(GtMotiveGarageCostsList), parentProperty));
                    }
                }
            }

            if (StandardGtMotiveGarageCosts != null)
            {
                response.AddRange(StandardGtMotiveGarageCosts.ToPatchList(parentProperty));
            }

            if (QapterClaimsGarageCostsList != null)
            {
                var qapterClaimsGarageCostsStr = new List<string>();
                foreach (var qapterClaimsGarageCosts in QapterClaimsGarageCostsList)
                {
                    // Like ContactPersons, the Qapter items receive parentProperty, but their list
                    // is still sent as a replace.
                    qapterClaimsGarageCostsStr.Add(qapterClaimsGarageCosts.ToPatchValueString(parentProperty));
                }

                if (qapterClaimsGarageCostsStr.Count > 0)
                {
                    string all = string.Join(System.Environment.NewLine, qapterClaimsGarageCostsStr.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(all))
                    {
                        response.Add(CommonFunctions.ToReplaceValueListString(all, nameof(QapterClaimsGarageCostsList), parentProperty));
                    }
                }
            }

            if (StandardQapterClaimsGarageCosts != null)
            {
                response.AddRange(StandardQapterClaimsGarageCosts.ToPatchList(parentProperty));
            }

            // The list is built fresh on each call, and the Address itself is not modified.
            return response;
        }
    }

    /// <summary>
    /// One entry of Address.AddressSettings. It renders itself as a JSON object fragment for the
    /// settings array.
    /// </summary>
    public class AddressSetting
    {
        public int? AddressSettingTypeId { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// Builds "{...}," from the fields that are set: AddressSettingTypeId when not null, and
        /// each string only when neither null nor empty. Example: with Name and Unit set, the
        /// result is "{"Name": &lt;value&gt;,"Unit": &lt;value&gt;},", with each value as
        /// ParseToPatchString renders it. With nothing set, the result is "{},".
        /// </summary>
        public string ToPatchValueString()
        {
            var list = new List<string>();

            if (AddressSettingTypeId != null)
            {
                list.Add(CommonFunctions.ToPatchValueString(AddressSettingTypeId.Value, nameof(AddressSettingTypeId)));
            }

            if (!string.IsNullOrEmpty(Name))
            {
                list.Add(CommonFunctions.ToPatchValueString(Name, nameof(Name)));
            }

            if (!string.IsNullOrEmpty(Value))
            {
                list.Add(CommonFunctions.ToPatchValueString(Value, nameof(Value)));
            }

            if (!string.IsNullOrEmpty(Unit))
            {
                list.Add(CommonFunctions.ToPatchValueString(Unit, nameof(Unit)));
            }

            // Drops pairs whose value ParseToPatchString turned into an empty string.
            string all = string.Join(",", list.Where(s => !string.IsNullOrEmpty(s)));
            all = "{" + all + "},";

            return all;
        }
    }
}
