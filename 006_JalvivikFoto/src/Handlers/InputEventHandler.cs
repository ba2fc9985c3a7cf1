/*
 * Defines the input state machine that edit handlers follow. Every event method returns the
 * handler that should receive the next event: returning this keeps the current state, and
 * returning a new handler switches to it. The base class does nothing and stays in its current
 * state for every event, so subclasses override only the events they react to.
 * ObjectCreateEventHandler waits until a press is dragged far enough, then builds a shape,
 * positions it at the press point and passes control to an ObjectModifyEventHandler for the rest
 * of the drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Model;
using Jalvivik.Foto.Controls;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für InputEventHandler.
	/// </summary>
	public class InputEventHandler
	{
		#region Event Handling
		public virtual InputEventHandler OnKeyDown(KeyEventArgs e, InputEventArgs a)
		{
			return this;
		}
		public virtual InputEventHandler OnKeyUp(KeyEventArgs e, InputEventArgs a)
		{
			return this;
		}
		public virtual InputEventHandler OnKeyPress(KeyPressEventArgs e, InputEventArgs a)
		{
			return this;
		}
		public virtual InputEventHandler OnMouseClick(MouseEventArgs e, InputEventArgs a)
		{
			return this;
		}
		public virtual InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a)
		{
			return this;
		}
		public virtual InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a)
		{
			return this;
		}
		public virtual InputEventHandler OnMouseUp(MouseEventArgs e, InputEventArgs a)
		{
			return this;
		}

		public virtual InputEventHandler OnGotFocus(EventArgs e, InputEventArgs a)
		{
			return this;
		}
		public virtual InputEventHandler OnLostFocus(EventArgs e, InputEventArgs a)
		{
			return this;
		}

		public virtual InputEventHandler OnStopAnimation(InputEventArgs a)
		{
			return this;
		}


		public virtual bool IsInputKey(Keys keyData)
		{
			return false;
		}

		public virtual bool HandlesKey(KeyEventArgs e)
		{
			return false;
		}
		#endregion

		#region Drawing
		public virtual void Draw(Graphics g, ImageMapper m)
		{

		}
		#endregion

		#region Animation
		public virtual bool IsAnimated
		{
			get { return false; }
		}
		#endregion

		#region Date Edit
		public virtual void Init(InputEventArgs a)
		{

		}
		public virtual void Exit(InputEventArgs a)
		{

		}
		public virtual void RotateFlip(RotateFlipType t, int w, int h)
		{

		}
		public virtual GraphicsObject GraphicsObject
		{
			get { return null; }
		}
		public virtual void DeleteObject()
		{

		}
		#endregion

		#region Constructor
		/// <summary>
		/// The factory that created this handler; handlers pass it on so that later states can
		/// obtain a fresh starting handler and the tool's cursor.
		/// </summary>
		public IInputEventHandlerFactory	Factory { get; private set; }

		public InputEventHandler(IInputEventHandlerFactory Factory)
		{
			this.Factory = Factory;
		}
		#endregion
		#region Rectangle
		public virtual bool IsRectangle
		{
			get { return false; }
		}
		#endregion

	}

	public class ObjectCreateEventHandler : InputEventHandler
	{
		private ObjectType			t;
		private Point				StartPosition;
		/// <summary>
		/// Measured in control pixels, because the drag test compares raw mouse coordinates before
		/// they are unmapped.
		/// </summary>
		private const int			MinDist = 10;

		public ObjectCreateEventHandler(IInputEventHandlerFactory Factory, ObjectType t)
			: base(Factory)
		{
			this.t = t;
		}

		/// <summary>
		/// Leaves the result null for any type not listed here; ImageCreateEventHandler overrides
		/// this method to supply image objects.
		/// </summary>
		protected virtual GraphicsObject CreateObject(InputEventArgs a)
		{	
			GraphicsObject	o = null;
			switch (t)
			{
				case ObjectType.Line:
					o = new LineObject();
					break;
				case ObjectType.Arrow:
					o = new ArrowObject();
					break;
				case ObjectType.BigArrow:
					o = new BigArrow();
					break;
				case ObjectType.Rectangle:
					o = new RectangleObject();
					break;
				case ObjectType.Ellipse:
					o = new EllipseObject();
					break;
				case ObjectType.Warnung:
					o = new WarnungLeer();
					break;
				case ObjectType.WarnungMotor:
					o = new WarnungMotor();
					break;
				case ObjectType.WarnungAirbag:
					o = new WarnungAirbag();
					break;
				case ObjectType.WarnungWasser:
					o = new WarnungWasser();
					break;
				case ObjectType.WarnungUeberschlag:
					o = new WarnungUeberschlag();
					break;
			}
			return o;
		}

		#region Event Handling
		public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a)
		{
			StartPosition = new Point(e.X, e.Y);
			a.Cursor = Factory.Cursor;

			return this;
		}
		public override InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a)
		{
			Point	TargetPosition = new Point(e.X, e.Y);
			// The drag must exceed 10 pixels on either axis, e.g. from (50,50) a move to (58,61)
			// creates the object because dy is 11, while a move to (58,59) does not.
			if (Math.Abs(TargetPosition.X - StartPosition.X) > MinDist || Math.Abs(TargetPosition.Y - StartPosition.Y) > MinDist)
			{
				GraphicsObject	o = CreateObject(a);

				PointF			Start = a.Mapping.Unmap(StartPosition);
				PointF			Target = a.Mapping.Unmap(TargetPosition);

				Modifier		m = o.DefaultModifier;

				// This finds where the default modifier's point currently lies; shifting by Start
				// minus that point moves it onto the press location, e.g. an estimate of (5,5)
				// with Start (100,40) gives a shift of (95,35).
				PointF			EstimatedLocation = o.Transformation * m.Location;
				Transformation	Translation = Transformation.Translation(Start) * Transformation.Translation(-EstimatedLocation.X, -EstimatedLocation.Y);

				// The translation is put on the left so that, under the same point-on-the-right
				// convention used above, it is applied after the object's existing transformation.
				o.Transformation = Translation * o.Transformation;
				o.ForeColor = a.Defaults.Color;
				o.BackColor = a.Defaults.Background;
				o.Linewidth = a.Defaults.PointSize * a.Defaults.Linewidth;

				a.Dirty = true;
				// The modifier starts its move at the press point, so the ObjectModifyEventHandler
				// continues the drag from there.
				m.BeginMove(Start);

				return new ObjectModifyEventHandler(Factory, o, m);
			}
			else
			{
				a.Cursor = Factory.Cursor;
				return this;
			}
		}
		public override InputEventHandler OnMouseUp(MouseEventArgs e, InputEventArgs a)
		{
			// Releasing before the drag distance is exceeded creates nothing and restarts
			// creation.
			return new CreateEventHandler(Factory);
		}
		#endregion
	}
}
