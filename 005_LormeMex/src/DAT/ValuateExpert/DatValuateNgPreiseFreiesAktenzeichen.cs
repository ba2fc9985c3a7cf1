/*
 * Loads the module ini settings over a database connection held only for that load, then shows a
 * price entry dialog seeded with the optional prices. It records the two prices the dialog reports
 * through its event. The result is true only when both recorded prices are nonzero.
 */
using System;
using DorleRix.Basis;
using DorleRix.Ini;
using CombiPlusGui.Forms.Dat;

namespace LormeMex.DAT.ValuateExpert
{
	internal class DatValuateNgPreiseFreiesAktenzeichen
	{
		private readonly DatabaseEngine _dbEngine;

		public decimal OriginalPrice { get; private set; }
		public decimal BasePrice2 { get; private set; }

		public DatValuateNgPreiseFreiesAktenzeichen(string dbName)
		{
			if (string.IsNullOrEmpty(dbName))
			{
				throw new ArgumentNullException("dbName", "Datenbankname ist leer");
			}
			_dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
		}

		public bool PricesInputDialog(decimal? originalPrice, decimal? basePrice2)
		{
			// The connection is opened only for the ini load and closed before the modal dialog,
			// so it is not held while the user types.
			_dbEngine.Connect();
			var prModulIni = new PrModulIniLoader(_dbEngine).Load();
			_dbEngine.Disconnect();

			var form = new DatValuateNgPreiseFreiesAktenzeichenForm(prModulIni, originalPrice, basePrice2);
			form.DatValuateNgPriceInputEvent += Form_DatValuateNgPriceInputEvent;
			form.ShowDialog();

			// The properties start at zero on a new instance, so if the form never raises its
			// event the result is false; an entered price of exactly zero also counts as missing.
			return OriginalPrice != decimal.Zero && BasePrice2 != decimal.Zero;
		}

		private void Form_DatValuateNgPriceInputEvent(decimal originalPrice, decimal basePrice2)
		{
			OriginalPrice = originalPrice;
			BasePrice2 = basePrice2;
		}
	}
}
