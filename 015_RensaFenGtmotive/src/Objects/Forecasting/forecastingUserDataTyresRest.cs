// The last tyre entries of forecastingUserDataTyres, in the shape of the entries before them.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RensaFenGtmotive.Objects.Forecasting
{
	[Serializable()]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresRearLeftTyreSize
	{
		public string value { get; set; }

		[XmlAttribute()]
		public bool locked { get; set; }

		[XmlIgnore()]
		public bool lockedSpecified { get; set; }
	}

	[Serializable()]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresRearLeftTyreWear
	{
		public string value { get; set; }

		[XmlAttribute()]
		public bool locked { get; set; }

		[XmlIgnore()]
		public bool lockedSpecified { get; set; }
	}

	[Serializable()]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresSpareTyreMake
	{
		public string value { get; set; }

		[XmlAttribute()]
		public bool locked { get; set; }

		[XmlIgnore()]
		public bool lockedSpecified { get; set; }
	}

	[Serializable()]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresSpareTyreModel
	{
		public string value { get; set; }

		[XmlAttribute()]
		public bool locked { get; set; }

		[XmlIgnore()]
		public bool lockedSpecified { get; set; }
	}

	[Serializable()]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresSpareTyreSize
	{
		public string value { get; set; }

		[XmlAttribute()]
		public bool locked { get; set; }

		[XmlIgnore()]
		public bool lockedSpecified { get; set; }
	}

	[Serializable()]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresSpareTyreWear
	{
		public string value { get; set; }

		[XmlAttribute()]
		public bool locked { get; set; }

		[XmlIgnore()]
		public bool lockedSpecified { get; set; }
	}
}
