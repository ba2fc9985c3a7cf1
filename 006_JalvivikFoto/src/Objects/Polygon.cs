/*
 * Holds an ordered vertex list in local coordinates and maps each vertex through Transformation
 * before filling, outlining or hit testing. Every vertex gets its own VertexMover, in list order.
 * The shape is treated as closed from the last vertex back to the first.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Activation;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Jalvivik.Foto.Objects
{
    // Polygon hat eine Anzahl von "Vertices" sind ansonsten aber recht allgemein
    // und kann auch für Rechteck etc. verwendet werden
    public class Polygon : GraphicsObject
    {
        protected List<Movable> Vertices;

        public Polygon():base()
        {
            Vertices = new List<Movable>();
        }
        public Polygon(PointF[] Vertices):base()
        {
            this.Vertices = new List<Movable>();
            foreach (PointF p in Vertices)
            {
                this.Vertices.Add(new Movable(p));
            }
        }

        public void Add(float x, float y)
        {
            Vertices.Add(new Movable(x, y));
        }

        public override Model.Modifier DefaultModifier
        {
            get { return null; }
        }
        public override List<Model.Modifier> GetModifiers()
        {
            List<Model.Modifier> R = new List<Model.Modifier>();
            foreach (Movable mov in Vertices)
            {
                R.Add(new Model.VertexMover(this, mov, new Movable[] { mov }, Model.MoveMode.Both));
            }
            return R;
        }


        public override void Draw(Graphics g)
        {
            PointF[] points = new PointF[Vertices.Count];
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = Transformation * Vertices[i];
            }

            // The fill is painted before the outline so the outline stays on top; each step is
            // skipped when its color is unset.
            if (BackColor.HasValue)
            {
                Brush b = new SolidBrush(BackColor.Value);
                g.FillPolygon(b, points);
            }
            if (ForeColor.HasValue)
            {
                Pen p = new Pen(ForeColor.Value, Linewidth);
                p.LineJoin = LineJoin.Round;
                g.DrawPolygon(p, points);
            }
        }

        // Testfunktion für Inside von Polygon innerhalb von Contains
        public static bool Inside(PointF[] Vertices, float x, float y)
        {
            // Even-odd ray casting: edge (j,i) starts with j as the last vertex, which closes the
            // polygon. The result toggles each time a ray to the right of the point crosses an
            // edge. An empty array returns false.
            int n = Vertices.Length;
            
            int i, j = n-1;
            bool res = false;

            for (i = 0; i < n; i++)
            {
                // The half-open test counts a vertex lying on the ray once and skips horizontal
                // edges, so the division below never has a zero denominator.
                if (Vertices[i].Y <= y && Vertices[j].Y> y
                    || Vertices[j].Y <= y && Vertices[i].Y > y)
                {
                    // This is the edge's x at height y. For square (0,0),(2,0),(2,2),(0,2) and
                    // point (1,1), only the edges at x=0 and x=2 qualify; 1 < 2 toggles once, so
                    // the result is true.
                    if (x < (Vertices[j].X - Vertices[i].X) * (y - Vertices[i].Y) / (Vertices[j].Y - Vertices[i].Y) + Vertices[i].X) {
                        res = !res;
                    }
                }
                j = i;
            }
            return res;
        }

        public override bool Contains(PointF q)
        {
            var P = new PointF[Vertices.Count];
            for (int n = 0; n< P.Length; n++)
            {
                P[n] = Transformation* Vertices[n];
            }
            return Inside(P, q.X, q.Y);
        }
    }
}
