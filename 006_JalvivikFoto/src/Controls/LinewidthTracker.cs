/*
 * A bordered panel around a 0..100 track bar. The track bar's position goes through a quadratic
 * map to a line width, which is raised as LinewidthChanged. User drags and changes made in code
 * both report the mapped width.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Controls
{
	public class LinewidthTracker : Panel
	{
		private TrackBar Tracker;
		private Quadratic Parabel;

		public event LinewidthEventHandler LinewidthChanged;

		public LinewidthTracker()
		{
			Parabel = new Quadratic();
			// The map passes through the pairs (0, 0), (50, 1) and (100, 8), so the middle
			// position gives width 1.
			Parabel.Interpolate(.0f, .0f, 50.0f, 1.0f, 100.0f, 8.0f);

			BorderStyle = BorderStyle.FixedSingle;
			Size = new Size(98, 47);
			Tracker = new TrackBar();
			Tracker.Location = new Point(1, 1);
			Tracker.Size = new Size(96, 45);
			Tracker.TickStyle = TickStyle.TopLeft;
			Tracker.TickFrequency = 20;
			Tracker.Maximum = 100;
			Tracker.SmallChange = 5;
			Tracker.LargeChange = 20;
			// The handler is hooked before Value is set to 50, but no one can subscribe inside the
			// constructor, so no event escapes.
			Tracker.ValueChanged +=new EventHandler(ValueChanged);
			Tracker.Value = 50;
			Tracker.Dock = DockStyle.Fill;
			Controls.Add(Tracker);
		}

		public int Value
		{
			get { return Tracker.Value; }
			// The setter always raises LinewidthChanged, even when the value is unchanged and
			// ValueChanged does not fire.
			set 
			{ 
				Tracker.Value = value;
				if (LinewidthChanged != null)
				{
					LinewidthChanged(
						this, 
						new LinewidthEventArgs() { Linewidth = Parabel.Map(Tracker.Value) });
				}
			}
		}
		private void ValueChanged(object sender, EventArgs e)
		{
			if (LinewidthChanged != null)
			{
				LinewidthChanged(
						this, 
						new LinewidthEventArgs() { Linewidth = Parabel.Map(Tracker.Value) });
			}
		}
	}
}
