/*
 * Price range held as from/to text with decimal views. RootQCheck uses this shape for both
 * internetCorridor and cartvCorridor.
 */
namespace MelveZo.Objects.Response
{
    public class InternetCorridor
    {
        public string valueFrom { get; set; }
        public string valueTo { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? ValueFrom
        {
            get { return CartvHelper.GetDecimalValue(valueFrom); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? ValueTo
        {
            get { return CartvHelper.GetDecimalValue(valueTo); }
        }
    }
}
