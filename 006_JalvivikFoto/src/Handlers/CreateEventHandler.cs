/*
 * On a mouse press, hands input handling over to a new handler that the factory creates.
 */
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers
{
	public class CreateEventHandler : InputEventHandler
	{
		public CreateEventHandler(IInputEventHandlerFactory Factory) : base(Factory)
		{
		}
    public override InputEventHandler OnMouseDown(MouseEventArgs e,InputEventArgs a)
    {
      return Factory.CreateHandler();
    }
  }
}
