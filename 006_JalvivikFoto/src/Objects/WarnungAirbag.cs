/*
 * Builds a warning symbol from three polygons and two circles laid out on a 15-unit grid, then
 * scales and shifts the path into the unit frame and returns it from SymbolPath.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
namespace Jalvivik.Foto.Objects
{
    public class WarnungAirbag : WarnungLeer
    {
        private GraphicsPath p;
        public WarnungAirbag():base()
        {
            p = new GraphicsPath();
            p.AddPolygon(ab1);
            p.CloseFigure();
            p.AddPolygon(ab2);
            p.CloseFigure();
            p.AddPolygon(ab3);
            p.CloseFigure();
            p.AddEllipse(11, 15.5f, 3.2f, 3.2f);
            p.AddEllipse(0, 8.5f, 9, 9);
            float seite = 4;
            // A scale of 1/(15·4) = 1/60 makes the 15-unit figure 0.25 wide; the x offset 0.5 −
            // 1/8 = 0.375 centres it at 0.5, and y starts at 0.12.
            Matrix tr = new Matrix(1 / (15 * seite), 0, 0, 1 / (15 * seite), 0.5f - 1 / (2 * seite), 0.12f);
            p.Transform(tr);
            
        }

        protected override GraphicsPath SymbolPath
        {
            get { return p; }
        }

        static PointF[] ab1 = new PointF[] { new PointF(0, 0), new PointF(3, 0), new PointF(6, 4), new PointF(10, 4), new PointF(7, 7), new PointF(4, 7) };
        static PointF[] ab2 = new PointF[] { new PointF(12, 3), new PointF(13, 4), new PointF(8, 9), new PointF(7, 8) };
        static PointF[] ab3 = new PointF[] { new PointF(12, 6), new PointF(15, 15), new PointF(12, 15), new PointF(9, 9) };
        

    }
}
