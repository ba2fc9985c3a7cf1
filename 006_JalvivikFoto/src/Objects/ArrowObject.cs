/*
 * Draws a line with an open arrowhead at its second point. Draw maps both stored points through
 * the object's transformation, gets the two barb ends at the mapped tip from GetLR, and strokes
 * the shaft and both barbs with one round-capped pen as three separate figures.
 */
using Jalvivik.Foto.Model;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Jalvivik.Foto.Objects
{
    public class ArrowObject : LineObject
    {
        /// <summary>
        /// The barbs end 10·s back from tip v along the h-to-v direction and 5·s to either side.
        /// For example, v=(10,0), h=(0,0) and s=1 give l=(0,5) and r=(0,-5). When the shaft is 1
        /// unit or shorter, both barbs are set to v and the method returns false.
        /// </summary>
        public bool GetLR(out PointF l, out PointF r, PointF v, PointF h, float s) 
        {
            if (s < 1) s = 1;
            float Dx = v.X - h.X;
            float Dy = v.Y - h.Y;
            float L  = (float)Math.Sqrt(Dx*Dx + Dy*Dy);
            if (L > 1)
            {
                Dx *= (5*s) / L;
                Dy *= (5*s) / L;
                l = new PointF(v.X - Dy - 2 * Dx, v.Y + Dx - 2 * Dy);
                r = new PointF(v.X + Dy - 2 * Dx, v.Y - Dx - 2 * Dy);
                return true;
            }
            else
            {
                l = v;
                r = v;
                return false;
            }
        }   
        
        public override void Draw(Graphics g)
        {
            if (this.ForeColor == null)
            {
                return;
            }
            PointF P0 = this.Transformation * p0;
            PointF P1 = this.Transformation * p1;
            PointF Pl, Pr;
            // This one width, three times Linewidth, sets both the pen width and the barb size
            // passed to GetLR.
            float s = Linewidth * 3;
            if (GetLR(out Pl, out Pr, P1, P0, s))
            {
                using (Pen Pen = new Pen(ForeColor.Value, s))
                {
                    Pen.StartCap = LineCap.Round;
                    Pen.EndCap   = LineCap.Round;
                    GraphicsPath Path = new GraphicsPath();

                    Path.AddLine(P0, P1);
                    Path.StartFigure();
                    Path.AddLine(P1, Pl);
                    Path.StartFigure();
                    Path.AddLine(P1, Pr);

                    g.DrawPath(Pen, Path);
                }
            }
        }
    }
}
