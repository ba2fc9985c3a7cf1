/*
 * Plain data holder for one account record. Datev and Inaktiv are stored as integers, not
 * booleans.
 */
namespace DorleRix.Data
{
  public class BankkontoData
  {
    public int Id { get; set; }

    public string Name { get; set; }

    public string Bank { get; set; }

    public string Konto { get; set; }

    public string Blz { get; set; }

    public string Iban { get; set; }

    public string Bic { get; set; }

    public int Datev { get; set; }

    public int Inaktiv { get; set; }
  }
}
