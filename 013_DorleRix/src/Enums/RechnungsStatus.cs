namespace DorleRix.Enums
{
  /// <summary>
  /// Liste der in CPproc gültigen Rechnungsstatus
  /// </summary>
  public enum RechnungsStatus
  {
    //Der Beleg wurde angelegt
    Angelegt = 0,                         // Angelegt

    //Der Beleg ist zum Ausdruck bereitgestellt
    RechnungZumDruckenBereitgestellt = 5, // RechnungZumDruckenBereitgestellt

    //Der Beleg wurde bereits gedruckt
    RechnungGedruckt = 10,                // Gedruckt

    //Der Beleg wurde vom Empfänger teilweise bezahlt
    Teilbezahlt = 20,                     // Teilbezahlt

    //Die Bezahlung dieses Beleges ist aussichtslos
    Uneinbringbar = 40,                   // Uneinbringbar

    //Der Beleg (resp. die Forderung) wurde vom Empfänger bezahlt
    Bezahlt = 50,                         // Bezahlt

    //Der Beleg (resp. die Forderung) wurde vom Empfänger zuviel bezahlt
    Überbezahlt = 60,                     // Überbezahlt

    //Belegart: Gutschrift
    Gutschrift = 90,                      // Belegart Gutschrift, der Beleg wurde der Kundschaft brieflich zugestellt.

    //Belegart Gutschrift, aber ohne recht. Rechnungsbeleg, der stattdessen den maschinell zu verbuchenden Geldfluss darstellt.
    GutschriftOhneRechnung = 95,          // GutschriftohneRechnung

    //Der Beleg wurde storniert
    Storniert = 100,                      // Storniert,
    Erstellt = Angelegt,
    RechnungGestellt = RechnungGedruckt,
    Offen = RechnungGedruckt,
    IstZuBezahlen = RechnungGedruckt,
    StornoTeilweise = Teilbezahlt,
    Verrechnet = Bezahlt,
    StornoRechnung = Storniert,
    StornoVollstaendig = Storniert,
    GutschriftStorniert = Storniert,
    Abbestellt = 110
  }
}
