using System.Drawing;

namespace Jalvivik.Foto.Properties
{
	/// <summary>
	/// Messages of the editor and the handle images. The handle art is not shipped: each image is a
	/// blank 16 x 16 placeholder.
	/// </summary>
	internal static class Resources
	{
		internal static string MessageFotoAndTextNotSaved => "Das Foto und der Text wurden geändert und nicht gespeichert. Sollen die Änderungen gespeichert werden?";
		internal static string MessageFotoNotSaved => "Das Foto wurde geändert und nicht gespeichert. Sollen die Änderungen gespeichert werden?";
		internal static string MessageTextNotSaved => "Der Text wurde geändert und nicht gespeichert. Sollen die Änderungen gespeichert werden?";
		internal static string CaptionFortfahren => "Fortfahren";

		internal static Bitmap ScaleBitmap => Blank();
		internal static Bitmap RotateBitmap => Blank();
		internal static Bitmap MoveBitmap => Blank();
		internal static Bitmap PointMover => Blank();
		internal static Bitmap Quad1 => Blank();
		internal static Bitmap Quad2 => Blank();
		internal static Bitmap Quad3 => Blank();
		internal static Bitmap Quad4 => Blank();

		private static Bitmap Blank() => new Bitmap(16, 16);
	}
}
