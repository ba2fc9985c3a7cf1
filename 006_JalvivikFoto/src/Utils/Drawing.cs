/*
 * Holds the state of one image view and paints it in layers: the background frame around the
 * image, the image itself, the graphics objects, then the selection of the current input handler.
 * The image comes from ZoomRenderer when one is set; otherwise it comes from CurrentImage through
 * Mapping, which turns client coordinates into image coordinates. CreateBackImage caches every
 * layer except the selection in BackImage, so DrawAll only copies the cache and adds the selection
 * on top. Locks on CurrentImage, ObjectList and GraphLock guard state that other code may change
 * while painting.
 */
using Jalvivik.Foto.Handlers;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Threads;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace Jalvivik.Foto.Utils
{
    // Alles was zum Zeichnen noetig ist

    public class Drawing
    {
        public Rectangle DestinationRectangle;
        public Rectangle ClientRectangle;
        public Image CurrentImage;
        public ZoomRenderer ZoomRenderer;
        public ImageMapper Mapping;
        public InputEventHandler CurrentHandler;
        public List<GraphicsObject> ObjectList;
        public Graphics.DrawImageAbort AbortCallback;
        public Bitmap BackImage;
        public object GraphLock;
        /// <summary>
        /// Farbe ausserhalb des Bildbereichs
        /// </summary>
        private Color FrameBackgroundColor;

        /// <summary>
        /// GraphLock comes from the owner and is held while CurrentHandler draws the selection.
        /// </summary>
        public Drawing(object GraphLock)
        {
            this.GraphLock = GraphLock;
            FrameBackgroundColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Only sets rendering modes on g; nothing is drawn.
        /// </summary>
        public void DrawHighQuality(Graphics g)
        {
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        }

        public void DrawQuick(Graphics g)
        {
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
        }

        /// <summary>
        /// Fills the four bands of ClientRectangle that lie outside DestinationRectangle. For an
        /// 800x600 client and a 600x500 destination at (100,50), these are a top band of 800x50, a
        /// left band of 100x500, a right band of 100x500 at x=700 and a bottom band of 800x50 at
        /// y=550. The side bands span only the destination height because the full-width top and
        /// bottom bands cover the corners. Save and Restore keep the smoothing change local.
        /// </summary>
        public void DrawFrame(Graphics g)
        {
            var savedGraphicsState = g.Save();
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            Rectangle R = ClientRectangle;

            System.Drawing.Brush b = new SolidBrush(FrameBackgroundColor);

            if (CurrentImage != null)
            {
                if (DestinationRectangle.Top > 0)
                {
                    g.FillRectangle(b, R.Left, R.Top, R.Width, DestinationRectangle.Top);
                }
                if (DestinationRectangle.Left > 0)
                {
                    g.FillRectangle(b, R.Left, DestinationRectangle.Top, DestinationRectangle.Left, DestinationRectangle.Height);
                }
                int right = R.Right - DestinationRectangle.Right;
                if (right > 0)
                {
                    g.FillRectangle(b, R.Right - right, DestinationRectangle.Top, right, DestinationRectangle.Height);
                }
                int bottom = R.Bottom - DestinationRectangle.Bottom;
                if (bottom > 0)
                {
                    g.FillRectangle(b, R.Left, R.Bottom - bottom, R.Width, bottom);
                }
            }
            else
            {
                g.FillRectangle(b, R);
            }
            g.Restore(savedGraphicsState);
        }

        /// <summary>
        /// Copies the renderer's image pixel for pixel from its top-left corner into
        /// DestinationRectangle; while the renderer has no image, that area is filled with the
        /// frame color.
        /// </summary>
        public void DrawZoomedImage(Graphics g)
        {
            var state = g.Save();
            Image i = ZoomRenderer.GetImage();
            if (i != null)
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.DrawImage(i, DestinationRectangle, 0, 0, DestinationRectangle.Width, DestinationRectangle.Height, GraphicsUnit.Pixel);
            }
            else
            {
                var brush = new SolidBrush(FrameBackgroundColor);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                g.FillRectangle(brush, DestinationRectangle);
            }
            g.Restore(state);
        }

        public void DrawImageAbortable(Graphics g)
        {
            RectangleF RF;
            if (CurrentImage != null)
            {
                // Unmap turns the destination rectangle into the matching source rectangle in
                // image pixels. The empty ImageAttributes is needed for the DrawImage overload
                // that takes AbortCallback, which can stop the draw early.
                RF = Mapping.Unmap((RectangleF)DestinationRectangle);
                System.Drawing.Imaging.ImageAttributes Att = new System.Drawing.Imaging.ImageAttributes();
                lock (CurrentImage)
                {
                    g.DrawImage(CurrentImage, DestinationRectangle, (float)RF.Left, (float)RF.Top, (float)RF.Width, (float)RF.Height, GraphicsUnit.Pixel, Att, AbortCallback);
                }
            }
        }

        public void DrawImage(Graphics g)
        {
            if (CurrentImage != null)
            {
                lock (CurrentImage)
                {
                    RectangleF RF = Mapping.Unmap((RectangleF)DestinationRectangle);
                    g.DrawImage(CurrentImage, DestinationRectangle, RF, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Multiplying by Mapping lets each object draw in image coordinates and still line up with
        /// the image on screen.
        /// </summary>
        public void DrawObjects(Graphics g)
        {
            var state = g.Save();
            g.MultiplyTransform((System.Drawing.Drawing2D.Matrix)Mapping);
            lock (ObjectList)
            {
                foreach (GraphicsObject o in ObjectList)
                {
                    o.Draw(g);
                }
            }
            g.Restore(state);
        }

        /// <summary>
        /// Draws everything except the selection; this is what CreateBackImage caches.
        /// </summary>
        public void DrawUnselected(Graphics g)
        {
            DrawQuick(g);
            DrawFrame(g);          // clean up
            if (ZoomRenderer != null)
            {
                DrawZoomedImage(g);
            }
            else
            {
                DrawImage(g);
            }
            DrawObjects(g);        // Objekte zeichnen
        }

        public void DrawSelection(Graphics g)
        {
            lock (GraphLock)
            {
                CurrentHandler.Draw(g, Mapping);
            }
        }

        public void DrawAll(Graphics g)
        {
            // Using ClientRectangle as both source and destination copies the cached layers one to
            // one.
            if (BackImage != null)
            {
                var state = g.Save();
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.DrawImage(BackImage, ClientRectangle, ClientRectangle, GraphicsUnit.Pixel);
                g.Restore(state);
            }
            else
            {
                DrawUnselected(g);
            }
            DrawSelection(g);
        }

        public void CreateBackImage()
        {
            // The new bitmap replaces BackImage before the old one is disposed, so BackImage never
            // points at a disposed bitmap.
            Bitmap oldBackImage = BackImage;
            BackImage = new Bitmap(ClientRectangle.Width, ClientRectangle.Height, PixelFormat.Format32bppPArgb);
            if (oldBackImage != null)
            {
                oldBackImage.Dispose();
            }
            using (Graphics g = Graphics.FromImage(BackImage))
            {
                DrawUnselected(g);
            }
        }
    }
}
