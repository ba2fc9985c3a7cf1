/*
 * XML-serializable result block of a calculation, holding output texts, X9Values, a timestamp,
 * user and organization data, and nullable counters. The constructor always creates X9Values. Each
 * ShouldSerialize method returns false for a null nullable field, so XmlSerializer leaves that
 * element out instead of writing it.
 */
using System;

namespace ValtaRen.SaxifData
{
    public class CLASSResult
    {
        public string DV90Output { get; set; }
        public string EditedOutput { get; set; }
        public X9Values X9Values { get; set; }
        public DateTime? CalculationDateTime { get; set; }
        public string UserId { get; set; }
        public int? ReturnCode { get; set; }
        public int? TotalGuideNumbers { get; set; }
        public int? TotalGuideNumbersRepaired { get; set; }
        public string OrganizationId { get; set; }
        public string MemberRole { get; set; }
        public int? PartsReplaced { get; set; }

        public CLASSResult()
        {
          X9Values = new X9Values();
        }

        public bool ShouldSerializeCalculationDateTime()
        {
          return CalculationDateTime != null;
        }

        public bool ShouldSerializeReturnCode()
        {
          // Only null is tested, so a ReturnCode of 0 is still written as an element.
          return ReturnCode != null;
        }

        public bool ShouldSerializeTotalGuideNumbers()
        {
          return TotalGuideNumbers != null;
        }

        public bool ShouldSerializeTotalGuideNumbersRepaired()
        {
          return TotalGuideNumbersRepaired != null;
        }

        public bool ShouldSerializePartsReplaced()
        {
          return PartsReplaced != null;
        }
    }
}
