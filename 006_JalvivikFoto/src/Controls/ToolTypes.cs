/*
 * Declares the tool, object-kind and command enums shared by the tool column and its listeners,
 * plus the event delegate signatures used by the editor's controls, threads and wait helpers.
 */
using System.Drawing;

namespace Jalvivik.Foto.Controls
{
	/// <summary>
	/// None marks pointer and selection tools, and Any is the wildcard ToolEnabled accepts. Button
	/// order comes from the AddTool calls, not from this enum order.
	/// </summary>
	public enum ObjectType
	{
		None, Any, Text, FreeHand, Image, BigArrow, Arrow, Quadrilateral, Ellipse, Line, Rectangle,
		Warnung, WarnungMotor, WarnungAirbag, WarnungWasser, WarnungUeberschlag, WarnungImage
	}

	public enum ToolType { Pointer, Selection, Object }

	/// <summary>
	/// ToolPanel gives each of these commands exactly one button.
	/// </summary>
	public enum CommandType { Crop, Delete, TurnLeft, TurnRight, Turn180, ZoomIn, ZoomOut, Zoom100, ZoomAuto, Contrast }

	internal delegate void ToolEventHandler(object sender, ToolEventArgs e);
	internal delegate void CommandEventHandler(object sender, CommandEventArgs e);
	internal delegate void DirtyEventHandler(object sender, DirtyEventArgs e);
	internal delegate void ImageInfoEventHandler(object sender, ImageInfoEventArgs e);
	internal delegate void ThumbSelectionEventHandler(object sender, ThumbSelectionEventArgs e);
	internal delegate void RectangleEventHandler(object sender, RectangleEventArgs e);
	public delegate void LinewidthEventHandler(object sender, LinewidthEventArgs e);
}

namespace Jalvivik.Foto.Threads
{
	/// <summary>
	/// Carries only the finished bitmap, with no sender.
	/// </summary>
	public delegate void ImageReadyEventHandler(Bitmap bi);
}

namespace Jalvivik.Foto.Utils
{
	public delegate void WaitStartEventHandler(object sender, System.Windows.Forms.Form parent);
	public delegate void WaitEndEventHandler(object sender, System.Windows.Forms.Form parent);
}
