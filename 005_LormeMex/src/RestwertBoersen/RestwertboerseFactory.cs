/*
 * Stores an exchange's answers for an appraisal: posting confirmations, cancellations, fetch
 * results and individual bids. It also marks the best offers against local offers. Each public
 * method opens the shared DatabaseEngine only when it is not already connected and closes it again
 * only in that case. Rows belonging to this exchange are found by the Gkz derived from the enum in
 * the constructor together with the status "eingestellt". Failed lookups add text through
 * AddToErrorText and return null or an empty record instead of throwing.
 */
using System;
using System.Collections.Generic;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using CombiPlusRestwertBoerseBasis.VonBoerse;

namespace LormeMex.RestwertBoersen;

public class RestwertboerseFactory : ErrorTextBasis
{
	private readonly DatabaseEngine _dbEngine;

	/// <summary>
	/// Exchange code from RestwertboerseEnumFactory; it tags every inserted row and filters every
	/// lookup.
	/// </summary>
	private readonly string _boersenNameGkz;

	private RestwertBoersenEnum _restwertBoerse;

	/// <summary>
	/// Creates its own engine and throws ArgumentNullException for a null or empty dbName.
	/// </summary>
	public RestwertboerseFactory(string dbName, RestwertBoersenEnum restwertBoerse)
	{
		if (string.IsNullOrEmpty(dbName))
		{
			throw new ArgumentNullException("dbName", "Datenbankname ist leer");
		}
		_dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
		_restwertBoerse = restwertBoerse;
		_boersenNameGkz = RestwertboerseEnumFactory.GetRestwertboerse(_restwertBoerse);
	}

	/// <summary>
	/// Uses the caller's engine, so whether methods disconnect depends on that engine's connection
	/// state when each call starts.
	/// </summary>
	public RestwertboerseFactory(DatabaseEngine dbEngine, RestwertBoersenEnum restwertBoerse)
	{
		_dbEngine = dbEngine;
		_restwertBoerse = restwertBoerse;
		_boersenNameGkz = RestwertboerseEnumFactory.GetRestwertboerse(_restwertBoerse);
	}

	/// <summary>
	/// Inserts a new posting row with status "eingestellt" and the given expiry, then deletes this
	/// exchange's stored bids for the appraisal. A userRequestReference of 0 or more is stored
	/// together with Ccstatus "erfolgreich"; the default -1 stores neither.
	/// </summary>
	public void SaveAntwort(int gutachtenId, string boerseId, string localId, DateTime transferDateTime, DateTime? ablaufDatum, int userRequestReference = -1)
	{
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		if (string.IsNullOrEmpty(localId))
		{
			localId = boerseId ?? "";
		}
		RestwertboerseData data = new RestwertboerseData
		{
			Gu_Id = gutachtenId,
			Gkz = _boersenNameGkz,
			BoerseId = boerseId,
			LocalId = localId,
			Datum = transferDateTime,
			Status = "eingestellt",
			Frist = ablaufDatum
		};
		if (userRequestReference > -1)
		{
			data.Userrequestreference = userRequestReference;
			data.Ccstatus = "erfolgreich";
		}
		new RestwertboerseDataAccess(_dbEngine).SaveOnlyInsert(data);
		// Runs after the insert, so bids from an earlier posting of the same exchange do not
		// remain next to the new posting.
		new RestwertboerseGebotDataAccess(_dbEngine).GeboteEinerBoerseLoeschen(gutachtenId, _restwertBoerse);
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
	}

	/// <summary>
	/// Saves the given record unchanged, with no status or key adjustment.
	/// </summary>
	public void SaveAntwort(RestwertboerseData restwertboerseData)
	{
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		new RestwertboerseDataAccess(_dbEngine).Save(restwertboerseData);
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
	}

	public void SaveAntwortStorno(int gutachtenId, string boerseId)
	{
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		// The active posting is looked up by exchange and boerseId before being marked as
		// cancelled.
		RestwertboerseData dataRestwertboerseEinstellung = GetDataRestwertboerseEinstellung(gutachtenId, boerseId);
		new RestwertboerseDataAccess(_dbEngine).AlsStorniertMarkieren(dataRestwertboerseEinstellung);
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
	}

	/// <summary>
	/// Updates the active posting after bids were fetched. Abrufdatum is set to local now, Gebote
	/// to the number of bids when a list exists, and Datei to geboteDateinameDb when either Base64
	/// payload is present. Without an active posting nothing is saved.
	/// </summary>
	public void SaveAntwortGeboteAbrufen(int gutachtenId, string boerseId, Angebote gebote, string geboteDateinameDb)
	{
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		RestwertboerseData dataRestwertboerseEinstellung = GetDataRestwertboerseEinstellung(gutachtenId, boerseId);
		if (dataRestwertboerseEinstellung == null)
		{
			if (mustDisconnect)
			{
				_dbEngine.Disconnect();
			}
			return;
		}
		dataRestwertboerseEinstellung.Abrufdatum = DateTime.Now;
		if (gebote.ListeGebote != null)
		{
			dataRestwertboerseEinstellung.Gebote = gebote.ListeGebote.Count;
		}
		// Both payload checks assign the same file name, so having either one, or both, gives the
		// same result.
		if (gebote.Base64Regional != null)
		{
			dataRestwertboerseEinstellung.Datei = geboteDateinameDb;
		}
		if (gebote.Base64 != null)
		{
			dataRestwertboerseEinstellung.Datei = geboteDateinameDb;
		}
		new RestwertboerseDataAccess(_dbEngine).Save(dataRestwertboerseEinstellung);
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
	}

	/// <summary>
	/// Returns without writing when there are no bids or no active posting. The lookup manages its
	/// own connection, so the connection here is opened only for the final save.
	/// </summary>
	public void SaveGebote(int gutachtenId, string boerseId, Angebote gebote)
	{
		if (gebote == null || gebote.ListeGebote == null || gebote.ListeGebote.Count == 0)
		{
			return;
		}
		RestwertboerseData dataRestwertboerseEinstellung = GetDataRestwertboerseEinstellung(gutachtenId, boerseId);
		if (dataRestwertboerseEinstellung == null)
		{
			return;
		}
		List<RestwertboerseGebotData> list = new List<RestwertboerseGebotData>();
		// Bids are numbered 1 to n in list order and stored as text; the third bid gets GebotId
		// "3". Address fields stay null when a bid has no Adresse.
		int gebotNummer = 1;
		foreach (Gebot gebot in gebote.ListeGebote)
		{
			list.Add(new RestwertboerseGebotData
			{
				Gu_Id = gutachtenId,
				Gkz = _boersenNameGkz,
				BoerseId = boerseId,
				LocalId = dataRestwertboerseEinstellung.LocalId,
				GebotId = gebotNummer.ToString("G"),
				GebotWert = Convert.ToDecimal(gebot.Preis),
				Bindedatum = gebot.GebotsBindungsdatum,
				GebotDatum = gebot.GebotsDatum,
				GebotName1 = gebot.Adresse?.Vorname,
				GebotName2 = gebot.Adresse?.Nachname,
				GebotStrasse = gebot.Adresse?.Strasse,
				GebotOrt = gebot.Adresse?.Ort,
				GebotPlz = gebot.Adresse?.Plz,
				GebotTel1 = gebot.Adresse?.Telefon,
				GebotMobil1 = gebot.Adresse?.TelefonMobil,
				GebotEmail = gebot.Adresse?.EMail,
				GebotFax = gebot.Adresse?.Fax,
				GebotLand = gebot.Adresse?.Land
			});
			gebotNummer++;
		}
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		new RestwertboerseGebotDataAccess(_dbEngine).Save(list);
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
	}

	/// <summary>
	/// Loads bids, local offers and the result record, then clears all marks. With
	/// geboteNeuMarkieren it walks both sorted lists like a merge: rank 1 takes the larger of the
	/// current bid and the current local offer. With mehrfachMarkieren, ranks 2 and 3 follow. All
	/// three sets are saved, and the finally block closes a connection this call opened.
	/// </summary>
	public void GeboteMarkieren(int gutachtenId, bool geboteNeuMarkieren = false, bool mehrfachMarkieren = false)
	{
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		try
		{
			List<RestwertboerseGebotData> list = new RestwertboerseGebotDataAccess(_dbEngine).Load(gutachtenId);
			List<RestwertboerseLokalData> lokalList = new RestwertboerseLokalDataAccess(_dbEngine).Load(gutachtenId);
			ErgebnisData ergebnisData = new ErgebnisDataAccess(_dbEngine).Load(gutachtenId);
			// Returns early, saving nothing, only when both lists are loaded and empty.
			if (list != null && list.Count == 0 && lokalList?.Count == 0)
			{
				return;
			}
			foreach (RestwertboerseGebotData item in list)
			{
				item.Selekt = string.Empty;
				item.Blatt = null;
			}
			foreach (RestwertboerseLokalData lokalItem in lokalList)
			{
				lokalItem.Sel = null;
				lokalItem.Blatt = null;
			}
			if (geboteNeuMarkieren)
			{
				// Both lists are sorted before the walk; gebotIndex and lokalIndex then advance
				// through each list separately.
				list.Sort((RestwertboerseGebotData x, RestwertboerseGebotData y) => y.GebotWertCompareTo(x.GebotWert));
				lokalList.Sort((RestwertboerseLokalData x, RestwertboerseLokalData y) => y.BetragCompareToDescending(x.Betrag));
				int gebotIndex = 0;
				int lokalIndex = 0;
				// Once a list is used up, a placeholder with amount 0 stands in, so the comparison
				// still works. The placeholder is not added to the list and is never saved.
				RestwertboerseGebotData gebot = ((list.Count >= gebotIndex + 1) ? list[gebotIndex] : new RestwertboerseGebotData
				{
					GebotWert = 0m
				});
				RestwertboerseLokalData lokal = ((lokalList.Count >= lokalIndex + 1) ? lokalList[lokalIndex] : new RestwertboerseLokalData
				{
					Betrag = 0m
				});
				// A rank is given only if one candidate is above zero. Ties go to the local offer
				// because of >=, so a local 5000 against a bid of 5000 gets Sel 1.
				if (gebot.GebotWert > decimal.Zero || lokal.Betrag > decimal.Zero)
				{
					if (lokal.Betrag >= gebot.GebotWert)
					{
						ergebnisData.Rwertb = lokal.Betrag;
						lokal.Sel = 1;
						lokalIndex++;
					}
					else
					{
						ergebnisData.Rwertb = gebot.GebotWert;
						gebot.Selekt = "1";
						gebotIndex++;
					}
					// Splits the chosen gross value: Mwstproz 19 gives a factor of 0.19, so Rwertb
					// 1190 gives Rwertn 1000.00 and Rwertm 190.00. A null Mwstproz means factor 0,
					// net equals gross and Rwertm is 0.
					decimal mwstFaktor = ergebnisData.Mwstproz.GetValueOrDefault() / 100m;
					ergebnisData.Rwertn = Convert.ToDecimal(Math.Round(ergebnisData.Rwertb.Value / (decimal.One + mwstFaktor), 2));
					ergebnisData.Rwertm = ergebnisData.Rwertb - ergebnisData.Rwertn;
				}
				// Ranks 2 and 3 continue from the indices left by rank 1 and only set marks;
				// Rwertb keeps the rank-1 value.
				if (mehrfachMarkieren)
				{
					gebot = ((list.Count >= gebotIndex + 1) ? list[gebotIndex] : new RestwertboerseGebotData
					{
						GebotWert = 0m
					});
					lokal = ((lokalList.Count >= lokalIndex + 1) ? lokalList[lokalIndex] : new RestwertboerseLokalData
					{
						Betrag = 0m
					});
					if (gebot.GebotWert > decimal.Zero || lokal.Betrag > decimal.Zero)
					{
						if (lokal.Betrag >= gebot.GebotWert)
						{
							lokal.Sel = 2;
							lokalIndex++;
						}
						else
						{
							gebot.Selekt = "2";
							gebotIndex++;
						}
					}
					gebot = ((list.Count >= gebotIndex + 1) ? list[gebotIndex] : new RestwertboerseGebotData
					{
						GebotWert = 0m
					});
					lokal = ((lokalList.Count >= lokalIndex + 1) ? lokalList[lokalIndex] : new RestwertboerseLokalData
					{
						Betrag = 0m
					});
					if (gebot.GebotWert > decimal.Zero || lokal.Betrag > decimal.Zero)
					{
						if (lokal.Betrag >= gebot.GebotWert)
						{
							lokal.Sel = 3;
							lokalIndex++;
						}
						else
						{
							gebot.Selekt = "3";
							gebotIndex++;
						}
					}
				}
			}
			// Saved even without re-marking, so the cleared marks are stored too.
			new RestwertboerseGebotDataAccess(_dbEngine).Save(list);
			new RestwertboerseLokalDataAccess(_dbEngine).Save(lokalList);
			new ErgebnisDataAccess(_dbEngine).Save(ergebnisData);
		}
		finally
		{
			if (mustDisconnect)
			{
				_dbEngine.Disconnect();
			}
		}
	}

	/// <summary>
	/// Returns the first posting of this exchange with status "eingestellt" and the given boerseId.
	/// If none exists, it returns null and adds an explanatory error text.
	/// </summary>
	public RestwertboerseData GetDataRestwertboerseEinstellung(int gutachtenId, string boerseId)
	{
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		List<RestwertboerseData> list = new RestwertboerseDataAccess(_dbEngine).Load(gutachtenId);
		RestwertboerseData restwertboerseData = list.Find((RestwertboerseData match) => match.Status == "eingestellt" && match.Gkz == _boersenNameGkz && match.BoerseId == boerseId);
		if (restwertboerseData == null)
		{
			AddToErrorText("Restwertanfrage mit boerseId=" + boerseId + " für " + _boersenNameGkz + " ");
			AddToErrorText("konnte entweder nicht gefunden werden, ");
			AddToErrorText("oder ist bereits storniert bzw. erledigt.");
		}
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
		return restwertboerseData;
	}

	/// <summary>
	/// Picks the active posting of this exchange whose expiry is latest and not yet past. A null
	/// Frist fails the &gt;= test, so .Value in the sort is never reached for it. With no match it
	/// returns a new empty record rather than null.
	/// </summary>
	public RestwertboerseData GetDataRestwertboerseEinstellung(int gutachtenId)
	{
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		List<RestwertboerseData> source = new RestwertboerseDataAccess(_dbEngine).Load(gutachtenId);
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
		List<RestwertboerseData> list = source.FindAll((RestwertboerseData match) => match.Status == "eingestellt" && match.Gkz == _boersenNameGkz && match.Frist >= DateTime.Now);
		if (list?.Count == 0)
		{
			return new RestwertboerseData();
		}
		list.Sort((RestwertboerseData x, RestwertboerseData y) => y.Frist.Value.CompareTo(x.Frist.Value));
		return list[0];
	}

	/// <summary>
	/// Adds error text when the data is null or has no positive Gu_id, but still returns what was
	/// loaded, which can be null.
	/// </summary>
	public RestwertboerseEinstelldatenData GetRestwertboerseEinstelldaten(int gutachtenId)
	{
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		RestwertboerseEinstelldatenData restwertboerseEinstelldatenData = new RestwertboerseEinstelldatenDataAccess(_dbEngine).Load(gutachtenId);
		if (restwertboerseEinstelldatenData == null || !(restwertboerseEinstelldatenData.Gu_id > 0))
		{
			AddToErrorText($"Daten zu {_boersenNameGkz} für GutachtenId={gutachtenId} ");
			AddToErrorText("konnte nicht gefunden werden.");
		}
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
		return restwertboerseEinstelldatenData;
	}

	/// <summary>
	/// Saves the given settings unchanged, connecting only if needed.
	/// </summary>
	public void UpdateRestwertboerseEinstelldaten(RestwertboerseEinstelldatenData restwertboerseEinstelldatenData)
	{
		bool mustDisconnect = !_dbEngine.IsConnected;
		if (mustDisconnect)
		{
			_dbEngine.Connect();
		}
		new RestwertboerseEinstelldatenDataAccess(_dbEngine).Save(restwertboerseEinstelldatenData);
		if (mustDisconnect)
		{
			_dbEngine.Disconnect();
		}
	}
}
