/*
 * Creates image objects by reusing the drag-to-create behaviour of ObjectCreateEventHandler,
 * overriding only the step that builds the object so that it wraps a given overlay image.
 */
using System.Drawing;
using Jalvivik.Foto.Objects;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für ImageCreateEventHandler.
	/// </summary>
	public class ImageCreateEventHandler : ObjectCreateEventHandler
	{
		private readonly Image _overlay;

		public ImageCreateEventHandler(IInputEventHandlerFactory Factory, Image Overlay)
			: base(Factory, Controls.ObjectType.Image)
		{
			_overlay = Overlay;
		}

		protected override GraphicsObject CreateObject(InputEventArgs a)
		{
			// Every object created by this handler receives the same overlay instance that was
			// passed to the constructor.
			return new ImageObject(_overlay);
		}
	}
}
