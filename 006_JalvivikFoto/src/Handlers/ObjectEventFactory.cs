/*
 * Maps a shape type to the handler that creates it and to the cursor shown while that tool is
 * active. Quadrilaterals are built with a point-by-point handler, while every other type uses the
 * drag-based ObjectCreateEventHandler unless a subclass overrides CreateHandler.
 */
using System.Windows.Forms;
using Jalvivik.Foto.Controls;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Handlers
{
	public class ObjectEventFactory : IInputEventHandlerFactory
	{
		private readonly ObjectType _objectType;

		public ObjectEventFactory(ObjectType objectType)
		{
			_objectType = objectType;
		}

		#region IInputEventHandlerFactory Members
		public virtual InputEventHandler CreateHandler()
		{
			// A quadrilateral is placed by clicking its four corners rather than by dragging, so
			// it needs its own handler.
			if (_objectType == ObjectType.Quadrilateral)
				return new QuadrilateralEventHandler(this);
			else
				return new ObjectCreateEventHandler(this, _objectType);
		}
		#endregion
		#region IInputEventHandlerFactory Members

		/// <summary>
		/// The property is not virtual, so subclasses such as ImageFactory get their cursor from
		/// the type passed to this base constructor.
		/// </summary>
		public Cursor Cursor
		{
			get {
				switch (_objectType)
				{
					case ObjectType.Image:
						return ImageCursors.Image;
					case ObjectType.BigArrow:
						return ImageCursors.Pfeil;
					case ObjectType.Arrow:
						return ImageCursors.SPfeil;
					case ObjectType.Quadrilateral:
						return ImageCursors.Quadri;
					case ObjectType.Ellipse:
						return ImageCursors.Ellipse;
					case ObjectType.Line:
						return ImageCursors.Linie;
					case ObjectType.Rectangle:
						return ImageCursors.Rectangle;
					// All warning sign variants share one cursor.
					case ObjectType.Warnung:
					case ObjectType.WarnungMotor:
					case ObjectType.WarnungAirbag:
					case ObjectType.WarnungWasser:
					case ObjectType.WarnungUeberschlag:
					case ObjectType.WarnungImage:
						return ImageCursors.Warnung;
					// These types and any unlisted type fall back to the generic object cursor.
					case ObjectType.None:
					case ObjectType.Any:
					case ObjectType.Text:
					case ObjectType.FreeHand:
						return ImageCursors.Object;
					default:
						return ImageCursors.Object;
				}
			}
		}

		#endregion
	}
}
