/*
 * Renders the full drawing into an offscreen bitmap on the base class's thread, 500 ms after the
 * last change, and passes the result to ImageReady subscribers. Resume swaps in the drawing to
 * render and requests a render; Suspend only aborts.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Jalvivik.Foto.Controls;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Threads
{
    public class QualityRenderer : BaseRenderer
    {
        private Bitmap BackImage;

        private Drawing Drawing;

        public event ImageReadyEventHandler ImageReady;

        public QualityRenderer() : base(500)
        {
        }

        protected override void Work()
        {
            Bitmap Bitmap = null;
            try
            {
                Size ClientSize = Drawing.ClientRectangle.Size;
                if ((ClientSize.Width > 0) & (ClientSize.Height > 0))
                {
                    Bitmap = new Bitmap(ClientSize.Width, ClientSize.Height, PixelFormat.Format32bppPArgb);
                    using (Graphics Graphics = Graphics.FromImage(Bitmap))
                    {
                        // The layers below are drawn in this order, each over the last. The abort
                        // callback lets image drawing stop once Abort, Lock or Stop is signaled.
                        Drawing.AbortCallback = new Graphics.DrawImageAbort(ImageAbort);
                        Drawing.DrawHighQuality(Graphics);
                        Drawing.DrawFrame(Graphics);
                        Drawing.DrawImageAbortable(Graphics);
                        Drawing.DrawObjects(Graphics);
                        Drawing.DrawSelection(Graphics);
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
            // This is null when the client area is empty or rendering threw, and Ready passes that
            // null on.
            BackImage = Bitmap;
        }

        protected override void Ready()
        {
            ImageReady(BackImage);
        }

        public void Suspend()
        {
            Abort();
        }

        public void Resume(Drawing Drawing)
        {
            Lock();
            this.Drawing = Drawing;
            Unlock(true);
        }
    }
}
