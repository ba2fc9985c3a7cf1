/*
 * Event data holding one IsDirty flag.
 */
using System;

namespace Jalvivik.Foto.Controls
{
	class DirtyEventArgs : EventArgs
	{
		public bool IsDirty;
	}
}
