/*
 * Holds one image and passes that same image to every WarnungCreateEventHandler it creates.
 */
using Jalvivik.Foto.Controls;
using Jalvivik.Foto.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers {
  public class WarnungFactory : ObjectEventFactory {
    private Image Image;
    public WarnungFactory(Image Image) : base(ObjectType.WarnungImage) {
      this.Image = Image;
    }

    public override InputEventHandler CreateHandler() {
      return new WarnungCreateEventHandler(this, Image);
    }
  }
}
