/*
 * Shows a bitmap as a movable object. The constructor scales it so its longer side is one unit
 * long. All later geometry stays in the image's own pixel coordinates (0,0)-(w,h) and is mapped
 * through Transformation. Draw multiplies Transformation into the Graphics to paint the pixels,
 * then outlines the transformed corners. Contains inverts Transformation to test a point against
 * the pixel rectangle.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Activation;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing;
using System;
using System.Linq;
namespace Jalvivik.Foto.Objects
{
    public class ImageObject : GraphicsObject
    {
        int w;
        int h;
        Image Image;

        public ImageObject(Image Image)
        {
            this.Image = Image;
            w = Image.Width;
            h = Image.Height;
            ForeColor = Color.Black;
            Linewidth = 4;

            // wir müssen das Bild verkleinern
            float f = Math.Min(1f /w, 1f/ h);
            // f is 1/max(w,h): an 800x600 image gets f = 1/800 and starts as a 1 x 0.75 box at the
            // origin.
            Transformation = new Transformation(f, 0, 0, f, 0, 0);
        }

        public override Model.Modifier DefaultModifier
        {
            get {
                return new Model.Scaler(this,
                    new Movable(w, h),
                    new Movable(0, 0), Model.ScaleMode.Norm);
            }
        }

        /// <summary>
        /// Handles are in pixel coordinates. Four Scalers each get a corner and its diagonally
        /// opposite corner, and four ScaleRotators get an edge midpoint and the opposite midpoint.
        /// Midpoints use integer division, so w = 801 gives 400.
        /// </summary>
        public override List<Model.Modifier> GetModifiers()
        {
            Movable LU = new Movable(0,0);
            Movable RO = new Movable(w, h);
            Movable LO = new Movable(0, h);
            Movable RU = new Movable(w, 0);

            return new List<Model.Modifier>
            {
                new Model.Scaler(this, RO, LU, Model.ScaleMode.Norm),
                new Model.Scaler(this, LU, RO, Model.ScaleMode.Norm),
                new Model.Scaler(this, LO, RU, Model.ScaleMode.Norm),
                new Model.Scaler(this, RU, LO, Model.ScaleMode.Norm),
                new Model.ScaleRotator(this, new Movable(0, h / 2), new Movable(w, h / 2)),
                new Model.ScaleRotator(this, new Movable(w, h / 2), new Movable(0, h / 2)),
                new Model.ScaleRotator(this, new Movable(w / 2, 0), new Movable(w / 2, h)),
                new Model.ScaleRotator(this, new Movable(w / 2, h), new Movable(w / 2, 0))
            };
        }
        public override void Draw(Graphics g)
        {
            Rectangle destRect = new Rectangle(0,0,w,h);
            PointF [] points = new PointF[4];
            points[0] = Transformation * new PointF(0,0);
            points[1] = Transformation * new PointF(w,0);
            points[2] = Transformation *  new PointF(w,h);
            points[3] = Transformation * new PointF(0,h);
            

            ImageAttributes ia = new ImageAttributes();
            ColorMatrix cm = new ColorMatrix();
            // Matrix33 scales the alpha channel, so BackColor's alpha sets the image opacity (128
            // gives about 0.5); with no BackColor the image is opaque.
            cm.Matrix33 = BackColor.HasValue ? BackColor.Value.A / 255f : 1f;
            ia.SetColorMatrix(cm);
            GraphicsState state=g.Save();
            
            // ein unschöner Hack lässt manchmal das Zeichnen mit der falschen Transformation schief gehen
            try
            {
                g.MultiplyTransform(Transformation);
                lock (Image)
                {
                    g.DrawImage(Image, destRect,0,0,Image.Width,Image.Height, GraphicsUnit.Pixel, ia);
                }
            }
            catch
            {
            }
            // Restoring first means the outline is drawn in the Graphics' original space from the
            // pre-transformed corners, so Transformation does not scale the pen width.
            g.Restore(state);
            




            if (ForeColor!=null)
            {
                using (var p = new Pen(ForeColor.Value, Linewidth))
                {
                    g.DrawPolygon(p, points);
                }
            }
        }

        /// <summary>
        /// Mapping the point back into pixel coordinates lets a rotated or skewed image be hit
        /// exactly within its drawn quadrilateral.
        /// </summary>
        public override bool Contains(PointF p)
        {
            // invers transformieren

            var p1 = Transformation.Inverse() * p;
            var R = new RectangleF(0, 0, w, h);
            

            return R.Contains(p1);
                
        }
    }
}
