/*
 * Base class for drawable shapes. It holds the transformation, the optional fore and back colors
 * and the line width shared by all shapes, and it requires each shape to draw, hit-test and supply
 * modifiers.
 */
using System.Collections.Generic;
using System.Drawing;
using Jalvivik.Foto.Model;
using Jalvivik.Foto.Handlers;

namespace Jalvivik.Foto.Objects
{
    public abstract class GraphicsObject
    {
        public Transformation Transformation;
        public Color? ForeColor;
        public Color? BackColor;
        public float Linewidth;
        
        public virtual Font Font
        {
            set { }
        }

        public virtual InputEventHandler CreateHandler(IInputEventHandlerFactory Factory)
        {
            return new ObjectSelectedEventHandler(Factory, this);
        }

        public virtual bool IsValid
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// New shapes draw black on white. Linewidth stays 0 until set, and the subclasses in this
        /// code draw nothing for a null color.
        /// </summary>
        public GraphicsObject()
        {
            ForeColor = Color.Black;
            BackColor = Color.White;
            Transformation = new Transformation();
        }

        public abstract List<Modifier> GetModifiers();

        public abstract Modifier DefaultModifier { get; }
        
        public abstract void Draw(Graphics g);

        public abstract bool Contains(PointF p);
    }
}
