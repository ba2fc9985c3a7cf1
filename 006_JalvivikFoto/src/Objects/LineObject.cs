/*
 * Draws one straight segment between two endpoints that are kept in local coordinates and mapped
 * through Transformation. Each endpoint gets its own VertexMover, and hit testing measures
 * distance from the transformed segment.
 */
using System.CodeDom;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Drawing;
using System;

namespace Jalvivik.Foto.Objects
{
    // für Kreuzstriche
    public class LineObject:GraphicsObject
    {
        /// <summary>
        /// Both endpoints start at (0,0); the same Movable instances are passed to the modifiers,
        /// so the modifiers and Draw work on the same points.
        /// </summary>
        protected Movable p0, p1;
        

        public LineObject():base()
        {
            p0 = new Movable();
            p1 = new Movable();
        }

        public override List<Model.Modifier> GetModifiers()
        {
            List<Model.Modifier> R = new List<Model.Modifier>();
            R.Add(new Model.VertexMover(this, p0, new Movable[] { p0 }, Model.MoveMode.Both));
            R.Add(new Model.VertexMover(this, p1, new Movable[] { p1 }, Model.MoveMode.Both));

            return R;
        }
        public override Model.Modifier DefaultModifier
        {
            get { return new Model.VertexMover(this, p0, new Movable[] {p0}, Model.MoveMode.Both); }
        }

        public override void Draw(Graphics g)
        {
            if (ForeColor == null) return;
            PointF q0 = Transformation * p0;
            PointF q1 = Transformation * p1;
            using (Pen P = new Pen(ForeColor.Value, Linewidth))
            {
                P.StartCap = LineCap.Round;
                P.EndCap = LineCap.Round;
                g.DrawLine(P, q0, q1);
            }
        }

        public override bool Contains(PointF q)
        {
            PointF q0 = Transformation * p0;
            PointF q1 = Transformation * p1;
            float a = q0.X-q1.X;
            float b = q0.Y-q1.Y;
            float l = (float)Math.Sqrt(a * a + b * b);
            a /= l;
            b /= l;
            // l1 is the distance along the segment from q1 toward q0, and l2 is the signed
            // perpendicular distance. For example, q0=(10,0), q1=(0,0), Linewidth 2 and q=(4,3)
            // give l1=4 and l2=-3, a hit since 3 < 10.
            float l1 = (q.X - q1.X) * a + (q.Y - q1.Y) * b;
            float l2 = (q.X - q1.X) * b - (q.Y - q1.Y) * a;
            return (l1 >= 0 && l1 <= l && Math.Abs(l2) < 5*Linewidth);
        }
    }
}
