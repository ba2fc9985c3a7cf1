/*
 * Event data holding a command type and an enabled flag; the one-argument constructor leaves
 * Enabled false.
 */
using System;

namespace Jalvivik.Foto.Controls
{
	public class CommandEventArgs : EventArgs
	{
		public CommandEventArgs(CommandType CommandType)
		{
			this.CommandType = CommandType;
		}
		public CommandEventArgs(CommandType CommandType, bool Enabled)
		{
			this.CommandType = CommandType;
			this.Enabled = Enabled;
		}
		public CommandType CommandType;
		public bool Enabled;
	}
}
