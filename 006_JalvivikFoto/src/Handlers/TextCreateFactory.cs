/*
 * Produces text-creation handlers and uses the text cursor while that tool is active.
 */
using Jalvivik.Foto.Utils;
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers {
  public class TextCreateFactory : IInputEventHandlerFactory {

    public InputEventHandler CreateHandler() {
      return new TextCreateEventHandler(this);
    }

    public Cursor Cursor {
      get { return ImageCursors.Text; }
    }
  }
}
