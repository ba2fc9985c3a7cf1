using System.Drawing;

namespace Jalvivik.Foto.Controls
{
	/// <summary>
	/// A numbered list of images with thumbnails, as the thumb strip and the editor read and write it.
	/// </summary>
	public interface IImageSource
	{
		Size ThumbSize { get; }
		int ThumbCount { get; }
		string GetThumbLabel(int i);
		Image GetImage(int i);
		Image UndoImage(int i);
		void PutImage(int i, Image img);
		Image GetThumbImage(int i);
	}
}
