/*
 * Produces a zoomed copy of part of a source image on the base class's thread. Reset supplies the
 * image, the target rectangle and the mapping, and GetImage waits for the result. Work draws the
 * source region that the mapping sends to the target rectangle, scaled with bicubic filtering, and
 * Ready signals the waiting caller.
 */
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Threads
{
    public class ZoomRenderer : BaseRenderer
    {
        private ManualResetEvent ReadyEvent;

        private ImageMapper Mapping;

        private Rectangle DestinationRectangle;

        private Image SourceImage;

        private Bitmap ZoomedImage;
        
        protected override void Work()
        {
            Bitmap Bitmap = null;
            try
            {
                Bitmap = new Bitmap(DestinationRectangle.Width, DestinationRectangle.Height, PixelFormat.Format32bppPArgb);
                using (Graphics Graphics = Graphics.FromImage(Bitmap))
                {
                    // For example, with zoom 2, origin (100,50) and destination (0,0), target
                    // (0,0,200,100) unmaps to a source at (100,50) of size 100×50.
                    RectangleF SourceRectangle = Mapping.Unmap(DestinationRectangle);
                    Rectangle TargetRectangle  = new Rectangle(0, 0, DestinationRectangle.Width, DestinationRectangle.Height);
                    ImageAttributes Attributes = new ImageAttributes();
                    Graphics.DrawImageAbort CheckAbort = new Graphics.DrawImageAbort(ImageAbort);
                    Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    // Locking the image object serializes this draw with any other code that locks
                    // the same image.
                    lock (SourceImage)
                    {
                        Graphics.DrawImage(SourceImage, TargetRectangle, 
                                           SourceRectangle.Left, SourceRectangle.Top, SourceRectangle.Width, SourceRectangle.Height, 
                                           GraphicsUnit.Pixel, Attributes, CheckAbort);
                    }
                }
            }
            catch
            {
                if (Bitmap != null)
                {
                    Bitmap.Dispose();
                }
                Bitmap = null;
            }
            ZoomedImage = Bitmap;
        }

        protected override void Ready()
        {
            ReadyEvent.Set();
        }

        public ZoomRenderer() : base(250)
        {
            ReadyEvent = new ManualResetEvent(false);
        }

        /// <summary>
        /// A null image needs no render, so the ready event is set at once and GetImage returns
        /// null without waiting. Otherwise the event is cleared and the dirty flag starts a render
        /// 250 ms later.
        /// </summary>
        public void Reset(Image SourceImage, Rectangle DestinationRectangle, ImageMapper Mapping)
        {
            Lock();
            this.SourceImage = SourceImage;
            this.DestinationRectangle = DestinationRectangle;
            this.Mapping = Mapping;
            ZoomedImage = null;
            if (SourceImage == null)
            {
                ReadyEvent.Set();
            }
            else
            {
                ReadyEvent.Reset();
            }
            Unlock(SourceImage != null);
        }

        /// <summary>
        /// Returns null after one second without a result. That includes an aborted render, since
        /// Ready is then not called, and a failed Work.
        /// </summary>
        public Image GetImage()
        {
            if (!this.ReadyEvent.WaitOne(1000, false))
            {
                return null;
            }
            return ZoomedImage;
        }
    }
}
