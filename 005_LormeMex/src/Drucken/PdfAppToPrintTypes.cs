using System.ComponentModel;

namespace LormeMex.Drucken
{
	/// <summary>
	/// Program that prints a PDF. For the Foxit readers the description holds the path of the
	/// reader's executable (read by DruckenHelper through ToDescription).
	/// </summary>
	public enum PdfAppToPrintTypes
	{
		ViaTxTextControl,
		[Description(@"C:\Program Files (x86)\Foxit Software\Foxit Reader\FoxitReader.exe")]
		ViaFoxitReaderOld,
		[Description(@"C:\Program Files (x86)\Foxit Software\Foxit PDF Reader\FoxitPDFReader.exe")]
		ViaFoxitReaderNew,
		ViaStandardPdfApp
	}
}
