/*
 * Records what was sent to a residual-value exchange for one appraisal. SaveChronik first has
 * ConvertFromAuftragToChronik map the outgoing Auftrag and the stored posting settings into one
 * chronicle record and saves it. It then saves three numbered text rows: damage report, equipment
 * and calculation text. All rows share the same Gu_Id, Rw_Id, BoerseId and LocalId. The database
 * connection is opened only when it is not already open, and only then closed after the saves, so
 * a caller's open connection stays open.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using CombiPlusRestwertBoerseBasis.AnBoerse;

namespace LormeMex.RestwertBoersen;

public class RestwertboerseChronikFactory : ErrorTextBasis
{
	/// <summary>
	/// Not used for the chronicle rows themselves; it is passed on to RestwertDataFactory to load
	/// the calculation text.
	/// </summary>
	private readonly int _userId;

	/// <summary>
	/// Built once per instance from the database name and reused by every save in SaveChronik.
	/// </summary>
	private readonly DatabaseEngine _dbEngine;

	/// <summary>
	/// Written as its int value into Rw_Id of the chronicle record and of every text row.
	/// </summary>
	private RestwertBoersenEnum _restwertBoerse;

	/// <summary>
	/// Throws ArgumentNullException for a null or empty dbName; no connection is opened here, only
	/// when SaveChronik runs.
	/// </summary>
	public RestwertboerseChronikFactory(string dbName, int userId, RestwertBoersenEnum restwertBoerse)
	{
		if (string.IsNullOrEmpty(dbName))
		{
			throw new ArgumentNullException("dbName", "Datenbankname ist leer");
		}
		_userId = userId;
		_dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
		_restwertBoerse = restwertBoerse;
	}

	public void SaveChronik(int gutachtenId, DateTime transferDateTime, Auftrag restwertBoerse, RestwertboerseEinstelldatenData rwEinstellParameter, string boerseId, string localId)
	{
		// Remembers whether this call opened the connection, so it closes only a connection it
		// opened itself.
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		// An empty localId falls back to boerseId, and to "" when both are missing; for example
		// localId "" with boerseId "A7" stores "A7" in both key columns.
		if (string.IsNullOrEmpty(localId))
		{
			localId = boerseId ?? "";
		}
		RestwertboerseChronikData data = ConvertFromAuftragToChronik(restwertBoerse, rwEinstellParameter, transferDateTime, gutachtenId, boerseId, localId);
		new RestwertboerseChronikDataAccess(_dbEngine).Save(data);
		// The calculation text is loaded after the chronicle record is saved and becomes text row
		// 3.
		string kalkulationText = new RestwertDataFactory(_dbEngine.ConnectionParams.DatabaseName, _userId).GetKalkulationText(gutachtenId);
		string ausstattungen = restwertBoerse.Fahrzeugdaten.Ausstattungen;
		// Zeile numbers 1 to 3 fix the meaning of each row: 1 is the damage report, 2 the
		// equipment list, 3 the calculation text.
		List<RestwertboerseChronikTextData> textZeilen = new List<RestwertboerseChronikTextData>
		{
			new RestwertboerseChronikTextData
			{
				Gu_Id = gutachtenId,
				Rw_Id = (int)_restwertBoerse,
				BoerseId = boerseId,
				LocalId = localId,
				Zeile = 1,
				Ltext = restwertBoerse.Schaden.Schadensbericht
			},
			new RestwertboerseChronikTextData
			{
				Gu_Id = gutachtenId,
				Rw_Id = (int)_restwertBoerse,
				BoerseId = boerseId,
				LocalId = localId,
				Zeile = 2,
				Ltext = ausstattungen
			},
			new RestwertboerseChronikTextData
			{
				Gu_Id = gutachtenId,
				Rw_Id = (int)_restwertBoerse,
				BoerseId = boerseId,
				LocalId = localId,
				Zeile = 3,
				Ltext = kalkulationText
			}
		};
		new RestwertboerseChronikTextDataAccess(_dbEngine).Save(textZeilen);
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
	}

	/// <summary>
	/// Posting flags come from rwEinstellParameter; location, repair costs, vehicle and insurer
	/// data come from the Auftrag. Optional values are set only when present, so absent ones keep
	/// the record's defaults.
	/// </summary>
	private RestwertboerseChronikData ConvertFromAuftragToChronik(Auftrag restwertBoerse, RestwertboerseEinstelldatenData rwEinstellParameter, DateTime transferDateTime, int gutachtenId, string boerseId, string localId)
	{
		// Fkba joins the KBA HSN and TSN with a slash, for example "0603" and "ABC" give
		// "0603/ABC". Regionalradius is formatted with "D", or becomes an empty string when it is
		// null.
		RestwertboerseChronikData restwertboerseChronikData = new RestwertboerseChronikData
		{
			Gu_Id = gutachtenId,
			Rw_Id = (int)_restwertBoerse,
			BoerseId = boerseId,
			LocalId = localId,
			Transferdatum = transferDateTime,
			Einstellfrist = rwEinstellParameter.Einstellfrist,
			Airbag = rwEinstellParameter.Airbag,
			Brandschaden = rwEinstellParameter.Brandschaden,
			Wasserschaden = rwEinstellParameter.Wasserschaden,
			Getriebeschaden = rwEinstellParameter.Getriebeschaden,
			Getrieberisiko = rwEinstellParameter.Getrieberisiko,
			Hagelschaden = rwEinstellParameter.Hagelschaden,
			Motorschaden = rwEinstellParameter.Motorschaden,
			Motorrisiko = rwEinstellParameter.Motorrisiko,
			Elektronikschaden = rwEinstellParameter.Elektronikschaden,
			Regionalradius = (rwEinstellParameter.Regionalradius?.ToString("D") ?? string.Empty),
			Reimport = rwEinstellParameter.Reimport,
			Fahrzeugteile = rwEinstellParameter.Fahrzeugteile,
			Fahrbereit = rwEinstellParameter.Fahrbereit,
			Rollfaehig = rwEinstellParameter.Rollfaehig,
			Fahrzeugbriefentwertet = rwEinstellParameter.Fahrzeugbriefentwertet,
			Rechtslenker = rwEinstellParameter.Rechtslenker,
			MwstAusweisbar = rwEinstellParameter.Rwmwst,
			Lkz = restwertBoerse.Auftragsdaten.StandortLand,
			Plz = restwertBoerse.Auftragsdaten.StandortPlz,
			RwFzBrief = rwEinstellParameter.Rwfzbrief,
			Ersatz = restwertBoerse.Schaden.Reparaturkosten.Ersatzteilkostennetto,
			Lohn = restwertBoerse.Schaden.Reparaturkosten.Arbeitslohnnetto,
			Lack = restwertBoerse.Schaden.Reparaturkosten.Lackkostennetto,
			Neben = restwertBoerse.Schaden.Reparaturkosten.Nebenkostennetto,
			Repkon = restwertBoerse.Schaden.Reparaturkosten.Reparaturkostenbrutto,
			Wwertb = restwertBoerse.Fahrzeugdaten.Wiederbeschaffungswert,
			Fkba = restwertBoerse.Fahrzeugdaten.KbaHSN + "/" + restwertBoerse.Fahrzeugdaten.KbaTSN,
			Fnr = restwertBoerse.Fahrzeugdaten.Fahrgestellnummer,
			Fart = restwertBoerse.Fahrzeugdaten.Fahrzeugart,
			Faufbau = restwertBoerse.Fahrzeugdaten.Aufbauart,
			Ffabrikat = restwertBoerse.Fahrzeugdaten.Hersteller,
			Ftyp = restwertBoerse.Fahrzeugdaten.Modell,
			Funtertyp = restwertBoerse.Fahrzeugdaten.Untertyp,
			Farbe = restwertBoerse.Fahrzeugdaten.Farbe,
			Tueren = restwertBoerse.Fahrzeugdaten.Tueren,
			Vorbesitzer = restwertBoerse.Fahrzeugdaten.Vorbesitzer,
			Flkz = restwertBoerse.Fahrzeugdaten.Adresse.Land,
			Schadnr = restwertBoerse.Versicherung.Schadennummer,
			Mwstproz = restwertBoerse.Fahrzeugdaten.WiederbeschaffungswertMwst
		};
		// Vunr stays unset unless the insurer's GDV number has a value.
		if (restwertBoerse.Versicherung.GDVNummer.HasValue)
		{
			restwertboerseChronikData.Vunr = restwertBoerse.Versicherung.GDVNummer.ToString();
		}
		if (restwertBoerse.Fahrzeugdaten.WiederbeschaffungswertRegelbesteuert.HasValue)
		{
			// The nullable flag is stored as 1 for true and 0 for false, and left unset when
			// absent.
			restwertboerseChronikData.Wiederbeschaffungswertregelbesteuert = (restwertBoerse.Fahrzeugdaten.WiederbeschaffungswertRegelbesteuert.Value ? 1 : 0);
		}
		if (restwertBoerse.Fahrzeugdaten.Baujahr.HasValue)
		{
			// Only a year is known, so it becomes 1 January of that year; for example 2015 gives
			// 2015-01-01.
			restwertboerseChronikData.Baujahr = new DateTime(restwertBoerse.Fahrzeugdaten.Baujahr.Value, 1, 1);
		}
		// Laufleistung picks which mileage reading goes into Tacho2, with its description in
		// Tacho1. Any value other than 0, 1 or 2 leaves both unset, while the unit is still
		// written to Tacho3.
		switch (rwEinstellParameter.Laufleistung)
		{
		case 0:
			restwertboerseChronikData.Tacho1 = LaufleistungOptionenCombi.Abgelesen.ToDescription();
			restwertboerseChronikData.Tacho2 = restwertBoerse.Fahrzeugdaten.LaufleistungAbgelesen;
			break;
		case 1:
			restwertboerseChronikData.Tacho1 = LaufleistungOptionenCombi.Geschaetzt.ToDescription();
			restwertboerseChronikData.Tacho2 = restwertBoerse.Fahrzeugdaten.LaufleistungGeschaetzt;
			break;
		case 2:
			restwertboerseChronikData.Tacho1 = LaufleistungOptionenCombi.Angegeben.ToDescription();
			restwertboerseChronikData.Tacho2 = restwertBoerse.Fahrzeugdaten.LaufleistungAngegeben;
			break;
		}
		restwertboerseChronikData.Tacho3 = restwertBoerse.Fahrzeugdaten.LaufleistungEinheit;
		restwertboerseChronikData.Motor = restwertBoerse.Fahrzeugdaten.Motorart;
		restwertboerseChronikData.Hubraum = restwertBoerse.Fahrzeugdaten.Hubraum;
		// Formatted with the invariant culture so the text does not depend on the current culture;
		// a null power stays null.
		restwertboerseChronikData.Leistung1 = restwertBoerse.Fahrzeugdaten.Leistung?.ToString(CultureInfo.InvariantCulture);
		restwertboerseChronikData.Leistung3 = restwertBoerse.Fahrzeugdaten.LeistungEinheit;
		if (restwertBoerse.Fahrzeugdaten.Erstzulassung.HasValue)
		{
			restwertboerseChronikData.Ezulass = restwertBoerse.Fahrzeugdaten.Erstzulassung;
		}
		if (restwertBoerse.Fahrzeugdaten.Hauptuntersuchung.HasValue)
		{
			// Hu and Au are both filled from the same Hauptuntersuchung date.
			restwertboerseChronikData.Hu = restwertBoerse.Fahrzeugdaten.Hauptuntersuchung;
			restwertboerseChronikData.Au = restwertBoerse.Fahrzeugdaten.Hauptuntersuchung;
		}
		// Builds a count text for the pictures: 1 gives "1 Bild", 3 gives "3 Bilder". A null or
		// empty list leaves Bilder unset.
		if (restwertBoerse.Bilder != null && restwertBoerse.Bilder.Count > 0)
		{
			restwertboerseChronikData.Bilder = restwertBoerse.Bilder.Count + " Bild";
			if (restwertBoerse.Bilder.Count > 1)
			{
				restwertboerseChronikData.Bilder += "er";
			}
		}
		return restwertboerseChronikData;
	}
}
