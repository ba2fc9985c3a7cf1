/*
 * Holds the state of one exchange entry: ids, dates, a bid count, status strings and a file name.
 * It adds a Clone method for copying.
 */
using System;

namespace DorleRix.Data
{
    public class RestwertboerseData
    {
        public int Gu_Id { get; set; }

        public string Gkz { get; set; }

        public string BoerseId { get; set; }

        public string LocalId { get; set; }

        public DateTime? Datum { get; set; }

        public DateTime? Frist { get; set; }

        public int? Gebote { get; set; }

        public DateTime? Bindedatum { get; set; }

        public string Status { get; set; }

        public string Datei { get; set; }

        public string Flotte { get; set; }

        public DateTime? Abrufdatum { get; set; }

        public string Ccstatus { get; set; }

        public int? Userrequestreference { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every member is a string or a value type, so
        /// reassigning a property on the copy leaves the original unchanged.
        /// </summary>
        public RestwertboerseData Clone()
        {
            return this.MemberwiseClone() as RestwertboerseData;
        }
    }
}
