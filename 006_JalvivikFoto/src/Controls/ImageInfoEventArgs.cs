/*
 * Event data pairing an image's pixel size with a zoom factor.
 */
using System.Drawing;

namespace Jalvivik.Foto.Controls
{
	class ImageInfoEventArgs
	{
		public Size ImageSize;
		public float Zoom;
	}
}
