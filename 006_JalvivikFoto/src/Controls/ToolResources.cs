using System.Drawing;

namespace Jalvivik.Foto.Controls
{
	/// <summary>
	/// Images of the tool buttons. The art is not shipped: each one is a blank placeholder.
	/// </summary>
	internal static class ToolResources
	{
		internal static Bitmap Hover => new Bitmap(22, 22);
		internal static Bitmap Select => new Bitmap(22, 22);
		internal static Bitmap Color => new Bitmap(16, 16);
		internal static Bitmap Opaque => new Bitmap(16, 16);
		/// <summary>Icon of each button of the tool column.</summary>
		internal static Bitmap Tool => new Bitmap(16, 16);
	}
}
