/*
 * Shows a modal selection form and returns the value the user picks. The given key/value pairs
 * become the form's items, and settings loaded from the database are passed in as well. The form's
 * event stores its value in a field, which is returned once the dialog closes.
 */
using System.Collections.Generic;
using DorleRix.Basis;
using DorleRix.Ini;
using LormeMex.DAT.Basis;
using LormeMex.DAT.Common;
using RensaFen.DatWebService;

namespace LormeMex.DAT.ValuateExpert
{
	public class DatValuateNgMarktindexAuswahl : DatBasisFunctions
	{
		string _marktindexAuswahl = string.Empty;

		public DatValuateNgMarktindexAuswahl(DatAuthentication authentication, DorleRix.Settings.DatSettings settings)
			: base(authentication, settings)
		{
		}

		public string GetAuswahl(List<stringStringPair2> listPriceFocusCase)
		{
			if (listPriceFocusCase == null || listPriceFocusCase.Count == 0)
				return string.Empty;

			var dbComb = new DatabaseEngine(new DatabaseConnectionParams(Settings.DbName));
			dbComb.Connect();
			var gpr = new PrModulIniLoader(dbComb).Load();
			// The connection is closed before the dialog opens, so it is not held while the user
			// is choosing.
			dbComb.Disconnect();

			var itemList = new List<DatMarktindexItemList>();
			foreach (var list in listPriceFocusCase)
			{
				itemList.Add(new DatMarktindexItemList
				{
					Key = list.key,
					Description = list.value
				});
			}

			var form = new DatMarktindexAuswahlForm(gpr, itemList);
			form.DatMarktindexEvent += Form_DatMarktindexEvent;
			form.ShowDialog();

			// The field is not reset per call: if the event never fires, this is empty on the
			// first call and the earlier choice afterwards.
			return _marktindexAuswahl;
		}

		private void Form_DatMarktindexEvent(string marktindex)
		{
			_marktindexAuswahl = marktindex;
		}
	}
}
