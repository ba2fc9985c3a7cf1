/*
 * XML-serializable container for post-valuation output: a value-kind string and five lists mapped
 * to wrapper elements with fixed item names. The constructor fills every list with an empty
 * instance. The ShouldSerialize methods skip any list that is still empty, so only lists with
 * items appear in the XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
  public class IcvPostValuation
  {
    public string OutputValueKind { get; set; }

	[XmlArray("PostValResults")]
	[XmlArrayItem("ICVPostValResult")]
	public List<IcvPostValResult> IcvPostValResults { get; set; }

	[XmlArray("IstOptionDetailList")]
	[XmlArrayItem("ModelOptionDetail")]
	public List<ModelOptionDetail> Equipments { get; set; }

	[XmlArray("TiresSerialValuation")]
	[XmlArrayItem("VehicleTireAxlePosition")]
	public List<VehicleTireAxlePosition> TiresSerialValuation { get; set; }

	[XmlArray("TiresMountedValuation")]
	[XmlArrayItem("VehicleTireAxlePosition")]
	public List<VehicleTireAxlePosition> TiresMountedValuation { get; set; }

	[XmlArray("ICVPrintOutputLineList")]
	[XmlArrayItem("TextLine")]
	public List<TextLineValuation> TextLinesValuation { get; set; }

    public IcvPostValuation()
    {
		IcvPostValResults = new List<IcvPostValResult>();
		Equipments = new List<ModelOptionDetail>();
		TiresSerialValuation = new List<VehicleTireAxlePosition>();
		TiresMountedValuation = new List<VehicleTireAxlePosition>();
		TextLinesValuation = new List<TextLineValuation>();
    }

	/// <summary>
	/// Reads Count without a null check, so these lists must stay non-null; assigning null to one
	/// makes serialization throw here.
	/// </summary>
	public bool ShouldSerializeIcvPostValResults()
	{
		return IcvPostValResults.Count > 0;
	}

	public bool ShouldSerializeEquipments()
	{
		return Equipments.Count > 0;
	}

	public bool ShouldSerializeTiresSerialValuation()
	{
		return TiresSerialValuation.Count > 0;
	}

	public bool ShouldSerializeTiresMountedValuation()
	{
		return TiresMountedValuation.Count > 0;
	}

	public bool ShouldSerializeTextLinesValuation()
	{
		return TextLinesValuation.Count > 0;
	}
  }

  /// <summary>
  /// Has no members, so each ICVPostValResult item is written as an empty element.
  /// </summary>
  public class IcvPostValResult
  {
  }
}
