using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Jalvivik.Foto.Handlers;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Utils;
using Jalvivik.Foto.Threads;


namespace Jalvivik.Foto.Controls
{
    /// <summary>
    /// Zeichenfläche für Bilder
    /// </summary>
    /// <remarks>
    /// - Zeichenobjekte (Bild, Warnungsbild, Text, Freihand, weitere Objekte)<br/>
    /// - Contrast Adjustment<br/>
    /// - Set Linewidth<br/>
    /// - Crop image<br/>
    /// - Rotate image<br/>
    /// - Zoom<br/>
    /// </remarks>
    public class PaintControl : System.Windows.Forms.Control
    {
        /// <summary>
        /// Bilddefaults der Zeichenfläche.
        /// </summary>
        /// 
        public ImageDefaults Defaults { get; private set; }

        /// <summary>
        /// Notice that a rectangle has been selected
        /// </summary>
        internal event RectangleEventHandler RectangleSelected;

        /// <summary>
        /// Notice about changes to the formerly saved state
        /// </summary>
        internal event DirtyEventHandler Dirty;

        /// <summary>
        /// Notice a change of the selected tool
        /// </summary>
        internal event ToolEventHandler ToolChanged;

        /// <summary>
        /// Notice that a tool will change to an enabling state
        /// </summary>
        internal event ToolEventHandler ToolEnabled;

        /// <summary>
        /// Notice that a command will change to an enabling state
        /// </summary>
        internal event CommandEventHandler CommandEnabled;

        /// <summary>
        /// Notice a change of the image size or the zoom
        /// </summary>
        internal event ImageInfoEventHandler ImageInfoChanged;


        /// <summary>
        /// Gets the accurate state of the "isDirty" variable
        /// </summary>
        /// <value>
        ///  True if any changes took place
        /// </value>
        public bool IsDirty { get; private set; }

        /// <summary>
        /// Source pixels without contrast; AdjustContrast and Apply always rebuild from this one,
        /// so crop and rotation must change it in step with CurrentImage or the two would stop
        /// lining up.
        /// </summary>
        private Bitmap OrigImage;                        /// originales Bild
        /// <summary>
        /// Contrast-adjusted copy that is shown; replaced by AdjustContrast, and used as the lock
        /// object by crop and rotation.
        /// </summary>
        private Bitmap CurrentImage;                    /// anzuzeigendes Bild
        /// <summary>
        /// While non-null, OnPaint shows only the frame plus this bitmap instead of the normal
        /// scene; set by PaintImage and cleared at the end of AdjustContrast.
        /// </summary>
        private Bitmap OverPaint;                        /// Temporäres Bild über dem Anzeigebild
        private ContrastSettings Contrast;                /// Kontrasteinstellung
        private ToolEventArgs DefaultTool;                /// Default tool als Argumente
        /// <summary>
        /// Receives all input; when it edits an object, that object is held by the handler and
        /// taken out of ObjectList until SetHandler puts it back.
        /// </summary>
        private InputEventHandler CurrentHandler;        /// Momentaner Input handler
        private Color FrameBackgroundColor;                /// Die Farbe für hintergrund ausserhalb des Bildes

        /// <summary>
        /// Screen pixels per image pixel; ZoomIn and ZoomOut keep it between 1/8 and 2, AutoZoom
        /// keeps it at most 1.
        /// </summary>
        private float Zoom;                                /// Momentaner Zoom
        private bool AutoZoom;                            /// Zoom automatisch anpassen
        /// <summary>
        /// Part of the client area covered by the image, centred along any axis where the zoomed
        /// image is smaller than the control.
        /// </summary>
        private Rectangle DestinationRectangle;            /// Scheinbare Bildgrösse
        /// <summary>
        /// Image pixel at the top left of the view; CreateMapping clamps it so the view never runs
        /// past the image edge.
        /// </summary>
        private Point ScrollPosition;                    /// Scrollposition in Bildkoordinaten
        /// <summary>
        /// Upper bound for the wheel handler, worked out by CreateMapping as image height minus
        /// visible height, or 0 when the image fits.
        /// </summary>
        private int MaxScrollY;                            /// Maximale vertikale Scrollposition
        private ImageMapper Mapping;                    /// Abbildung Bild nach Zeichenfläche 
        /// <summary>
        /// Image size that CreateMapping works from; 800x600 until the first image arrives, 0x0
        /// after SetImage(null).
        /// </summary>
        private Size CurrentSize;                        /// Temporäre Anzeigegrösse

        private ScrollBar HorzScrollbar;                /// Horizontale Scrollbar
        private ScrollBar VertScrollbar;                /// Vertikale Scrollbar
        /// <summary>
        /// Non-null only while an animated handler is active; the quality renderer stays suspended
        /// for as long as it exists.
        /// </summary>
        private DrawManager DrawManager;                /// Der  Manager für Animated Handlers

        // Exklusiver Zugriff auf ObjectList
        private Object GraphLock;                        /// Object referenz für exklusiven Zugriff auf Grafikobjekten
        /// <summary>
        /// Committed objects in drawing order: later entries are drawn over earlier ones and are
        /// found first by FindObject. This control locks the list itself; GraphLock is handed to
        /// each Drawing.
        /// </summary>
        private List<GraphicsObject> ObjectList;        /// Liste der Grafikobjekten

        /// <summary>
        /// Background thread that redraws in high quality and hands the result to Rendered.
        /// </summary>
        private QualityRenderer QualityRenderer;        /// Thread für die Hight Quality Grafiken
        /// <summary>
        /// Gets the current image, destination and a copy of the mapping each time these change.
        /// </summary>
        private ZoomRenderer ZoomRenderer;                /// Thread für die Zoom-Performance bei Contrast change

        /// <summary>
        /// Last reported state of the Delete command, so CommandEnabled fires only when an edited
        /// object appears or disappears.
        /// </summary>
        private bool SelectedObjectValid;                /// Aktiver Handler ist kein default 
        private bool SelectedRectangleValid;            /// Gültiges Rechteck ist selektiert
        /// <summary>
        /// Selected rectangle in image coordinates, valid only while SelectedRectangleValid is
        /// true; Crop() rounds it to whole pixels.
        /// </summary>
        private RectangleF SelectedRectangle;            /// Selektiertes Rechteck (für Crop)

        /// <summary>        
        /// Faktor für Zoom Grenzen
        /// </summary>
        private float ZoomFactor;

        /// <summary>
        /// Erstellen einer Zeichenfläche
        /// </summary>
        public PaintControl() 
        {
            FrameBackgroundColor = SystemColors.ControlDark;

            Defaults = new ImageDefaults();
            // Scale factor for line widths and font sizes of new objects; SetImage replaces it
            // with a value derived from each image.
            Defaults.PointSize = 1.3333334F;
            Defaults.Font = new Font("Arial", 12F);
            Defaults.Color = Color.Black;
            Defaults.Background = Color.White;
            Defaults.Linewidth = 1;

            DefaultTool = new ToolEventArgs(ToolType.Pointer);

            Zoom = 1.0F;

            Contrast = new ContrastSettings();

            Mapping = new ImageMapper();
            // Makes the control repaint completely on every resize, not only the newly exposed
            // strip.
            ResizeRedraw = true;

            GraphLock = new Object();
            ObjectList = new List<GraphicsObject>();

            CurrentSize = new Size(800, 600);

            // A resize changes the visible area, so zoom, centring, scroll limits and scrollbars
            // are worked out again.
            SizeChanged += new EventHandler(Sized);

            MouseWheel += new MouseEventHandler(Wheeled);

            // e^(ln 2 / 3) is the cube root of 2, about 1.26, so three ZoomIn steps double the
            // zoom: 1 to 1.26 to 1.587 to 2.0.
            ZoomFactor = (float)Math.Exp(Math.Log(2) / 3);

            // Starts with the pointer handler so CurrentHandler is set before the first event
            // arrives.
            CurrentHandler = new PointerEventHandler();
            SelectedObjectValid = false;

            // The renderer threads are only created outside the designer; the methods that check
            // them for null cover the designer case.
            if (!DesignMode)
            {
                ZoomRenderer = new ZoomRenderer();
            }
            if (!DesignMode)
            {
                QualityRenderer = new QualityRenderer();
                // The renderer reports finished frames through Rendered, which runs on the
                // renderer's thread.
                QualityRenderer.ImageReady += new ImageReadyEventHandler(Rendered);
            }

        }

        /// <summary>
        /// Called after the control has been created
        /// </summary>
        protected override void OnCreateControl()
        {
            // The base call must come first so the control exists before ResetTools raises its
            // enabling events.
            base.OnCreateControl();
            // Tells listeners which tools and commands are usable; everything image-related is
            // reported disabled when no image has been set yet.
            ResetTools();
        }

        /// <summary>
        /// Dispose the control
        /// </summary>
        /// <param name="disposing">
        ///  True if any managed objects, in addition to unmanaged
        ///  objects, are to be released.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Both threads are stopped before the base disposal so they do not go on drawing into
            // a control that is being torn down.
            if (QualityRenderer != null)
            {
                QualityRenderer.Stop();
            }
            if (ZoomRenderer != null)
            {
                ZoomRenderer.Stop();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets called when the backgrounded resolution render is finished
        /// </summary>
        /// <param name="bi">
        ///  The Image that was used for rendering
        /// </param>
        /// <remarks>
        /// This function is run in another thread. User Invoke to access the window
        /// </remarks>
        private void Rendered(Bitmap bi)
        {
            // Invoke re-enters this method on the UI thread and blocks the renderer until the
            // frame is on screen.
            if (this.InvokeRequired)
            {
                this.Invoke(new ImageReadyEventHandler(Rendered), new Object[] { bi });
                return;
            }

            // A null frame means there is nothing to show, and the screen is left as it is.
            if (bi != null)
            {
                Rectangle Rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
                Graphics control = this.CreateGraphics();
                // The frame goes into an off-screen buffer first and Render copies it to the
                // screen in one step, so no half-drawn state flickers; the bitmap is drawn 1:1
                // from the client origin.
                BufferedGraphics graph = BufferedGraphicsManager.Current.Allocate(control, ClientRectangle);

                graph.Graphics.DrawImage(bi, Rect, Rect, GraphicsUnit.Pixel);
                graph.Render();

                graph.Dispose();
                control.Dispose();
            }
        }

        /// <summary>
        /// Erstellt ein Zeichenobjekt
        /// </summary>
        /// <returns>Zeichenobjekt mit aktuellen Einstellungen</returns>
        public Drawing CreateDrawing()
        {
            // Each call builds a new Drawing from the fields' present values, so it must be called
            // again after CreateMapping or an image change; the renderers are resumed with a fresh
            // one for that reason.
            return new Drawing(GraphLock)
            {
                DestinationRectangle = DestinationRectangle,
                ClientRectangle = ClientRectangle,
                CurrentImage = CurrentImage,
                ZoomRenderer = ZoomRenderer,
                Mapping = Mapping,
                CurrentHandler = CurrentHandler,
                ObjectList = ObjectList,
            };
        }

        /// <summary>
        /// Neuzeichnen der Zeichenfläche
        /// </summary>
        /// <remarks>
        /// Unterbrechen des Normalmodus bei Animation (DrawManager);<br/>
        /// Zeichnen in Quick Modus (ohne Antialiasing)<br/>
        /// Wiederaufnahme des Normalmodus (DrawManager);
        /// </remarks>

        public void Redraw()
        {
            // Without an animation, a temporary DrawManager draws straight to the control while
            // the quality renderer is paused, so the two do not draw at the same time; the
            // renderer then resumes with a new snapshot and refines the picture. With an
            // animation, its manager redraws everything.
            if (DrawManager == null)
            {
                QualityRenderer.Suspend();
                Drawing Drawing = CreateDrawing();
                DrawManager g = new DrawManager(this, Drawing);
                g.DrawAll();
                g.Exit();
                QualityRenderer.Resume(CreateDrawing());
            }
            else
            {
                DrawManager.DrawAll();
            }
        }

        /// <summary>
        /// The event fires only when the state changes and is raised before the property is
        /// updated, so a listener that reads IsDirty still sees the old value.
        /// </summary>
        private void SetDirty(bool d)                            /// Changed message
        {
            if (IsDirty != d)
            {
                if (Dirty != null)
                {
                    Dirty(this, new DirtyEventArgs { IsDirty = d });
                }
            }
            IsDirty = d;
        }

        /// <summary>
        /// Raises ToolEnabled for a tool with no object type.
        /// </summary>
        private void EnableTool(ToolType t, bool e)                /// Enable message Tool
        {
            if (ToolEnabled != null)
            {
                ToolEnabled(this, new ToolEventArgs { Tool = t, Enabled = e });
            }
        }

        /// <summary>
        /// Same as above, with the object type the enabling applies to.
        /// </summary>
        private void EnableTool(ToolType t, ObjectType o, bool e)/// Enable message Tool
        {
            if (ToolEnabled != null)
            {
                ToolEnabled(this, new ToolEventArgs { Tool = t, Object = o, Enabled = e });
            }
        }

        /// <summary>
        /// Raises CommandEnabled so menus and buttons can follow the control's state.
        /// </summary>
        private void EnableCommand(CommandType t, bool e)        /// Enable message Command
        {
            if (CommandEnabled != null)
            {
                CommandEnabled(this, new CommandEventArgs(t, e));
            }
        }

        /// <summary>
        /// Image tools and commands follow whether an image is loaded; Delete and Crop start
        /// disabled because no object is being edited and no rectangle is selected after a reset.
        /// </summary>
        private void ResetTools()                                /// Reset der Tools
        {
            EnableTool(ToolType.Selection, CurrentImage != null);
            EnableTool(ToolType.Object, ObjectType.Any, CurrentImage != null);

            EnableCommand(CommandType.Contrast, CurrentImage != null);
            EnableCommand(CommandType.Turn180, CurrentImage != null);
            EnableCommand(CommandType.TurnLeft, CurrentImage != null);
            EnableCommand(CommandType.TurnRight, CurrentImage != null);
            EnableCommand(CommandType.Zoom100, CurrentImage != null);
            EnableCommand(CommandType.ZoomAuto, CurrentImage != null);
            EnableCommand(CommandType.ZoomIn, CurrentImage != null);
            EnableCommand(CommandType.ZoomOut, CurrentImage != null);
            EnableCommand(CommandType.Delete, false);
            EnableCommand(CommandType.Crop, false);
        }

        /// <summary>
        /// Used for every new image. The last chosen tool is applied again through SetTool, so the
        /// user's tool survives an image change. The list is cleared after that step because
        /// switching handlers can put the object being edited back into ObjectList.
        /// </summary>
        private void Reset()                                    /// Reset bei neuem Bild
        {
            Contrast = new ContrastSettings();

            SetTool(DefaultTool);

            ResetTools();

            if (DrawManager != null)
            {
                DrawManager.Exit();
                DrawManager = null;
            }

            // Cross cursor until the next handled event sets the handler's own cursor.
            Cursor = Cursors.Cross;

            // Requires CurrentSize to be set already; SetImage does that before calling Reset.
            CreateMapping();

            lock (ObjectList)
            {
                ObjectList.Clear();
            }
            SetDirty(false);
        }

        /// <summary>
        /// Bild in Zeichenfläche einsetzen
        /// </summary>
        /// <param name="Image">Einzusetzendes Bild</param>
        /// <param name="AutoZoom">Automatischer Zoom (true)
        /// im Gegensatz zu 100% Darstellung überprüfen ob das Image nicht an der Grössere der Zeichenfläche angepasst werden sollt 
        /// </param>
        public void SetImage(Image Image, bool AutoZoom)
        {
            // Stored before Reset so that CreateMapping uses the requested zoom mode for the new
            // image.
            this.AutoZoom = AutoZoom;
            if (Image != null)
            {
                // Both the displayed and the original copies are redrawn into 32-bit ARGB bitmaps
                // of the same size and resolution, so they are independent of the caller's Image and
                // share one pixel layout (not premultiplied: libgdiplus crashes turning those).
                // Mono reads 0 dpi from an image that names none (a JPEG with density units 0),
                // which SetResolution refuses: such an image is taken as 96 dpi.
                float dpiX = Image.HorizontalResolution > 0 ? Image.HorizontalResolution : 96F;
                float dpiY = Image.VerticalResolution > 0 ? Image.VerticalResolution : 96F;
                Bitmap im = new Bitmap(Image.Width, Image.Height, PixelFormat.Format32bppArgb);
                im.SetResolution(dpiX, dpiY);
                using (Graphics g = Graphics.FromImage(im))
                {
                    Rectangle Dest = new Rectangle(0, 0, Image.Width, Image.Height);
                    g.DrawImage(Image, Dest, Dest, GraphicsUnit.Pixel);
                }
                // The display copy and the original are drawn separately, so contrast changes to
                // CurrentImage never reach OrigImage.
                CurrentImage = im;

                OrigImage = new Bitmap(Image.Width, Image.Height, PixelFormat.Format32bppArgb);
                OrigImage.SetResolution(dpiX, dpiY);
                using (Graphics g = Graphics.FromImage(OrigImage))
                {
                    Rectangle Dest = new Rectangle(0, 0, Image.Width, Image.Height);
                    g.DrawImage(Image, Dest, Dest, GraphicsUnit.Pixel);
                }

                // Must be set before Reset, which calls CreateMapping with it.
                CurrentSize = CurrentImage.Size;

                // Below 150 dpi the scale follows the pixel height: a 3024-pixel-tall photo gives
                // 3024 / 432 = 7.0, a 600-pixel one about 1.39. At 150 dpi or more it follows the
                // resolution: 300 dpi gives 300 / 72 = 4.17. An image that reports 0 dpi takes the
                // height branch.
                if (Image.VerticalResolution < 150)
                {
                    Defaults.PointSize = Image.Height / 432F;
                }
                else
                {
                    Defaults.PointSize = Image.VerticalResolution / 72;
                }
            }
            else
            {
                // With a 0x0 size CreateMapping returns at once and leaves the previous mapping in
                // place.
                CurrentImage = null;
                OrigImage = null;
                CurrentSize = new Size(0, 0);
            }

            Reset();

            // The image is only painted by the next paint cycle; nothing is drawn synchronously
            // here.
            Invalidate();
        }

        /// <summary>
        /// Only acts while a rectangle is valid, so the "not valid" notice and the Crop disabling
        /// are sent once per selection.
        /// </summary>
        private void InvalidateRectangle()                        /// benutzerdef. Rechteck rücksetzen
        {
            if (SelectedRectangleValid)
            {
                SelectedRectangleValid = false;
                SelectedRectangle = RectangleF.Empty;
                if (RectangleSelected != null)
                {
                    RectangleSelected(this, new RectangleEventArgs { Valid = false });
                }
                EnableCommand(CommandType.Crop, false);
            }
        }

        /// <summary>
        /// r is in image pixels and is clipped to the image first: for a 1000x800 image, (900, 700,
        /// 200, 200) becomes (900, 700, 100, 100). A rectangle fully outside gives an empty result
        /// and nothing changes. Both bitmaps are cut to the same rectangle so they stay aligned.
        /// </summary>
        private void Crop(Rectangle r)                            /// Crop mit rücksetzen des Bildes
        {
            lock (CurrentImage)                                    /// Exklusiver Zugriff auf das Bild
            {
                if (CurrentImage == null)
                {
                    return;
                }
                // Clipping stops Clone from being asked for pixels outside the bitmap.
                r.Intersect(new Rectangle(0, 0, CurrentImage.Width, CurrentImage.Height));
                if (!r.IsEmpty)
                {
                    Bitmap tmp = OrigImage.Clone(r, OrigImage.PixelFormat);
                    // Each old bitmap is disposed only after its cropped clone exists.
                    OrigImage.Dispose();
                    OrigImage = tmp;

                    Bitmap tmp1 = CurrentImage.Clone(r, CurrentImage.PixelFormat);
                    CurrentImage.Dispose();
                    CurrentImage = tmp1;

                    CurrentSize = CurrentImage.Size;

                    // The selection that was cropped to no longer applies to the new pixel grid.
                    InvalidateRectangle();
                    // The selection tool comes back with no redraw here, because Invalidate below
                    // repaints everything once the mapping is rebuilt.
                    SwitchHandler(new CreateEventHandler(new RectangleEventFactory()), false);
                    if (ToolChanged != null)
                    {
                        ToolChanged(this, new ToolEventArgs(ToolType.Selection));
                    }
                    // The image size changed, so zoom, centring and scroll limits must be worked
                    // out again before painting.
                    CreateMapping();
                    Invalidate();
                    SetDirty(true);
                }
            }
        }

        private void Crop()
        {
            // Adding 0.5 and truncating rounds half up for non-negative values: X 10.4 gives 10, a
            // width of 99.6 gives 100.
            int x = (int)(SelectedRectangle.X + 0.5);
            int y = (int)(SelectedRectangle.Y + 0.5);
            int w = (int)(SelectedRectangle.Width + 0.5);
            int h = (int)(SelectedRectangle.Height + 0.5);
            Crop(new Rectangle(x, y, w, h));
        }

        /// <summary>
        /// Zeichenfläche leeren
        /// </summary>
        public void ClearImage()
        {
            // Drops both bitmaps; the mapping and the object list are left as they are.
            CurrentImage = null;
            OrigImage = null;
            Invalidate();
        }

        /// <summary>
        /// Zoom einstellen
        /// </summary>
        /// <param name="z">Neuer Zoom</param>
        public void SetZoom(float z)
        {
            // Turning AutoZoom off keeps CreateMapping from replacing the given zoom; the scroll
            // position is clamped to the new visible area there.
            Zoom = z;
            AutoZoom = false;
            CreateMapping();
            Invalidate();
        }

        /// <summary>
        /// Automatischer Zoom
        /// </summary>
        /// <returns>Aktuellerweise verwendeter Zoom</returns>
        public double SetAutoZoom()
        {
            // Returns the zoom CreateMapping worked out; if the client or image size is zero,
            // CreateMapping returns early and the previous zoom is returned.
            AutoZoom = true;
            CreateMapping();
            Invalidate();
            return Zoom;
        }

        /// <summary>
        /// Puts t in front of each object's existing transformation, so the turn is added on top of
        /// every earlier placement instead of replacing it.
        /// </summary>
        private void TransformObjects(Transformation t)
        {
            lock (ObjectList)
            {
                foreach (GraphicsObject o in ObjectList)
                {
                    o.Transformation = t * o.Transformation;
                }
            }
        }

        /// <summary>
        /// Rotate270FlipNone turns the bitmap 90 degrees counter-clockwise, so width and height
        /// swap and the old left edge ends up at the bottom.
        /// </summary>
        private void TurnLeft()
        {
            // Held while both bitmaps turn and the new size is read, so any other code locking the
            // same bitmap waits until both copies and CurrentSize match.
            lock (CurrentImage)
            {
                CurrentImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                OrigImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                CurrentSize = CurrentImage.Size;
                // The old scroll position belongs to the other orientation; the view restarts at
                // the origin and CreateMapping clamps from there.
                ScrollPosition = new Point(0, 0);
            }
            // The handler gets the new width and height so it can turn the object it is editing in
            // the same way.
            CurrentHandler.RotateFlip(RotateFlipType.Rotate270FlipNone, CurrentSize.Width, CurrentSize.Height);
            // CurrentSize already holds the turned size, so the vertical offset is the new height,
            // which equals the old width: 400 for a 400x300 image, matching the old left edge
            // moving to the bottom.
            TransformObjects(Transformation.Translation(0, CurrentSize.Height) * Transformation.Rotation(0, -1));
            CreateMapping();
            Invalidate();
            SetDirty(true);
        }

        /// <summary>
        /// Rotate90FlipNone turns the bitmap 90 degrees clockwise, so the old top edge ends up on
        /// the right.
        /// </summary>
        private void TurnRight()
        {
            lock (CurrentImage)
            {
                CurrentImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                OrigImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                CurrentSize = CurrentImage.Size;
                ScrollPosition = new Point(0, 0);
            }
            CurrentHandler.RotateFlip(RotateFlipType.Rotate90FlipNone, CurrentSize.Width, CurrentSize.Height);
            // The horizontal offset is the new width, which equals the old height: 300 for a
            // 400x300 image.
            TransformObjects(Transformation.Translation(CurrentSize.Width, 0) * Transformation.Rotation(0, 1));
            CreateMapping();
            Invalidate();
            SetDirty(true);
        }

        /// <summary>
        /// A half turn keeps the size; every point moves to the opposite corner.
        /// </summary>
        private void Turn180()
        {
            lock (CurrentImage)
            {
                CurrentImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                OrigImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                CurrentSize = CurrentImage.Size;
                ScrollPosition = new Point(0, 0);
            }
            CurrentHandler.RotateFlip(RotateFlipType.Rotate180FlipNone, CurrentSize.Width, CurrentSize.Height);
            // The offset is the full width and height, because a point at (x, y) must end near
            // (width - x, height - y).
            TransformObjects(Transformation.Translation(CurrentSize.Width, CurrentSize.Height) * Transformation.Rotation(-1, 0));
            CreateMapping();
            Invalidate();
            SetDirty(true);
        }

        /// <summary>
        /// SizeChanged handler; painting on resize comes from ResizeRedraw.
        /// </summary>
        private void Sized(object sender, EventArgs e)
        {
            CreateMapping();
        }


        /// <summary>
        /// Selektiertes tool einstellen
        /// </summary>
        /// <param name="e">Tooldefaults</param>
        internal void SetTool(ToolEventArgs e)
        {
            // A running animation is finished before the handler is replaced. The arguments are
            // kept in DefaultTool so that Reset restores this tool for the next image.
            StopAnimation();
            DefaultTool = e;
            switch (e.Tool)
            {
                case ToolType.Pointer:
                    SwitchHandler(new PointerEventHandler(), true);
                    if (ToolChanged != null)
                    {
                        ToolChanged(this, new ToolEventArgs(ToolType.Pointer));
                    }
                    break;
                case ToolType.Selection:
                    SwitchHandler(new CreateEventHandler(new RectangleEventFactory()), true);
                    if (ToolChanged != null)
                    {
                        ToolChanged(this, new ToolEventArgs(ToolType.Selection));
                    }
                    break;
                // The object type picks the factory that the creating handler uses; types not
                // named here go to the general object factory.
                case ToolType.Object:
                    if (e.Object == ObjectType.Image)
                    {
                        SwitchHandler(new CreateEventHandler(new ImageFactory(e.Image)), true);
                    }
                    else if (e.Object == ObjectType.WarnungImage)
                    {
                        SwitchHandler(new CreateEventHandler(new WarnungFactory(e.Image)), true);
                    }
                    else if (e.Object == ObjectType.Text)
                    {
                        SwitchHandler(new CreateEventHandler(new TextCreateFactory()), true);
                    }
                    else if (e.Object == ObjectType.FreeHand)
                    {
                        SwitchHandler(new CreateEventHandler(new FreeHandFactory()), true);
                    }
                    else
                    {
                        SwitchHandler(new CreateEventHandler(new ObjectEventFactory(e.Object)), true);
                    }
                    if (ToolChanged != null)
                    {
                        ToolChanged(this, new ToolEventArgs(ToolType.Object, e.Object));
                    }
                    break;
            }
        }

        /// <summary>
        /// Befehl ausführen
        /// </summary>
        /// <param name="e">Befehlsdefaults</param>
        internal void Command(CommandEventArgs e)
        {
            // Crop is ignored without a valid rectangle; the zoom commands go through SetZoom,
            // which turns AutoZoom off.
            switch (e.CommandType)
            {
                case CommandType.Crop:
                    if (SelectedRectangleValid)
                    {
                        Crop();
                    }
                    break;
                case CommandType.Delete:
                    DeleteSelection();
                    break;
                case CommandType.TurnLeft:
                    TurnLeft();
                    break;
                case CommandType.TurnRight:
                    TurnRight();
                    break;
                case CommandType.Turn180:
                    Turn180();
                    break;
                case CommandType.ZoomIn:
                    // Multiplies by about 1.26 up to a cap of 2: a zoom of 1.8 would give 2.27 and
                    // is cut to 2.0.
                    SetZoom(Math.Min(Zoom * ZoomFactor, 2.0F));
                    break;
                case CommandType.ZoomOut:
                    // Divides by about 1.26 down to a floor of 1/8: a zoom of 0.14 would give
                    // 0.111 and is raised to 0.125.
                    SetZoom(Math.Max(Zoom / ZoomFactor, 1.0F / 8.0F));
                    break;
                case CommandType.Zoom100:
                    SetZoom(1.0F);
                    break;
                case CommandType.ZoomAuto:
                    SetAutoZoom();
                    break;
                case CommandType.Contrast:
                    AdjustContrast();
                    break;
            }
        }

        /// <summary>
        /// Dekorationsbild überzeichnet anzeigen
        /// </summary>
        /// <param name="bmp">zu überzeichnendes Bild</param>
        internal void PaintImage(Bitmap bmp)
        {
            // Drawn at once at the destination's top-left corner without scaling, and kept in
            // OverPaint so that later paints show it again.
            OverPaint = bmp;
            using (Graphics g = CreateGraphics())
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.DrawImageUnscaled(bmp, DestinationRectangle);
            }
        }

        /// <summary>
        /// The animation is stopped, the quality renderer paused and any DrawManager dropped before
        /// the modal dialog opens, so nothing draws behind it. The dialog works on OrigImage, so
        /// contrast settings never build up on an already adjusted image.
        /// </summary>
        private void AdjustContrast()                            /// Kontrast anpassen
        {
            StopAnimation();
            QualityRenderer.Suspend();

            if (DrawManager != null)
            {
                DrawManager.Exit();
                DrawManager = null;
            }

            ContrastDialog d = new ContrastDialog(this, OrigImage, DestinationRectangle);
            d.Settings = Contrast;
            if (d.ShowDialog(FindForm()) == DialogResult.OK)
            {
                Contrast = d.Settings;
                using (Graphics g = CreateGraphics())
                {
                    // A bitmap made from a Graphics takes the screen's resolution, so the original
                    // dpi is copied onto it on the next line.
                    Bitmap bmp = new Bitmap(OrigImage.Width, OrigImage.Height, g);
                    bmp.SetResolution(OrigImage.HorizontalResolution, OrigImage.VerticalResolution);
                    using (Graphics gr = Graphics.FromImage(bmp))
                    {
                        ImageAttributes ia = new ImageAttributes();
                        // The whole new image comes from OrigImage through the colour matrix;
                        // CurrentImage is not read here.
                        ia.SetColorMatrix(Contrast.Matrix);
                        Rectangle Rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                        gr.DrawImage(OrigImage, Rect, 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ia);
                    }

                    // The old display bitmap is disposed only after its replacement is complete.
                    CurrentImage.Dispose();
                    CurrentImage = bmp;
                }
                SetDirty(true);
            }

            // Runs on OK and on Cancel alike: the zoom renderer gets the present image, the
            // quality renderer is resumed, OverPaint is cleared and the scene is drawn again.
            if (ZoomRenderer != null)
            {
                ZoomRenderer.Reset(CurrentImage, DestinationRectangle, new ImageMapper(Mapping));
            }

            if (QualityRenderer != null)
            {
                QualityRenderer.Resume(CreateDrawing());
            }

            OverPaint = null;

            Redraw();
        }

        /// <summary>
        /// Linienfarbe einstellen
        /// </summary>
        /// <param name="sender">Ausser sich</param>
        /// <param name="e">Neue Linienfarbe</param>
        internal void SetForeColor(Object sender, ColorEventArgs e)
        {
            // Event-handler form; forwards the colour to the method below.
            SetForeColor(e.Color);
        }

        /// <summary>
        /// Linienfarbe abfragen
        /// </summary>
        /// <returns>Momentane Linienfarbe</returns>
        internal Color? GetForeColor()
        {
            // Returns the colour that new objects will get.
            return Defaults.Color;
        }

        /// <summary>
        /// Linienfarbe einstellen
        /// </summary>
        /// <param name="c">Neue Linienfarbe</param>
        internal void SetForeColor(Color? c)
        {
            // Changes the colour for objects created later; if an object is being edited it gets
            // the colour too, and only then is the scene redrawn.
            StopAnimation();
            Defaults.Color = c;
            GraphicsObject obj = CurrentHandler.GraphicsObject;
            if (obj != null)
            {
                obj.ForeColor = c;
                Redraw();
            }
        }

        /// <summary>
        /// Hintergrundfarbe einstellen
        /// </summary>
        /// <param name="sender">Ausser sich</param>
        /// <param name="e">Hintergrundfarbe</param>
        internal void SetBackColor(Object sender, ColorEventArgs e)
        {
            // Event-handler form; forwards the colour to the method below.
            SetBackColor(e.Color);
        }

        /// <summary>
        /// Hintergrundfarbe abfragen
        /// </summary>
        /// <returns>Momentan eingestellte Hintergrundfarbe</returns>
        internal Color? GetBackColor()
        {
            // Returns the background colour that new objects will get.
            return Defaults.Background;
        }

        /// <summary>
        /// Hintergrundfarbe einstellen
        /// </summary>
        /// <param name="c">Hintergrundfarbe</param>
        internal void SetBackColor(Color? c)
        {
            // Works like SetForeColor, for the background colour.
            StopAnimation();
            Defaults.Background = c;
            GraphicsObject obj = CurrentHandler.GraphicsObject;
            if (obj != null)
            {
                obj.BackColor = c;
                Redraw();
            }
        }

        /// <summary>
        /// Linienbreite einstellen (in mm)
        /// </summary>
        /// <param name="sender">Ausser sich</param>
        /// <param name="e">Linienbreite</param>
        internal void SetLinewidth(Object sender, LinewidthEventArgs e)
        {
            // The width is stored unscaled in the defaults and scaled only when put on the edited
            // object.
            StopAnimation();
            Defaults.Linewidth = e.Linewidth;
            GraphicsObject obj = CurrentHandler.GraphicsObject;
            if (obj != null)
            {
                // Scaled by PointSize: a width of 2 with a PointSize of 7 gives a 14-pixel line on
                // the image.
                obj.Linewidth = Defaults.Linewidth * Defaults.PointSize;
                Redraw();
            }
        }

        /// <summary>
        /// Schriften einstellen
        /// </summary>
        /// <param name="f">Einzustellende Schrift (keine Masseinheit unterstützt)</param>
        internal void SetFont(Font f)
        {
            // The font is stored as given; the edited object gets a pixel-sized copy.
            StopAnimation();
            Defaults.Font = f;
            GraphicsObject obj = CurrentHandler.GraphicsObject;
            if (obj != null)
            {
                // The point size is turned into image pixels: 12 with a PointSize of 7 gives an
                // 84-pixel font.
                obj.Font = new Font(Defaults.Font.FontFamily, Defaults.PointSize * Defaults.Font.Size, GraphicsUnit.Pixel);
                Redraw();
            }
        }

        /// <summary>
        /// Alle manuellen Anpassungen permanent machen
        /// </summary>
        /// <param name="ResetImage">True: Bild kann nicht mehr rückgängig gemacht werden</param>
        /// <returns>Das Bild mit den manuellen Anpassungen als raster</returns>
        public Bitmap Apply(bool ResetImage)
        {
            // Switching to the pointer first puts any object still being edited back into
            // ObjectList, so it is part of the rendered result.
            StopAnimation();
            SwitchHandler(new PointerEventHandler(), true);
            if (ToolChanged != null)
            {
                ToolChanged(this, new ToolEventArgs(ToolType.Pointer));
            }
            // The result is drawn from OrigImage through the contrast matrix, with every object on
            // top in list order, at the original's resolution.
            Bitmap bmp = new Bitmap(CurrentImage.Width, CurrentImage.Height, PixelFormat.Format32bppPArgb);
            // Mono gives a new bitmap 0 dpi, which SetImage cannot take over.
            bmp.SetResolution(OrigImage.HorizontalResolution, OrigImage.VerticalResolution);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                Rectangle Rect = new Rectangle(0, 0, CurrentImage.Width, CurrentImage.Height);
                ImageAttributes ia = new ImageAttributes();
                ia.SetColorMatrix(Contrast.Matrix);
                g.DrawImage(OrigImage, Rect, 0, 0, Rect.Width, Rect.Height, GraphicsUnit.Pixel, ia);
                lock (ObjectList)
                {
                    foreach (GraphicsObject o in ObjectList)
                    {
                        o.Draw(g);
                    }
                }
            }

            // SetImage draws the result into its own new bitmaps and then resets contrast, objects
            // and the dirty flag, so the returned bitmap stays the caller's to use or dispose.
            if (ResetImage)
            {
                SetImage(bmp, AutoZoom);
            }
            return bmp;
        }

        /// <summary>
        /// Does nothing unless the current handler is editing an object. After removal, the last
        /// object in the list becomes the edited one, handled through the same factory; with an
        /// empty list the pointer handler takes over.
        /// </summary>
        private void DeleteSelection()                            /// Bearbeitungsobjekt löschen
        {
            StopAnimation();

            InputEventHandler h = null;
            lock (ObjectList)
            {
                GraphicsObject obj = CurrentHandler.GraphicsObject;
                if (obj != null)
                {
                    CurrentHandler.DeleteObject();
                    ObjectList.Remove(obj);
                    if (ObjectList.Count > 0)
                    {
                        // The topmost remaining object is picked, the same one FindObject would
                        // find first where objects overlap.
                        h = ObjectList[ObjectList.Count - 1].CreateHandler(CurrentHandler.Factory);
                    }
                    else
                    {
                        h = new PointerEventHandler(CurrentHandler.Factory);
                    }
                }
            }
            // The handler is switched outside the list lock, since SetHandler locks the list
            // again.
            if (h != null)
            {
                SwitchHandler(h, true);
                if (ToolChanged != null)
                {
                    ToolChanged(this, new ToolEventArgs(ToolType.Pointer));
                }
            }
        }

        /// <summary>
        /// Grafikobjekt in applizierte Liste einsetzen
        /// </summary>
        /// <param name="Object">Einzusetzendes Objekt</param>
        public void AddObject(GraphicsObject Object)
        {
            // Null objects and objects that are not valid are left out; the same object can be
            // added more than once.
            lock (ObjectList)
            {
                if (Object != null && Object.IsValid)
                {
                    ObjectList.Add(Object);
                }
            }
        }

        /// <summary>
        /// Grafikobjekt aus applizierte Liste entfernen
        /// </summary>
        /// <param name="Object">Das zu entfernende Objekt</param>
        /// <returns>True, wenn das Objekt entfernt wurde</returns>
        public bool RemoveObject(GraphicsObject Object)
        {
            // Returns false when the object is not in the list.
            lock (ObjectList)
            {
                return ObjectList.Remove(Object);
            }
        }

        /// <summary>
        /// Ein Objekt in Bildkoordinaten finden
        /// </summary>
        /// <param name="e">Maus- oder Berührungsereignis für Koordinaten</param>
        /// <returns>Gefundenes Objekt; null, wenn kein Objekt gefunden wurde</returns>
        public GraphicsObject FindObject(MouseEventArgs e)
        {
            // The screen point is turned into image coordinates first, since objects are stored in
            // image coordinates.
            PointF p = Mapping.Unmap(new PointF(e.X, e.Y));
            GraphicsObject obj = null;
            lock (ObjectList)
            {
                // Searches from the end so the object drawn on top wins where objects overlap.
                for (int i = ObjectList.Count - 1; i >= 0; i--)
                {
                    GraphicsObject l = ObjectList[i];
                    if (l.Contains(p))
                    {
                        obj = l;
                        break;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Exits and re-enters the same handler and clears the Delete state; a redraw is asked for
        /// only if the handler was editing an object.
        /// </summary>
        private void ResetHandler()                                /// Reset des Handler
        {
            InputEventArgs a = CreateEventArgs();
            a.Redraw = CurrentHandler.GraphicsObject != null;

            EnableCommand(CommandType.Delete, false);
            SelectedObjectValid = false;

            CurrentHandler.Exit(a);

            CurrentHandler.Init(a);
        }

        /// <summary>
        /// The old handler's object goes back into the list unless the new handler edits that same
        /// object; the new handler's object is taken out so it is drawn once, by the handler. Exit
        /// of the old handler runs before Init of the new one, and both get the same arguments.
        /// </summary>
        private void SetHandler(InputEventHandler h, InputEventArgs a)    /// Neuen Handler einsetzen
        {
            GraphicsObject o = CurrentHandler.GraphicsObject;
            GraphicsObject obj = h.GraphicsObject;

            if (o != null && o != obj)
            {
                lock (ObjectList)
                {
                    ObjectList.Add(o);
                }
                a.Redraw = true;
            }
            if (obj != null)
            {
                lock (ObjectList)
                {
                    if (ObjectList.Remove(obj))
                    {
                        a.Redraw = true;
                    }
                }
            }

            // The Delete command event is only raised when the selection state actually changes.
            if (SelectedObjectValid != (obj != null))
            {
                EnableCommand(CommandType.Delete, obj != null);
            }
            SelectedObjectValid = (obj != null);

            CurrentHandler.Exit(a);
            CurrentHandler = h;
            CurrentHandler.Init(a);
            // Tells HandleEventArgs to bind an existing DrawManager to the new handler.
            a.HandlerChanged = true;
        }

        /// <summary>
        /// Used by commands; HandleEventArgs runs even when the handler stays the same, so the
        /// redraw request still takes effect.
        /// </summary>
        private void SwitchHandler(InputEventHandler h, bool Redraw)    /// Handler wechseln ohne Argumente
        {
            InputEventArgs a = CreateEventArgs();
            a.Redraw = Redraw;
            if (h != CurrentHandler)
            {
                SetHandler(h, a);
            }
            HandleEventArgs(a);
        }

        /// <summary>
        /// Returns true on a change so the event loops pass the same event to the new handler. The
        /// loop ends once a handler returns itself, so a handler that returned another handler on
        /// every call would keep the loop going.
        /// </summary>
        private bool SwitchHandler(InputEventHandler h, InputEventArgs a)// Handler wechseln mit Argumente
        {
            if (h != CurrentHandler)
            {
                SetHandler(h, a);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null cursor means HandleEventArgs falls back to the current factory's cursor.
        /// </summary>
        private InputEventArgs CreateEventArgs()                // Eingabeargumente erstellen
        {
            return new InputEventArgs
            {
                Cursor = null,
                Mapping = Mapping,
                Parent = this,
                Defaults = Defaults
            };
        }

        /// <summary>
        /// With an animated handler, a DrawManager with its back image is made once and rebuilt
        /// only when the handler changes. With a handler that is not animated, the manager is
        /// dropped and the quality renderer resumes. Then redraw, dirty flag, cursor and rectangle
        /// state are applied in that order.
        /// </summary>
        private void HandleEventArgs(InputEventArgs a)            // Argumente behandeln
        {
            if (CurrentHandler.IsAnimated)
            {
                if (DrawManager == null)
                {
                    QualityRenderer.Suspend();
                    Drawing d = CreateDrawing();
                    d.CreateBackImage();
                    DrawManager = new DrawManager(this, d);
                }
                else if (a.HandlerChanged)
                {
                    DrawManager.Drawing.CurrentHandler = CurrentHandler;
                    DrawManager.Drawing.CreateBackImage();
                }
            }
            else
            {
                if (DrawManager != null)
                {
                    DrawManager.Exit();
                    DrawManager = null;
                    QualityRenderer.Resume(CreateDrawing());
                }
            }
            if (a.Redraw)
            {
                Redraw();
            }
            if (a.Dirty)
            {
                SetDirty(true);
            }
            if (a.Cursor != null)
            {
                Cursor = a.Cursor;
            }
            else
            {
                Cursor = CurrentHandler.Factory.Cursor;
            }
            // A rectangle stays selected while the current handler is a rectangle handler;
            // switching to any other kind clears it.
            if (a.RectangleSelected)
            {
                SelectedRectangleValid = true;
                SelectedRectangle = a.Rectangle;
                if (RectangleSelected != null)
                {
                    RectangleSelected(this, new RectangleEventArgs { Valid = true, Rectangle = a.Rectangle });
                }
                EnableCommand(CommandType.Crop, true);
            }
            else if (!CurrentHandler.IsRectangle)
            {
                InvalidateRectangle();
            }
        }

        /// <summary>
        /// Ereignis: Mausklick
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Each mouse and focus event follows the same pattern: new arguments, hand-over
            // between handlers until one keeps the event, then one pass of HandleEventArgs.
            base.OnMouseClick(e);
            InputEventArgs a = CreateEventArgs();
            do { } while (SwitchHandler(CurrentHandler.OnMouseClick(e, a), a));
            HandleEventArgs(a);
        }

        /// <summary>
        /// Ereignis: Mausdruck
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnMouseDown(MouseEventArgs e)   // Ereignis: Mausdown
        {
            base.OnMouseDown(e);
            // Taking the focus on a press makes the following key events reach this control.
            Focus();
            InputEventArgs a = CreateEventArgs();
            do { } while (SwitchHandler(CurrentHandler.OnMouseDown(e, a), a));
            HandleEventArgs(a);
        }

        /// <summary>
        /// Ereignis: Mausbewegung
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnMouseMove(MouseEventArgs e)   // Ereignis: Mausmove
        {
            base.OnMouseMove(e);
            InputEventArgs a = CreateEventArgs();
            do { } while (SwitchHandler(CurrentHandler.OnMouseMove(e, a), a));
            HandleEventArgs(a);
        }

        /// <summary>
        /// Ereignis: Mausauslösung
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnMouseUp(MouseEventArgs e)     // Ereignis: Mausup
        {
            base.OnMouseUp(e);
            InputEventArgs a = CreateEventArgs();
            do { } while (SwitchHandler(CurrentHandler.OnMouseUp(e, a), a));
            HandleEventArgs(a);
        }

        /// <summary>
        /// test if key is an input key
        /// </summary>
        /// <param name="keyData">See Control.IsInputKey</param>
        /// <returns>true, if key is input key</returns>
        protected override bool IsInputKey(Keys keyData)
        {
            // Delete counts as an input key so it reaches OnKeyUp here instead of being taken by
            // the form.
            return CurrentHandler.IsInputKey(keyData) || base.IsInputKey(keyData) || keyData == Keys.Delete;
        }

        /// <summary>
        /// Ereignis: Key down
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnKeyDown(KeyEventArgs e)       // Ereignis: Keydown
        {
            // The handler sees the key before the base class raises KeyDown to outside listeners.
            InputEventArgs a = CreateEventArgs();
            do { } while (SwitchHandler(CurrentHandler.OnKeyDown(e, a), a));
            HandleEventArgs(a);
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Ereignis: Key up
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnKeyUp(KeyEventArgs e)         // Ereignis: Keyup
        {
            // Delete removes the edited object only when the handler does not claim the key
            // itself.
            if (CurrentHandler.HandlesKey(e))
            {
                InputEventArgs a = CreateEventArgs();
                do { } while (SwitchHandler(CurrentHandler.OnKeyUp(e, a), a));
                HandleEventArgs(a);
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DeleteSelection();
            }
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Ereignis: Keypress
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnKeyPress(KeyPressEventArgs e) // Ereignis: Keypress
        {
            // Typed characters go to the handler first, then to the base class.
            InputEventArgs a = CreateEventArgs();
            do { } while (SwitchHandler(CurrentHandler.OnKeyPress(e, a), a));
            HandleEventArgs(a);
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Ereignis: Tastenfokussierung
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnGotFocus(EventArgs e)         // Ereignis: Focus
        {
            // Focus changes are passed on so a handler can react when keyboard input starts or
            // stops.
            base.OnGotFocus(e);
            InputEventArgs a = CreateEventArgs();
            do { } while (SwitchHandler(CurrentHandler.OnGotFocus(e, a), a));
            HandleEventArgs(a);
        }

        /// <summary>
        /// Ereignis: Tastenfokusverlust
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnLostFocus(EventArgs e)        // Ereignis: Focuslost
        {
            base.OnLostFocus(e);
            InputEventArgs a = CreateEventArgs();
            do { } while (SwitchHandler(CurrentHandler.OnLostFocus(e, a), a));
            HandleEventArgs(a);
        }

        /// <summary>
        /// The handler decides whether and how to stop; if the resulting handler is not animated,
        /// HandleEventArgs drops the DrawManager and resumes the quality renderer.
        /// </summary>
        private void StopAnimation()                            /// Animation unterbrechen (wenn möglich)
        {
            InputEventArgs a = CreateEventArgs();
            do { } while (SwitchHandler(CurrentHandler.OnStopAnimation(a), a));
            HandleEventArgs(a);
        }

        /// <summary>
        /// Ereignis: hintergrundbereich zeichnen
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Just prevents Clearing. No implementation!
        }

        /// <summary>
        /// Ereignis: zeichnen
        /// </summary>
        /// <param name="e">Wie from control</param>
        protected override void OnPaint(PaintEventArgs e)       // Ereignis: Zeichnen
        {
            // While a decoration image is shown, only the frame and that image are painted and the
            // renderers are not touched.
            if (OverPaint != null)
            {
                // Aktuelles Zeichenobjekt berechnen
                Drawing d = CreateDrawing();
                // Rahmen zeichnen
                d.DrawFrame(e.Graphics);
                // Image zeichnen
                e.Graphics.DrawImageUnscaled(OverPaint, d.DestinationRectangle);
            }
            else
            {
                // A paint ends any animation and draws quickly into the paint Graphics; the
                // quality renderer then resumes with a new snapshot to refine the picture.
                StopAnimation();
                QualityRenderer.Suspend();
                DrawManager d = new DrawManager(e.Graphics, CreateDrawing());
                d.DrawQuick();
                d.Exit();
                QualityRenderer.Resume(CreateDrawing());
            }
        }

        /// <summary>
        /// Scrollbars justieren
        /// </summary>
        /// <param name="HorzScrollbar">Horizontale Scrollbar</param>
        /// <param name="VertScrollbar">Vertikale Scrollbar</param>
        public void SetScrollbars(ScrollBar HorzScrollbar, ScrollBar VertScrollbar)
        {
            // The scrollbars' ranges and values are only set by CreateMapping, so they stay
            // unchanged until it runs next.
            this.HorzScrollbar = HorzScrollbar;
            this.VertScrollbar = VertScrollbar;
            VertScrollbar.Scroll += new ScrollEventHandler(VertScrollbar_Scroll);
            HorzScrollbar.Scroll += new ScrollEventHandler(HorzScrollbar_Scroll);
        }

        /// <summary>
        /// Scrolling keeps zoom and destination and builds a new mapper from the new scroll
        /// position; after a quick draw, both renderers are given the new state.
        /// </summary>
        private void DrawScrolled()                            /// zeichnen bei scroll-event
        {
            StopAnimation();
            if (QualityRenderer != null)
            {
                QualityRenderer.Suspend();
            }
            Mapping = new ImageMapper(ScrollPosition, Mapping.Zoom, Mapping.Destination);
            DrawManager g = new DrawManager(this, CreateDrawing());
            g.DrawQuick();
            g.Exit();
            if (ZoomRenderer != null)
            {
                ZoomRenderer.Reset(CurrentImage, DestinationRectangle, new ImageMapper(Mapping));
            }
            if (QualityRenderer != null)
            {
                QualityRenderer.Resume(CreateDrawing());
            }
        }

        private void Wheeled(object sender, MouseEventArgs e)    /// Ereignis: mouse wheeled
        {
            // Wheel delta is moved straight into image pixels, one pixel per delta unit: from Y =
            // 50, a delta of 120 gives -70, which is clamped to 0.
            int p = ScrollPosition.Y - e.Delta;
            p = Math.Min(Math.Max(0, p), MaxScrollY);

            // Scrolling stops at either end without redrawing.
            if (p != ScrollPosition.Y)
            {
                ScrollPosition.Y = p;
                if (VertScrollbar != null)
                {
                    // Keeps the thumb in step; p lies between 0 and MaxScrollY, which is below the
                    // Maximum that CreateMapping sets.
                    VertScrollbar.Value = p;
                }
                DrawScrolled();
            }
        }

        private void HorzScrollbar_Scroll(object sender, ScrollEventArgs e)// Scrollbarereignisse behandeln horizontal
        {
            // The scrollbar works in image pixels, so its value is the scroll position as is.
            ScrollPosition.X = e.NewValue;
            DrawScrolled();
        }

        private void VertScrollbar_Scroll(object sender, ScrollEventArgs e)// Scrollbarereignisse behandeln vertikal
        {
            ScrollPosition.Y = e.NewValue;
            DrawScrolled();
        }

        /// <summary>
        /// Zoom, centring, scroll clamping, scrollbars and the mapper are all worked out here from
        /// CurrentSize and ClientSize. Example at zoom 1: a 1000x500 image in an 800x600 control
        /// scrolls horizontally with X at most 200, is 500 pixels high and centred with a top
        /// offset of (600 - 500) / 2 = 50, giving a destination of (0, 50, 800, 500).
        /// </summary>
        private void CreateMapping()                            /// Abbildung zwischen Anzeige und Image berechnen
        {
            int BildWidth = CurrentSize.Width;
            int BildHeight = CurrentSize.Height;
            int ZeichenWidth = ClientSize.Width;
            int ZeichenHeight = ClientSize.Height;

            // With no image or no client area there is nothing to map, and the previous mapping,
            // scrollbars and renderer state stay in place.
            if (ZeichenWidth <= 0 || ZeichenHeight <= 0 || BildWidth <= 0 || BildHeight <= 0)
            {
                return;
            }

            // Zoom berechnen?
            if (AutoZoom == true)
            {
                // The smaller ratio fits the whole image: 4000x3000 in 800x600 gives min(0.2, 0.2)
                // = 0.2. The cap at 1 keeps small images from being enlarged.
                Zoom = Math.Min((float)ZeichenWidth / (float)BildWidth, (float)ZeichenHeight / (float)BildHeight);
                if (Zoom > 1.0F)
                {
                    Zoom = 1.0F;
                }

                // An automatically zoomed image fits completely, so scrolling starts at the
                // origin.
                ScrollPosition = new Point(0, 0);
            }

            // Grösse des Bildes am Bildschirm
            int dWidth = (int)(BildWidth * Zoom + 0.5);
            // Size of the whole image on screen, rounded: 4000 at zoom 0.2 gives 800.
            int dHeight = (int)(BildHeight * Zoom + 0.5);

            // Sichtbare Bildgrösse in Bildkoords
            int VisibleWidth = (int)(ZeichenWidth / Zoom + 0.5);
            // How many image pixels fit into the control: 800 at zoom 0.5 gives 1600.
            int VisibleHeight = (int)(ZeichenHeight / Zoom + 0.5);

            int ClientWidth, ClientHeight;

            // On each axis the image either fits, so it is shown whole and not scrolled, or fills
            // the control and its scroll position is clamped to the last full view.
            if (BildWidth <= VisibleWidth)
            {
                ClientWidth = dWidth;
                ScrollPosition.X = 0;
            }
            else
            {
                ClientWidth = ZeichenWidth;
                if (ScrollPosition.X + VisibleWidth > BildWidth)
                {
                    ScrollPosition.X = Math.Max(0, BildWidth - VisibleWidth);
                }
            }

            if (BildHeight <= VisibleHeight)
            {
                ClientHeight = dHeight;
                ScrollPosition.Y = 0;
            }
            else
            {
                ClientHeight = ZeichenHeight;
                if (ScrollPosition.Y + VisibleHeight > BildHeight)
                {
                    ScrollPosition.Y = Math.Max(0, BildHeight - VisibleHeight);
                }
            }

            // Centres the image on any axis where it is smaller than the control; the integer
            // division drops a leftover pixel.
            int left = (ClientWidth < ZeichenWidth) ? (ZeichenWidth - ClientWidth) / 2 : 0;
            int upper = (ClientHeight < ZeichenHeight) ? (ZeichenHeight - ClientHeight) / 2 : 0;

            // Matches the clamp above, so the mouse wheel cannot scroll past the last full view.
            MaxScrollY = (BildHeight > VisibleHeight) ? BildHeight - VisibleHeight : 0;

            if (HorzScrollbar != null)
            {
                if (BildWidth > VisibleWidth)
                {
                    HorzScrollbar.Minimum = 0;
                    // With Maximum at width - 1 and LargeChange at the visible width, the furthest
                    // the user can drag is width - visible width, the same limit as the clamp
                    // above.
                    HorzScrollbar.Maximum = BildWidth - 1;
                    HorzScrollbar.LargeChange = VisibleWidth;
                    HorzScrollbar.Value = ScrollPosition.X;
                    HorzScrollbar.Enabled = true;
                }
                else
                {
                    HorzScrollbar.Enabled = false;
                }
            }

            if (VertScrollbar != null)
            {
                if (BildHeight > VisibleHeight)
                {
                    VertScrollbar.Minimum = 0;
                    VertScrollbar.Maximum = BildHeight - 1;
                    VertScrollbar.LargeChange = VisibleHeight;
                    VertScrollbar.Value = ScrollPosition.Y;
                    VertScrollbar.Enabled = true;
                }
                else
                {
                    VertScrollbar.Enabled = false;
                }
            }

            // Only the location and size of this rectangle change per call; paints and renderers
            // read it through new Drawing snapshots.
            DestinationRectangle = new Rectangle(left, upper, ClientWidth, ClientHeight);

            // The mapper ties an image point to a screen point through the scroll position, the
            // zoom and the destination's corner; FindObject uses its inverse.
            Mapping = new ImageMapper(ScrollPosition, Zoom, DestinationRectangle.Location);

            if (ImageInfoChanged != null)
            {
                // Listeners learn the image size and the zoom in use after every recomputation,
                // including AutoZoom results.
                ImageInfoChanged(this, new ImageInfoEventArgs
                {
                    ImageSize = CurrentSize,
                    Zoom = Zoom
                });
            }

            if (ZoomRenderer != null)
            {
                // The zoom renderer gets its own copy of the mapper, so later replacements of
                // Mapping do not reach it until the next Reset.
                ZoomRenderer.Reset(CurrentImage, DestinationRectangle, new ImageMapper(Mapping));
            }

        }

    }

}
