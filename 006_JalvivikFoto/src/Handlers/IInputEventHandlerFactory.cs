using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Makes the handler a tool starts with and names the cursor it shows.
	/// </summary>
	public interface IInputEventHandlerFactory
	{
		InputEventHandler CreateHandler();
		Cursor Cursor { get; }
	}
}
