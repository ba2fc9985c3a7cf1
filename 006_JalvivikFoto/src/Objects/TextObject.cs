/*
 * Places a TextInfo on the canvas: the text is drawn at the local origin under Transformation and
 * hit-tested in the same local frame against its measured size. Three handle points, derived from
 * font metrics and text width, feed an ObjectMover, a Rotator and a Scaler. Input on the object
 * goes to a TextSelectedEventHandler.
 */
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Drawing;
using Jalvivik.Foto.Handlers;
using System;
namespace Jalvivik.Foto.Objects
{
    public class TextObject : GraphicsObject
    {
        public TextInfo TextInfo { get; private set; }
        
        Movable p0, p1, p2;
        // p0 ist der Punkt links unten, die wird für die Verschiebung und ObjectMover genommen
        // p1 ist Punkt rechts oben, wird für Rotator genommen
        // p2 ist rechts unten, ist für die Verzerrung

        public TextObject(TextInfo TextInfo, 
            Transformation Transformation, Color? Color)
            :base()
        {
            this.TextInfo = TextInfo;
            this.Transformation = Transformation;
            ForeColor = Color;
            // Reading Ascent and Width here requires TextInfo.Font to be set already.
            p0 = new Movable(0, TextInfo.Ascent);
            p1 = new Movable(TextInfo.Width, TextInfo.Ascent);
            p2 = new Movable(TextInfo.Width, 0);
        }

        public override List<Model.Modifier> GetModifiers()
        {
            return new List<Model.Modifier>
            {
                new Model.ObjectMover(this, p0),
                new Model.Rotator(this, p1, p0),
                new Model.Scaler(this, p2, p0, Model.ScaleMode.Both)
            };
        }

        public override Font Font { 
            // The handle points depend on font metrics and text width, so they are rebuilt
            // whenever the font changes.
            set { TextInfo.Font = value;
                p0 = new Movable(0, TextInfo.Ascent);
                p1 = new Movable(TextInfo.Width, TextInfo.Ascent);
                p2 = new Movable(TextInfo.Width, 0);
            } 
        }

        public override Model.Modifier DefaultModifier
        {
            get { return null; }
        }

        public override void Draw(Graphics g)
        {
            if (ForeColor.HasValue)
            {
                GraphicsState state = g.Save();
                try
                {
                    g.MultiplyTransform(Transformation);
                    // Uses the same StringFormat as the measurements, so the drawn text matches
                    // TextSize and the caret positions.
                    g.DrawString(TextInfo.Text, TextInfo.Font, new SolidBrush(ForeColor.Value), new PointF(0, 0), TextInfo.StringFormat);
                }
                catch (Exception)
                {
                }
                g.Restore(state);
            }
        }

        public override bool Contains(PointF p)
        {
            // Inverting Transformation lets the point be compared with the unrotated text box from
            // (0,0) to TextSize.
            PointF p1 = Transformation.Inverse() *  p;
            RectangleF R = new RectangleF(0, 0, TextInfo.TextSize.Width, TextInfo.TextSize.Height);
            return R.Contains(p1);
        }

        public override InputEventHandler CreateHandler(IInputEventHandlerFactory Factory)
        {
            return new TextSelectedEventHandler(Factory, this, false);
        }
    }
}
