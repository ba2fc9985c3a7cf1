/*
 * Event data carrying a single line width as a float.
 */
namespace Jalvivik.Foto.Controls
{
	public class LinewidthEventArgs
	{
		public float Linewidth;
	}
}
