/*
 * Maps between image and display coordinates with a uniform zoom: point p0 maps to p1 and
 * distances scale by z. Map and Unmap are inverse pairs for points, sizes and rectangles, and the
 * * and / operators call them. The implicit conversions give the same mapping as an affine matrix.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalvivik.Foto.Objects;

namespace Jalvivik.Foto.Utils
{
    public class ImageMapper
    {
        private Point p0;
        private Point p1;
        private float z;

        public static PointF operator *(ImageMapper m, PointF p)
        {
            return m.Map(p);
        }

        public static PointF operator /(PointF p, ImageMapper m)
        {
            return m.Unmap(p);
        }

        public ImageMapper(Point p0, float z, Point p1)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.z = z;
        }
        /// <summary>
        /// Identity mapping: both points at the origin and zoom 1.
        /// </summary>
        public ImageMapper()
        {
            this.p0 = new Point(0, 0);
            this.p1 = new Point(0, 0);
            this.z = 1.0f;
        }
        public ImageMapper(ImageMapper other)
        {
            this.p0 = other.p0;
            this.p1 = other.p1;
            this.z = other.z;
        }

        public Point Origin
        {
            get
            {
                return p0;
            }
        }
        public Point Destination
        {
            get
            {
                return p1;
            }
        }
        public float Zoom
        {
            get
            {
                return z;
            }
        }

        /// <summary>
        /// For example, with p0=(10,20), z=2 and p1=(0,0), the point (15,20) maps to (10,0).
        /// </summary>
        public PointF Map(float x0, float y0)
        {
            float x1 = (x0 - p0.X) * z + p1.X;
            float y1 = (y0 - p0.Y) * z + p1.Y;
            return new PointF(x1, y1);
        }

        public PointF Map(PointF p)
        {
            float x1 = (p.X - p0.X) * z + p1.X;
            float y1 = (p.Y - p0.Y) * z + p1.Y;
            return new PointF(x1, y1);
        }

        public SizeF Map(SizeF s)
        {
            return new SizeF(s.Width * z, s.Height * z);
        }

        /// <summary>
        /// The location is mapped as a point and the size is only scaled, so for positive z the
        /// rectangle keeps its corner order.
        /// </summary>
        public RectangleF Map(RectangleF r)
        {
            return new RectangleF(Map(r.Location), Map(r.Size));
        }

        /// <summary>
        /// Divides by z, so z must be nonzero; otherwise the results become infinite or NaN.
        /// </summary>
        public PointF Unmap(float x0, float y0)
        {
            float x1 = (x0 - p1.X) / z + p0.X;
            float y1 = (y0 - p1.Y) / z + p0.Y;
            return new PointF(x1, y1);
        }

        public PointF Unmap(PointF p)
        {
            float x1 = (p.X - p1.X) / z + p0.X;
            float y1 = (p.Y - p1.Y) / z + p0.Y;
            return new PointF(x1, y1);
        }

        public SizeF Unmap(SizeF s)
        {
            return new SizeF(s.Width / z, s.Height / z);
        }

        public RectangleF Unmap(RectangleF r)
        {
            return new RectangleF(Unmap(r.Location), Unmap(r.Size));
        }

        /// <summary>
        /// The offset tx = p1.X − z·p0.X makes z·x + tx equal Map. In the example above tx = −20,
        /// and 2·15 − 20 = 10.
        /// </summary>
        public static implicit operator Transformation(ImageMapper m)
        {
            //p1.X = p0.X*z + tx
            //p1.Y = p0.Y*z + ty
            return new Transformation(m.z, 0, 0, m.z, m.p1.X - m.z * m.p0.X, m.p1.Y - m.z * m.p0.Y);
        }
        public static implicit operator Matrix(ImageMapper m)
        {
            //p1.X = p0.X*z + tx
            //p1.Y = p0.Y*z + ty
            return new Matrix(m.z, 0, 0, m.z, m.p1.X - m.z * m.p0.X, m.p1.Y - m.z * m.p0.Y);
        }
    }
}
