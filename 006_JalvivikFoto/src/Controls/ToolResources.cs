using System.Drawing;

namespace Jalvivik.Foto.Controls
{
	/// <summary>
	/// Images of the tool buttons. The art is not shipped: the button backgrounds are blank and each
	/// icon is a blank white square, so the buttons can be seen and hit (their tooltips name them).
	/// </summary>
	internal static class ToolResources
	{
		internal static Bitmap Hover => new Bitmap(22, 22);
		internal static Bitmap Select => new Bitmap(22, 22);
		internal static Bitmap Color => Icon();
		internal static Bitmap Opaque => Icon();
		/// <summary>Icon of each button of the tool column.</summary>
		internal static Bitmap Tool => Icon();

		private static Bitmap Icon()
		{
			Bitmap b = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(b))
				g.Clear(System.Drawing.Color.White);
			return b;
		}
	}
}
