/*
 * Turns a contact and its nested communications and contact types into patch text, and compares
 * two contacts. ToPatchList yields one operation per scalar field, plus one list-replace operation
 * for each nested list that is not empty. ToPatchValueString builds the contact's own "{...},"
 * object, and the list overload of ToPatchList joins those objects under "Contacts". Nested
 * entries come from CommunicationDto.ToPatchValueString and ContactTypeDto.ToPatchValueString.
 * CompareTo checks the text fields without regard to case, then the salutation, then the nested
 * lists item by item, and it may replace null nested lists with empty ones on both contacts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class ContactDto : BaseDto
    {
        public int? Id { get; set; }
        public int? CaseId { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string NameAffix { get; set; }

        public string Street { get; set; }
        public int? SalutationId { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Serialized and compared by position, so the order of entries matters to CompareTo.
        /// </summary>
        public List<CommunicationDto> Communications { get; set; }

        public List<ContactTypeDto> ContactTypes { get; set; }

        /// <summary>
        /// Fills in the list of patch operations for this contact
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            // Every scalar field yields an entry even when it is null. The text fields pass an
            // extra true flag to ToPatchString that the id fields do not.
            List<string> patchList = new List<string>
            {
                CommonFunctions.ToPatchString(Id, nameof(Id), parentProperty),
                CommonFunctions.ToPatchString(CaseId, nameof(CaseId), parentProperty),
                CommonFunctions.ToPatchString(Name1, nameof(Name1), parentProperty, true),
                CommonFunctions.ToPatchString(Name2, nameof(Name2), parentProperty, true),
                CommonFunctions.ToPatchString(NameAffix, nameof(NameAffix), parentProperty, true),
                CommonFunctions.ToPatchString(Street, nameof(Street), parentProperty, true),
                CommonFunctions.ToPatchString(SalutationId, nameof(SalutationId), parentProperty),
                CommonFunctions.ToPatchString(Zip, nameof(Zip), parentProperty, true),
                CommonFunctions.ToPatchString(City, nameof(City), parentProperty, true)
            };

            // A null or empty list adds no Communications operation at all, so it is not sent as
            // an empty replacement.
            if (Communications != null && Communications.Count > 0)
            {
                List<string> patchValueCommunications = new List<string>();
                foreach (CommunicationDto communication in Communications)
                {
                    patchValueCommunications.Add(communication.ToPatchValueString());
                }

                if (patchValueCommunications.Count > 0)
                {
                    // Each piece ends in "},", so two entries give "{...}," then a newline then
                    // "{...},", and that whole text becomes the value of one replace operation.
                    string valueCommunications = string.Join(Environment.NewLine, patchValueCommunications.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(valueCommunications))
                    {
                        patchList.Add(CommonFunctions.ToReplaceValueListString(valueCommunications, nameof(Communications), parentProperty));
                    }
                }
            }

            // Same pattern as Communications. Contact-type pieces get no braces from their own
            // method, so each line holds only that type's comma-joined pieces.
            if (ContactTypes != null && ContactTypes.Count > 0)
            {
                List<string> patchValueContactTypes = new List<string>();
                foreach (ContactTypeDto contactType in ContactTypes)
                {
                    patchValueContactTypes.Add(contactType.ToPatchValueString());
                }

                if (patchValueContactTypes.Count > 0)
                {
                    string valueContactTypes = string.Join(Environment.NewLine, patchValueContactTypes.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(valueContactTypes))
                    {
                        patchList.Add(CommonFunctions.ToReplaceValueListString(valueContactTypes, nameof(ContactTypes), parentProperty));
                    }
                }
            }

            return patchList;
        }

        /// <summary>
        /// Fills in the list with the patch operation replacing the given contacts
        /// </summary>
        public List<string> ToPatchList(List<ContactDto> contactsDto, string parentProperty)
        {
            // Uses only the contactsDto argument; the fields of the instance this is called on
            // play no part.
            List<string> patchList = new List<string>();

            // Null or empty input returns an empty list rather than an operation with an empty
            // value.
            if (contactsDto != null && contactsDto.Count > 0)
            {
                List<string> patchValueFields = new List<string>();
                foreach (ContactDto contactDto in contactsDto)
                {
                    // Each contact's object text already holds its own nested list operations,
                    // built with the same parentProperty.
                    patchValueFields.Add(contactDto.ToPatchValueString(parentProperty));
                }

                if (patchValueFields.Count > 0)
                {
                    string valueFields = string.Join(Environment.NewLine, patchValueFields.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(valueFields))
                    {
                        // The key is the literal "Contacts", so one operation carries all contacts
                        // as objects joined by newlines.
                        patchList.Add(CommonFunctions.ToReplaceValueListString(valueFields, "Contacts", parentProperty));
                    }
                }
            }

            return patchList;
        }

        /// <summary>
        /// Builds "{...}," from the set fields in declaration order, then appends the nested list
        /// pieces; a contact with nothing set gives "{},".
        /// </summary>
        public string ToPatchValueString(string parentProperty)
        {
            List<string> patchValues = new List<string>();
            // The HasValue and IsNullOrEmpty checks leave out unset values, so null and empty text
            // are both omitted rather than written as empty.
            if (Id.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Id, nameof(Id)));
            }

            if (CaseId.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(CaseId, nameof(CaseId)));
            }

            if (!string.IsNullOrEmpty(Name1))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Name1, nameof(Name1)));
            }

            if (!string.IsNullOrEmpty(Name2))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Name2, nameof(Name2)));
            }

            if (!string.IsNullOrEmpty(NameAffix))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(NameAffix, nameof(NameAffix)));
            }

            if (!string.IsNullOrEmpty(Street))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Street, nameof(Street)));
            }

            if (SalutationId.HasValue)
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(SalutationId, nameof(SalutationId)));
            }

            if (!string.IsNullOrEmpty(Zip))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(Zip, nameof(Zip)));
            }

            if (!string.IsNullOrEmpty(City))
            {
                patchValues.Add(CommonFunctions.ToPatchValueString(City, nameof(City)));
            }

            // Nested lists are embedded as ToReplaceValueListString pieces inside this object,
            // using the parentProperty passed in.
            if (Communications != null && Communications.Count > 0)
            {
                List<string> patchValueCommunications = new List<string>();
                foreach (CommunicationDto communication in Communications)
                {
                    patchValueCommunications.Add(communication.ToPatchValueString());
                }

                if (patchValueCommunications.Count > 0)
                {
                    string valueCommunications = string.Join(Environment.NewLine, patchValueCommunications.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(valueCommunications))
                    {
                        patchValues.Add(CommonFunctions.ToReplaceValueListString(valueCommunications, nameof(Communications), parentProperty));
                    }
                }
            }

            if (ContactTypes != null && ContactTypes.Count > 0)
            {
                List<string> patchValueContactTypes = new List<string>();
                foreach (ContactTypeDto contactType in ContactTypes)
                {
                    patchValueContactTypes.Add(contactType.ToPatchValueString());
                }

                if (patchValueContactTypes.Count > 0)
                {
                    string valueContactTypes = string.Join(Environment.NewLine, patchValueContactTypes.Where(s => !string.IsNullOrEmpty(s)));
                    if (!string.IsNullOrEmpty(valueContactTypes))
                    {
                        patchValues.Add(CommonFunctions.ToReplaceValueListString(valueContactTypes, nameof(ContactTypes), parentProperty));
                    }
                }
            }

            // Empty pieces are dropped before joining, so the object text gets no doubled commas.
            string patch = string.Join(",", patchValues.Where(s => !string.IsNullOrEmpty(s)));
            patch = "{" + patch + "},";
            return patch;
        }

        /// <summary>
        /// Id and CaseId are not compared, so two contacts with different ids but equal content
        /// count as equal.
        /// </summary>
        public bool CompareTo(ContactDto other)
        {
            if (other == null)
            {
                return false;
            }

            // Null and empty count as equal here; two non-empty values are compared ignoring case
            // under the invariant culture, so "abc" matches "ABC" but "abc" does not match null.
            if (string.IsNullOrEmpty(Name1) && !string.IsNullOrEmpty(other.Name1) ||
                    !string.IsNullOrEmpty(Name1) && string.IsNullOrEmpty(other.Name1) ||
                    (!string.IsNullOrEmpty(Name1) && !string.IsNullOrEmpty(other.Name1) && !Name1.Equals(other.Name1, StringComparison.InvariantCultureIgnoreCase)))
            {
                return false;
            }

            // The same three-way text test repeats for Name2, NameAffix, Street, Zip and City.
            if (string.IsNullOrEmpty(Name2) && !string.IsNullOrEmpty(other.Name2) ||
                    !string.IsNullOrEmpty(Name2) && string.IsNullOrEmpty(other.Name2) ||
                    (!string.IsNullOrEmpty(Name2) && !string.IsNullOrEmpty(other.Name2) && !Name2.Equals(other.Name2, StringComparison.InvariantCultureIgnoreCase)))
            {
                return false;
            }

            if (string.IsNullOrEmpty(NameAffix) && !string.IsNullOrEmpty(other.NameAffix) ||
                    !string.IsNullOrEmpty(NameAffix) && string.IsNullOrEmpty(other.NameAffix) ||
                    (!string.IsNullOrEmpty(NameAffix) && !string.IsNullOrEmpty(other.NameAffix) && !NameAffix.Equals(other.NameAffix, StringComparison.InvariantCultureIgnoreCase)))
            {
                return false;
            }

            if (string.IsNullOrEmpty(Street) && !string.IsNullOrEmpty(other.Street) ||
                    !string.IsNullOrEmpty(Street) && string.IsNullOrEmpty(other.Street) ||
                    (!string.IsNullOrEmpty(Street) && !string.IsNullOrEmpty(other.Street) && !Street.Equals(other.Street, StringComparison.InvariantCultureIgnoreCase)))
            {
                return false;
            }

            if (string.IsNullOrEmpty(Zip) && !string.IsNullOrEmpty(other.Zip) ||
                    !string.IsNullOrEmpty(Zip) && string.IsNullOrEmpty(other.Zip) ||
                    (!string.IsNullOrEmpty(Zip) && !string.IsNullOrEmpty(other.Zip) && !Zip.Equals(other.Zip, StringComparison.InvariantCultureIgnoreCase)))
            {
                return false;
            }

            if (string.IsNullOrEmpty(City) && !string.IsNullOrEmpty(other.City) ||
                    !string.IsNullOrEmpty(City) && string.IsNullOrEmpty(other.City) ||
                    (!string.IsNullOrEmpty(City) && !string.IsNullOrEmpty(other.City) && !City.Equals(other.City, StringComparison.InvariantCultureIgnoreCase)))
            {
                return false;
            }

            // This is a nullable comparison: null equals only null, so null against 0 counts as a
            // difference.
            if (SalutationId != other.SalutationId)
            {
                return false;
            }

            // Reached only when every scalar field matched. A null list on either side is then
            // replaced with an empty list, which changes both objects.
            if (Communications == null)
            {
                Communications = new List<CommunicationDto>();
            }

            if (other.Communications == null)
            {
                other.Communications = new List<CommunicationDto>();
            }

            // The counts must match first, which also keeps the indexed read of
            // other.Communications below within range.
            if (Communications.Count != other.Communications.Count)
            {
                return false;
            }

            if (Communications.Count != 0 && other.Communications.Count != 0)
            {
                // Pairs are compared by index, so the same entries in a different order count as
                // different.
                for (int i = 0; i < Communications.Count; i++)
                {
                    CommunicationDto c1 = Communications[i];
                    CommunicationDto c2 = other.Communications[i];

                    if (!c1.CompareTo(c2))
                    {
                        return false;
                    }
                }
            }

            // Reached only when the communications matched; null lists get the same replacement as
            // above.
            if (ContactTypes == null)
            {
                ContactTypes = new List<ContactTypeDto>();
            }

            if (other.ContactTypes == null)
            {
                other.ContactTypes = new List<ContactTypeDto>();
            }

            if (ContactTypes.Count != other.ContactTypes.Count)
            {
                return false;
            }

            if (ContactTypes?.Count != 0)
            {
                if (other.ContactTypes?.Count != 0)
                {
                    // Compared by index again. ContactTypeDto.CompareTo ignores Abbreviation and
                    // relies on the base comparison.
                    for (int i = 0; i < ContactTypes.Count; i++)
                    {
                        ContactTypeDto c1 = ContactTypes[i];
                        ContactTypeDto c2 = other.ContactTypes[i];

                        if (!c1.CompareTo(c2))
                        {
                            return false;
                        }
                    }
                }
            }

            // Every check passed. Two contacts with matching text and no nested entries are equal
            // even when one side's lists started out null.
            return true;
        }
    }
}
