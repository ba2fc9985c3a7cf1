/*
 * Holds a loaded set of marketing flags for one report and one residual-value exchange, and can
 * copy those flags onto a RestwertboerseEinstelldatenData. The flags come as plain ints from
 * T_GU_RW_VERMARKTUNG through VermarktungEinstelldatenDataAccess.Load.
 */
namespace DorleRix.Data
{
    public class VermarktungEinstelldatenData
    {
        public int Gu_id { get; set; }

        public int Rw_id { get; set; }

        public int Fahrbereit { get; set; }

        public int Rollfaehig { get; set; }

        public int Airbag { get; set; }

        public int Brandschaden { get; set; }

        public int Wasserschaden { get; set; }

        public int Dachschaden { get; set; }

        public int Getriebeschaden { get; set; }

        public int Diebstahl { get; set; }

        public int Hagelschaden { get; set; }

        public int Motorschaden { get; set; }

        public int WiederbeschaffungUebertragen { get; set; }

        public int Getrieberisiko { get; set; }

        public int Motorrisiko { get; set; }

        public int Elektronikschaden { get; set; }

        public int Reimport { get; set; }

        public VermarktungEinstelldatenData()
        {
            // int.MinValue marks "no row". Load returns a fresh instance when no matching row
            // exists, so callers receive these IDs with every flag left at 0.
            Gu_id = int.MinValue;
            Rw_id = int.MinValue;

        }

        /// <summary>
        /// Copies the flags onto the given target and returns that same instance. When the target
        /// is null, a new one is created with only Gu_id set. Rw_id is never copied, and an
        /// existing target keeps its own IDs.
        /// </summary>
        public RestwertboerseEinstelldatenData AddToRestwertboerseEinstelldaten(RestwertboerseEinstelldatenData rwEinstellData)
        {
            if(rwEinstellData == null)
                rwEinstellData = new RestwertboerseEinstelldatenData() { Gu_id = this.Gu_id };

            rwEinstellData.Airbag = this.Airbag;
            rwEinstellData.Brandschaden = this.Brandschaden;
            rwEinstellData.Dachschaden = this.Dachschaden;
            // The source field Diebstahl maps to a target field with a different name,
            // Diebstahlruecklaeufer.
            rwEinstellData.Diebstahlruecklaeufer = this.Diebstahl;
            rwEinstellData.Elektronikschaden = this.Elektronikschaden;
            rwEinstellData.Fahrbereit = this.Fahrbereit;
            rwEinstellData.Getrieberisiko = this.Getrieberisiko;
            rwEinstellData.Getriebeschaden = this.Getriebeschaden;
            rwEinstellData.Hagelschaden = this.Hagelschaden;
            rwEinstellData.Motorrisiko = this.Motorrisiko;
            rwEinstellData.Motorschaden = this.Motorschaden;
            rwEinstellData.Reimport = this.Reimport;
            rwEinstellData.Rollfaehig = this.Rollfaehig;
            rwEinstellData.Wasserschaden = this.Wasserschaden;
            rwEinstellData.WiederbeschaffungUebertragen = this.WiederbeschaffungUebertragen;

            return rwEinstellData;

        }
    }
}
