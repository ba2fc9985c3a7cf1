using System.Drawing;
namespace Jalvivik.Foto.Objects
{
    // war mal ursprünglich wegen der Winkel gedacht; jetzt ist sie nur für die Vereinfachung der
    // Programmierung
    public class Movable
    {
        private PointF p;

        public Movable(){ }

        public Movable(float x, float y)
        {
            p.X = x;
            p.Y = y;
        }

        public Movable(PointF p)
        {
            this.p = p;
        }

        public float X
        {
            get { return p.X; }
            set { p.X = value; }
        }
        public float Y
        {
            get { return p.Y; }
            set { p.Y = value; }
        }

        public PointF Location
        {
            get { return p; }
            set { p = value; }
        }

        /// <summary>
        /// Converting copies the current position; later changes to the Movable do not reach that
        /// copy.
        /// </summary>
        public static implicit operator PointF(Movable m)
        {
            return m.p;
        }
    }
}
