/*
 * Fills a fixed column in the constructor: 17 tool buttons, then 10 command buttons, laid out in a
 * two-column grid in the order they are added. Clicking a tool raises ToolChanged; the two image
 * tools first ask for a file. Clicking a command raises Command. The painter side calls SetTool,
 * ToolEnabled and CommandEnabled to mark and enable buttons, found through _tools and _commands.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Jalvivik.Foto.Controls
{
	/// <summary>
	/// The tool column: one button per tool in two columns, then one per command. A tool button
	/// raises ToolChanged, a command button Command; the painter reports back the active tool and
	/// what is enabled.
	/// </summary>
	public class ToolPanel : Panel
	{
		internal event ToolEventHandler ToolChanged;
		internal event CommandEventHandler Command;

		/// <summary>
		/// Pairs a button with its tool and object kind. Object is None for the pointer and
		/// selection tools.
		/// </summary>
		private class ToolItem
		{
			public ToolButton Button;
			public ToolType Tool;
			public ObjectType Object;
		}

		private readonly List<ToolItem> _tools = new List<ToolItem>();
		private readonly Dictionary<CommandType, ToolButton> _commands = new Dictionary<CommandType, ToolButton>();
		private readonly ToolTip _toolTip = new ToolTip();

		public ToolPanel()
		{
			// 56 pixels holds two 26-pixel columns. 342 holds the 14 rows the 27 buttons need; the
			// last row starts at y 315.
			Size = new Size(56, 342);
			AddTool(ToolType.Pointer, ObjectType.None, "Objekt auswählen");
			AddTool(ToolType.Selection, ObjectType.None, "Bereich auswählen");
			AddTool(ToolType.Object, ObjectType.Text, "Text");
			AddTool(ToolType.Object, ObjectType.FreeHand, "Freihand");
			AddTool(ToolType.Object, ObjectType.Line, "Linie");
			AddTool(ToolType.Object, ObjectType.Arrow, "Pfeil");
			AddTool(ToolType.Object, ObjectType.BigArrow, "Großer Pfeil");
			AddTool(ToolType.Object, ObjectType.Rectangle, "Rechteck");
			AddTool(ToolType.Object, ObjectType.Ellipse, "Ellipse");
			AddTool(ToolType.Object, ObjectType.Quadrilateral, "Viereck");
			AddTool(ToolType.Object, ObjectType.Image, "Bild einfügen");
			AddTool(ToolType.Object, ObjectType.Warnung, "Warnung");
			AddTool(ToolType.Object, ObjectType.WarnungMotor, "Warnung Motor");
			AddTool(ToolType.Object, ObjectType.WarnungAirbag, "Warnung Airbag");
			AddTool(ToolType.Object, ObjectType.WarnungWasser, "Warnung Wasser");
			AddTool(ToolType.Object, ObjectType.WarnungUeberschlag, "Warnung Überschlag");
			AddTool(ToolType.Object, ObjectType.WarnungImage, "Warnungsbild einfügen");
			AddCommand(CommandType.Crop, "Zuschneiden");
			AddCommand(CommandType.Delete, "Objekt löschen");
			AddCommand(CommandType.TurnLeft, "Nach links drehen");
			AddCommand(CommandType.TurnRight, "Nach rechts drehen");
			AddCommand(CommandType.Turn180, "Um 180° drehen");
			AddCommand(CommandType.ZoomIn, "Vergrößern");
			AddCommand(CommandType.ZoomOut, "Verkleinern");
			AddCommand(CommandType.Zoom100, "Originalgröße");
			AddCommand(CommandType.ZoomAuto, "An Fenster anpassen");
			AddCommand(CommandType.Contrast, "Kontrast und Helligkeit");
		}

		private ToolButton AddButton(string tip)
		{
			// The position comes from how many controls already exist. For example, n = 5 gives
			// column 1 (x 30) and row 2 (y 51). Commands continue the grid after the tools, so the
			// first command (n = 17) sits at x 30, y 195.
			int n = Controls.Count;
			ToolButton b = new ToolButton(ToolResources.Tool);
			b.Location = new Point(4 + (n % 2) * 26, 3 + (n / 2) * 24);
			_toolTip.SetToolTip(b, tip);
			Controls.Add(b);
			return b;
		}

		private void AddTool(ToolType tool, ObjectType obj, string tip)
		{
			ToolItem item = new ToolItem { Button = AddButton(tip), Tool = tool, Object = obj };
			// The lambda captures this item, so each button selects its own tool.
			item.Button.Click += (s, e) => SelectTool(item);
			_tools.Add(item);
		}

		private void AddCommand(CommandType command, string tip)
		{
			ToolButton b = AddButton(tip);
			b.Click += (s, e) => Command?.Invoke(this, new CommandEventArgs(command));
			// Add throws if a command is registered twice.
			_commands.Add(command, b);
		}

		/// <summary>
		/// The image tools first ask for the image to place; cancelling keeps the current tool.
		/// </summary>
		private void SelectTool(ToolItem item)
		{
			ToolEventArgs args = new ToolEventArgs(item.Tool, item.Object);
			// For the two image tools the event carries the loaded image rather than the tool
			// type.
			if (item.Object == ObjectType.Image || item.Object == ObjectType.WarnungImage)
			{
				OpenFileDialog dialog = new OpenFileDialog { Filter = @"Bilddateien|*.bmp;*.jpg;*.png;*.tif;*.gif" };
				// Cancelling returns without raising ToolChanged, so the current tool stays.
				if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
					return;
				// Reading the bytes first means the Image does not hold the file open.
				args = new ToolEventArgs(Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName))), item.Object);
			}
			ToolChanged?.Invoke(this, args);
		}

		/// <summary>
		/// Marks the button of the tool now active.
		/// </summary>
		internal void SetTool(object sender, ToolEventArgs e)
		{
			// A button is marked when its tool matches and, for object tools, its object kind also
			// matches. Object/Line marks only "Linie"; Pointer marks only the pointer button,
			// whatever e.Object is.
			foreach (ToolItem item in _tools)
				item.Button.Selected = item.Tool == e.Tool && (e.Tool != ToolType.Object || item.Object == e.Object);
		}

		/// <summary>
		/// ObjectType.Any stands for every object tool.
		/// </summary>
		internal void ToolEnabled(object sender, ToolEventArgs e)
		{
			// Object/Any sets all 15 object buttons. Pointer or Selection sets only its own
			// button.
			foreach (ToolItem item in _tools)
				if (item.Tool == e.Tool && (e.Tool != ToolType.Object || e.Object == ObjectType.Any || item.Object == e.Object))
					item.Button.Enabled = e.Enabled;
		}

		internal void CommandEnabled(object sender, CommandEventArgs e)
		{
			// A command with no button is ignored.
			if (_commands.TryGetValue(e.CommandType, out ToolButton b))
				b.Enabled = e.Enabled;
		}
	}
}
