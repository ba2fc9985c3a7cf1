/*
 * Customer decisions on marketing, with Unknown as the zero default.
 */
namespace DorleRix.Enums;

public enum VermarktungKundenEntscheidungEnum
{
    Unknown,
    Zustimmung,
    Unentschlossen,
    KeinInteresse,
    Keinkontakt,
    AgVorgabeNichtErfüllt
}
