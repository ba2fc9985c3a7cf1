/*
 * Wraps a caller-supplied GraphicsPath as a freehand stroke kept in object coordinates; every
 * access here holds a lock on the path instance itself. It offers one modifier, with its handle at
 * the path's last point, and no default modifier.
 */
using Jalvivik.Foto.Model;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Jalvivik.Foto.Objects
{
    public class FreeHandObject : GraphicsObject
    {
        private GraphicsPath Path;

        public FreeHandObject(GraphicsPath Path)
        {
            this.Path = Path;
        }

        public override List<Modifier> GetModifiers()
        {
            List<Modifier> L = new List<Modifier>();
            lock (Path)
            {
                L.Add(new ObjectMover(this, new Movable(Path.GetLastPoint())));
            }
            return L;
        }

        public override Modifier DefaultModifier
        {
            get
            {
                return null;
            }
        }
        public override void Draw(Graphics g)
        {
            if (this.ForeColor == null)
            {
                return;
            }
            lock (Path)
            {
                System.Drawing.Drawing2D.GraphicsState S;
                S = g.Save();
                // Multiplying the graphics transform leaves the stored path unchanged. The
                // transform also scales the pen width, and Restore undoes it for later drawing.
                g.MultiplyTransform(this.Transformation);
                using (Pen P = new Pen(ForeColor.Value, Linewidth))
                {
                    P.StartCap = LineCap.Round;
                    P.EndCap = LineCap.Round;
                    g.DrawPath(P, Path);
                }
                g.Restore(S);
            }
        }

        public override bool Contains(PointF p)
        {
            PointF P = Transformation.Inverse() * p;
            lock (Path)
            {
                // The hit tolerance is an outline five line widths wide, tested in object space
                // after undoing the transformation.
                return Path.IsOutlineVisible(P, new Pen(new SolidBrush(Color.Black), 5 * this.Linewidth));
            }
        }
    }
}
