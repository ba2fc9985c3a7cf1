/*
 * Defines the XML layout of an archive file: a root element holding a format header and a list of
 * items, each describing one record with its identifiers, date and two folder paths. Objects are
 * filled in memory and written with XmlSerializer, then read back the same way, so these element
 * names are what ties the export run to the later delete run. The item date is held as a nullable
 * DateTime but written and read through a string property in yyyy-MM-dd form.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LormeMex.Archivierung.Common
{
	[Serializable]
	[XmlRoot("CPPROF")]
	public class ArchivDatei
	{
		#region Öffentliche Properties

		[XmlElement("FORMAT")]
		public ArchivFormat Format { get; set; }

		[XmlArray("ITEMS")]
		[XmlArrayItem("ITEM")]
		public List<ArchivItem> Items { get; set; }

		#endregion
		#region Konstruktoren 

		/// <summary>
		/// Initialisiert eine neue Instanz der ArchivDatei - Klasse.
		/// </summary>
		public ArchivDatei() :
			this("Archivierung")
		{ }

		/// <summary>
		/// Initialisiert eine neue Instanz der ArchivDatei - Klasse.
		/// </summary>
		/// <param name="formatName">Name des Formates</param>
		public ArchivDatei(string formatName)
		{
			// Both constructors leave Format and Items non-null, so callers can add items at once;
			// XmlSerializer also goes through the parameterless path when reading a file.
			Format = new ArchivFormat(formatName);
			Items = new List<ArchivItem>();
		}

		#endregion
	}

	public class ArchivFormat
	{
		#region Öffentliche Properties

		[XmlElement("NAME")]
		public string Name { get; set; }

		[XmlElement("VERSION")]
		public string Version { get; set; }

		[XmlElement("DATUM")]
		public DateTime Datum { get; set; }

		#endregion
		#region Konstruktoren 

		/// <summary>
		/// Initialisiert eine neue Instanz der ArchivFormat - Klasse.
		/// </summary>
		public ArchivFormat() :
			this("Archivierung")
		{ }

		/// <summary>
		/// Initialisiert eine neue Instanz der ArchivFormat - Klasse.
		/// </summary>
		/// <param name="formatName">Name des Formates</param>
		public ArchivFormat(string formatName)
		{
			Name = formatName;
			// Version and date are fixed for every header; the format name is the only part a
			// caller chooses.
			Version = "0.3";
			Datum = new DateTime(2017, 6, 19);
		}

		#endregion
	}

	[Serializable]
	public class ArchivItem
	{
		#region Öffentliche Properties
		
		[XmlElement("GUID")]
		public string GuId { get; set; }

		[XmlElement("GUNUMMER")]
		public string GuNummer { get; set; }

		/// <summary>
		/// Kept out of the XML; GuDatumExport carries this value instead.
		/// </summary>
		[XmlIgnore]
		public DateTime? GuDatum { get; set; }

		[XmlElement("GUDATUM")]
		public string GuDatumExport 
		{ 
			get
			{
				// A missing date gives null, so XmlSerializer leaves the element out rather than
				// writing it empty.
				return GuDatum?.ToString("yyyy-MM-dd");
			}
			set
			{
				// Convert.ToDateTime parses with the current culture; text it cannot parse sets
				// the date to null instead of throwing, while a null value gives DateTime.MinValue
				// rather than null.
				try
				{
					GuDatum = Convert.ToDateTime(value);
				}
				catch
				{
					GuDatum = null;
				}
			}
		}

		[XmlElement("SCHADENNUMMER")]
		public string SchadenNr { get; set; }

		[XmlElement("VERSICHERUNGSNUMMER")]
		public string VersicherungsNr { get; set; }

		[XmlElement("FOTOORDNER")]
		public string FotoOrdner { get; set; }

		[XmlElement("PDFORDNER")]
		public string PdfOrdner { get; set; }

		[XmlIgnore]
		public string ErrorString
		{
			get
			{
				// Builds a one-line summary used in error logs; XmlIgnore keeps it out of the
				// file.
				return "GUID=" + GuId +
							"; GUNR=" + GuNummer +
							"; GUDATUM=" + GuDatumExport +
							"; ORDNER=" + PdfOrdner;
			}
		}

		[XmlIgnore]
		public string LogString
		{
			get
			{
				return "GUNR=" + GuNummer +
							"; GUDATUM=" + GuDatumExport;							
			}
		}

		#endregion

		#region Konstruktoren 

		/// <summary>
		/// Initialisiert eine neue Instanz der ArchivItem - Klasse.
		/// </summary>
		public ArchivItem() 
		{
			GuDatum = null;
		}

		#endregion

	}
}
