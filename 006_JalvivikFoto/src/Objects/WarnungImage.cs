/*
 * Shows a bitmap scaled to fit a unit box, like ImageObject, but with three Scaler handles and no
 * outline. Geometry stays in pixel coordinates (0,0)-(w,h). Draw multiplies Transformation into
 * the Graphics to paint the pixels, and Contains inverts it to test a point against the pixel
 * rectangle.
 */
using Jalvivik.Foto.Model;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Jalvivik.Foto.Objects
{
    // die Warnungsbilder sehen ein wenig wie ImageObjects aus, haben aber andere Modifier
    public class WarnungImage : GraphicsObject
    {
        private int w;
        private int h;

        private Image Image;

        public WarnungImage(Image Image)
        {
            this.Image = Image;
            w = Image.Width;
            h = Image.Height;
            // s is 1 over the longer side, so 400x300 gives 1/400 and a 1 x 0.75 box; equal sides
            // take 1/Height, which is the same value.
            float s = Image.Width > Image.Height ? 1f / Image.Width : 1f / Image.Height;
            Transformation = new Transformation(s, 0, 0, s, 0, 0);
        }

        public override Modifier DefaultModifier
        {
            get { return new Scaler(this, new Movable(w, h), new Movable(0, 0), ScaleMode.Norm); }
        }

        public override bool Contains(PointF p)
        {
            // invers transformieren

            var p1 = Transformation.Inverse() * p;
            var R = new RectangleF(0, 0, w, h);


            return R.Contains(p1);
        }

        public override void Draw(Graphics g)
        {
            Rectangle destRect = new Rectangle(0, 0, w, h);

            ImageAttributes ia = new ImageAttributes();
            System.Drawing.Imaging.ColorMatrix cm = new System.Drawing.Imaging.ColorMatrix();
            // BackColor's alpha becomes the image opacity through Matrix33; with no BackColor the
            // image is opaque.
            cm.Matrix33 = BackColor == null ? 1 : BackColor.Value.A / 255f;
            ia.SetColorMatrix(cm);

            GraphicsState state = g.Save();

            // ein unschöner Hack lässt manchmal das Zeichnen mit der falschen Transformation schief gehen
            try
            {
                g.MultiplyTransform(Transformation);
                lock (Image)
                {
                    g.DrawImage(Image, destRect, 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, ia);
                }
            }
            catch
            {
            }
            g.Restore(state);
        }

        public override List<Model.Modifier> GetModifiers()
        {
            // The three Scalers pair (0,h) and (w,h) each with (w/2,0), and pair (w/2,0) with
            // (w/2,h); w/2 is integer division.
            Movable LO = new Movable(0, h);
            Movable MU = new Movable(w / 2, 0);
            Movable RO = new Movable(w, h);
            Movable MO = new Movable(w / 2, h);

            return new List<Model.Modifier>
            {
                //u
                new Scaler(this, LO, MU, ScaleMode.Norm),
                //o
                new Scaler(this, RO, MU, ScaleMode.Norm),
                // waagrecht
                new Scaler(this, MU, MO, ScaleMode.Norm)

            };
        }
    
        }
}
