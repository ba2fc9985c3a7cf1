/*
 * Creation handler for ObjectType.WarnungImage; each object it creates is a new WarnungImage built
 * on the overlay given to the constructor.
 */
using Jalvivik.Foto.Controls;
using Jalvivik.Foto.Objects;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers {
  public class WarnungCreateEventHandler : ObjectCreateEventHandler {
    private Image Overlay;
    public WarnungCreateEventHandler(IInputEventHandlerFactory Factory, Image Overlay)
      : base(Factory, ObjectType.WarnungImage) {
      this.Overlay = Overlay;
    }
    protected override GraphicsObject CreateObject(InputEventArgs a) {

      return new WarnungImage(Overlay);
    }
  }
}
