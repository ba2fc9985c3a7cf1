/*
 * Plain status record with an Id, a text and an optional number. It also has two parallel groups
 * of a parent string and two optional state Ids, one group per Solleren_ and Ssho_ prefix.
 */
namespace DorleRix.Data
{
  // ReSharper disable once InconsistentNaming
  public class GutachtenStatusData
  {
    public int Id { get; set; }

    public string Status { get; set; }

    public int? Nr { get; set; }

    public string Solleren_Parent { get; set; }

    public string Ssho_Parent { get; set; }

    public int? Solleren_CaseStateId { get; set; }

    public int? Solleren_TenantCaseStateId { get; set; }

    public int? Ssho_CaseStateId { get; set; }

    public int? Ssho_TenantCaseStateId { get; set; }
  }
}
