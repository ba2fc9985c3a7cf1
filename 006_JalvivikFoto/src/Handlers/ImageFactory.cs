/*
 * Makes ObjectEventFactory produce image-creating handlers: the base is fixed to the Image type,
 * which selects the image cursor, and CreateHandler passes the stored image to each new
 * ImageCreateEventHandler.
 */
using System.Windows.Forms;
using System.Drawing;
using Jalvivik.Foto.Objects;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für ImageFactory.
	/// </summary>
	public class ImageFactory : ObjectEventFactory
	{
		private readonly Image Image;

		public ImageFactory(Image Image)
			: base(Controls.ObjectType.Image)
		{
			this.Image = Image;
		}

		public override InputEventHandler CreateHandler()
		{
			return new ImageCreateEventHandler(this, Image);
		}
	}
}
