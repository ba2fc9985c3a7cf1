/*
 * Shows the thumbnails of an IImageSource as a vertical column of frames, each with the image
 * centered above a text label, scrolled by an external ScrollBar. Thumbnails are fetched on a
 * background thread. Painting asks LoadImage for each visible index, which returns a cached image
 * or a placeholder and queues a missing index at the front of LoadList. The loader thread takes
 * indexes from that list, stores each result in ThumbCache and posts ImageLoaded back to the UI
 * thread to repaint. LoadList and ThumbCache are guarded by the ThumbCache lock, while the
 * LoaderThread object is locked so that a source change cannot interleave with a load in progress.
 */
using System ;
using System.Collections.Generic;
using System.Windows.Forms ;
using System.Drawing ;
using System.Threading ;

namespace Jalvivik.Foto.Controls {
  public class ThumbControl: Control {

    private IImageSource ThumbSource ;
    private ScrollLayout CurrentLayout ;
    private FrameLayout CurrentFrameLayout;
    private ScrollBar CurrentScrollBar ;
    private BufferedGraphics BackBuffer ;
    private Graphics ControlGraphics ;
    private Thread LoaderThread ;
    private List<int> LoadList ;
    private Dictionary<int, Image> ThumbCache ;
    private AutoResetEvent LoadEvent ;
    private ManualResetEvent StopEvent ;
    /// <summary>
    /// Placeholders shared by all instances: LoadingImage while a thumbnail is not yet cached, and
    /// ErrorImage when the cached entry is null because loading failed.
    /// </summary>
    private static Image LoadingImage ;
    private static Image ErrorImage ;
    /// <summary>
    /// Set once the handle is destroyed or Stop runs, so that the loader stops posting BeginInvoke
    /// calls.
    /// </summary>
    private bool SkipInvoke = false ;
    private int? SelectedIndex = null ;
    internal event ThumbSelectionEventHandler SelectionChanging ;
    internal event ThumbSelectionEventHandler SelectionChanged ;

    static ThumbControl() {
       LoadingImage = ThumbResources.Loading;
       ErrorImage   = ThumbResources.Error;
    }

    /// <summary>
    /// FrameMargin is the gap above the first frame, below the last frame and left of every frame;
    /// FrameSpace is the gap between consecutive frames.
    /// </summary>
    private int FrameMargin = 4 ;
    private int FrameSpace = 8 ;

    public ThumbControl() {
      ResizeRedraw = true ;
      DoubleBuffered = true ;
      LoadList = new List<int>() ;
      ThumbCache = new Dictionary<int, Image>() ;
      LoadEvent = new AutoResetEvent(false) ;
      StopEvent = new ManualResetEvent(false) ;
      // The loader runs from construction until Stop; as a background thread, it does not keep the
      // process alive.
      LoaderThread = new Thread(Loader) ;
      LoaderThread.IsBackground = true ;
      LoaderThread.Start();
    }

    private void ResetSource(IImageSource NewSource) {
      // Taking the LoaderThread lock waits out any load in progress, so a thumbnail from the old
      // source cannot land in the cleared cache. Resetting LoadEvent drops a pending wake-up meant
      // for the old list.
      lock (LoaderThread) {
        ThumbSource = NewSource ;
        ThumbCache.Clear();
        LoadList.Clear();
        LoadEvent.Reset();
      }
    }
  
    private void Loader() {
      WaitHandle[] Handles = new WaitHandle[] { StopEvent, LoadEvent } ;

      // WaitAny returns 0 for StopEvent, which ends the loop, and 1 for LoadEvent. Because
      // LoadEvent is an AutoResetEvent, each signal wakes the loop only once.
      while (WaitHandle.WaitAny(Handles) == 1) {
        int i ;

        lock (LoaderThread) { 
          lock (ThumbCache) {
            // With an empty list, the loop goes back to waiting.
            if (LoadList.Count == 0)
              continue ;
            i = LoadList[0];
          }
          Image Img ;

          try {
            // The thumbnail is fetched outside the ThumbCache lock, so painting can still read the
            // cache and queue indexes meanwhile. Any exception is stored as a null entry, which
            // LoadImage shows as ErrorImage.
            Img = Source.GetThumbImage(i);
          } catch {
            Img = null ; 
          }
          lock (ThumbCache) {
            ThumbCache.Add(i, Img);
            LoadList.Remove(i);
            // One wake-up handles one index, so the event is set again while work remains.
            if (LoadList.Count > 0)
              LoadEvent.Set();
          }
        }
        // The update is posted outside both locks. Exceptions are swallowed because the handle can
        // go away between the check and the call.
        try {
          if (!SkipInvoke)
            BeginInvoke(new ImageHandler(ImageLoaded), new object[] { i });
        } catch {}
      }  
    }

    protected override void OnHandleDestroyed(EventArgs e) {
      SkipInvoke = true ;
      base.OnHandleDestroyed(e);
    }

    private delegate void ImageHandler(int idx) ;

    /// <summary>
    /// Repaints only when the loaded index lies in the visible range i0 to i1. It passes Trigger
    /// false, so this repaint queues no further loads.
    /// </summary>
    private void ImageLoaded(int i) {
      if (i >= CurrentLayout.i0 && i <= CurrentLayout.i1)
        Redraw(false);
    }

    /// <summary>
    /// Drops the cached thumbnail and puts the index at the head of the queue, so it is fetched
    /// next.
    /// </summary>
    public void Reload(int i) {
      lock (LoaderThread) {
        ThumbCache.Remove(i);
        LoadList.Remove(i);
        LoadList.Insert(0, i);
        LoadEvent.Set();
      }
    }

    /// <summary>
    /// A cache hit returns the stored image, or ErrorImage for a null entry. A miss returns
    /// LoadingImage and, when Trigger is set, moves the index to the front of LoadList. Since
    /// DrawAll walks from i0 to i1 in order, the last visible frame ends up first in the queue.
    /// </summary>
    private Image LoadImage(int i, bool Trigger) {
      Image Img = null ;

      lock (ThumbCache) {
        if (!ThumbCache.TryGetValue(i, out Img)) {
          if (Trigger) {
            LoadList.Remove(i);
            LoadList.Insert(0, i);
            LoadEvent.Set();
          }
          Img = LoadingImage;
        }
      }
      return Img != null ? Img : ErrorImage ;
    }

    public IImageSource Source {
      get => ThumbSource ;
      set {
        // A new source clears the selection, empties cache and queue, and starts at the top of the
        // list.
        SelectedIndex = null ;
        ResetSource(value) ;
        Recalculate(0) ;
        Invalidate();
      }
    }

    public ScrollBar ScrollBar {
      get => CurrentScrollBar ;
      set => SetScrollbar(value);
    }

    /// <summary>
    /// Unhooks the previous bar before hooking the new one, so only one bar drives the offset. A
    /// null bar leaves no scrolling attached.
    /// </summary>
    private void SetScrollbar(ScrollBar b)  {
      if (CurrentScrollBar != null)
        CurrentScrollBar.Scroll -= this.Scroll ;
      CurrentScrollBar = b ;
      if (CurrentScrollBar != null)
        CurrentScrollBar.Scroll += this.Scroll ;
      CalcScrollbar() ;
    }

    private void CalcScrollbar() {
      if (CurrentScrollBar != null) {
        // The bar is enabled only when the content height l exceeds the display height d. Maximum
        // = l - 1 with LargeChange = d makes the highest reachable Value l - d, the same bound
        // Recalculate clamps c to. For l = 423 and d = 300, the bar scrolls from 0 to 123.
        if (CurrentLayout.l > 0 && CurrentLayout.l > CurrentLayout.d) {
          CurrentScrollBar.Minimum = 0 ;
          CurrentScrollBar.Maximum = CurrentLayout.l - 1 ;
          // One arrow click moves by one frame plus its spacing.
          CurrentScrollBar.SmallChange = CurrentLayout.f + CurrentLayout.s ;
          CurrentScrollBar.LargeChange = CurrentLayout.d ; 
          CurrentScrollBar.Value = CurrentLayout.c ;
          CurrentScrollBar.Enabled = true ;
        }
        else
          CurrentScrollBar.Enabled = false ;
      }
    }

    private void Scroll(object sender, ScrollEventArgs e) {
      // The bar's new value is used directly as the pixel offset of the list.
      CurrentLayout.c = e.NewValue ;
      Redraw(true);
    }

    protected override void OnCreateControl() {
      // Resize handling is hooked once the control is created.
      SizeChanged += this.Sized ;
    }

    private void ReleaseBackBuffer() {
      if (BackBuffer != null) {
        BackBuffer.Dispose();
        BackBuffer = null ;
        ControlGraphics.Dispose();
        ControlGraphics = null ;
      }
    }

    /// <summary>
    /// Allocates the buffer on first use, and only when the client area is non-empty and not in
    /// design mode. A false result makes Redraw skip drawing.
    /// </summary>
    private bool CreateBackBuffer() {
      if (BackBuffer == null) {
        if (ClientRectangle.Width > 0) 
          if (ClientRectangle.Height > 0)
            if (!DesignMode) {
              ControlGraphics = CreateGraphics() ;
              BackBuffer = BufferedGraphicsManager.Current.Allocate(ControlGraphics, ClientRectangle);
            }
      }
      return BackBuffer != null ;
    }

    private void Sized(object sender, EventArgs e) {
      // The buffer was allocated for the old client size, so it is freed here and reallocated on
      // the next Redraw. The scroll offset is then clamped again for the new height.
      ReleaseBackBuffer();
      Recalculate(CurrentLayout.c) ;
    }

    public void Stop() {
      if (StopEvent != null) {
        // SkipInvoke is set before Join, so the loader posts no further updates to this thread.
        // Updates are posted without waiting, so the loader never blocks on this thread.
        SkipInvoke = true ;
        StopEvent.Set();
        ReleaseBackBuffer();
        // A loader still busy with a thumbnail is a background thread and is left behind after a
        // second.
        LoaderThread.Join(1000);
        // With StopEvent cleared, a second call, such as the one from Dispose, does nothing.
        StopEvent = null ;
      }
    }

    protected override void Dispose(bool disposing) {
      Stop();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Left empty because DrawAll fills the whole client area itself.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e) {}

    protected override void OnPaint(PaintEventArgs e) {
      DrawAll(e.Graphics, true);
    }

    /// <summary>
    /// The cursor position is read at click time and mapped to a frame index. The click counts only
    /// if it also lies inside that frame's rectangle. SelectionChanging handlers can veto the
    /// change through Cancel before the index is stored and SelectionChanged is raised.
    /// </summary>
    protected override void OnClick(EventArgs e) {
      Point p = PointToClient(Cursor.Position);
      int? idx = CurrentLayout.Find(p.Y);

      if (idx != null && idx.Value < CurrentLayout.n && CurrentLayout[idx.Value].Contains(p)) {
        ThumbSelectionEventArgs tea = new ThumbSelectionEventArgs() ;

        tea.Index = idx ;
        if (SelectionChanging != null) 
          SelectionChanging(this, tea);
        if (!tea.Cancel) {
          SelectedIndex = idx ;
          Redraw(true);
          if (SelectionChanged != null) 
            SelectionChanged(this, tea);
        }
      }
    }

    /// <summary>
    /// Selects without raising SelectionChanging, and raises SelectionChanged even when the index
    /// is unchanged.
    /// </summary>
    public void SetSelection(int Index) {
      SelectedIndex = Index ;
      Redraw(true);
      if (SelectionChanged != null) {
        ThumbSelectionEventArgs tea = new ThumbSelectionEventArgs() ;

        tea.Index = Index ;
        SelectionChanged(this, tea);
      }
    }

    /// <summary>
    /// Draws into the back buffer and copies it straight to the screen, without going through
    /// Invalidate and OnPaint.
    /// </summary>
    internal void Redraw(bool Trigger) {
      if (CreateBackBuffer()) {
        DrawAll(BackBuffer.Graphics, Trigger);
        BackBuffer.Render();
      }
    }

    private void Recalculate(int ScrollPosition) {
      FontFamily ff = Font.FontFamily;
      int lineSpacing = ff.GetEmHeight(Font.Style);
      int descent = ff.GetCellDescent(Font.Style);
      int ascent = ff.GetCellAscent(Font.Style);
      // The label height is the font's ascent plus descent, scaled from design units to Font.Size.
      // If these add up to 1.2 em for a size of 10, fontHeight is 12 and the label row l becomes
      // 13.
      float fontHeight = Font.Size * (ascent + descent) / lineSpacing ;

      FrameLayout FrameLayout = new FrameLayout() ;

      // Inside each frame, m is the padding and x and y offset the image. d separates the image
      // from the label, and w and h are the source's thumb size.
      FrameLayout.m = 6 ;
      FrameLayout.d = 6 ;
      FrameLayout.l = (int) (fontHeight + 1) ;
      FrameLayout.x = 6 ;
      FrameLayout.y = 6 ;

      if (ThumbSource != null) {
        FrameLayout.w = ThumbSource.ThumbSize.Width ;
        FrameLayout.h = ThumbSource.ThumbSize.Height ;
      }

      ScrollLayout l ;

      l.c = ScrollPosition ;
      l.m = FrameMargin ;  
      l.s = FrameSpace ;
      // f and h both take the full frame height. With h = 100 and l = 13, that is 12 + 100 + 6 +
      // 13 + 2 = 133.
      l.f = FrameLayout.Height ;
      l.h = FrameLayout.Height ;
      l.w = FrameLayout.Width ;
      l.d = ClientSize.Height ;
      l.n = ThumbSource != null ? ThumbSource.ThumbCount : 0 ;
      // Total content height is two outer margins, n frames and n - 1 gaps. For n = 3, f = 133, m
      // = 4 and s = 8, it is 8 + 399 + 16 = 423.
      l.l = l.n > 0 ? (2 * l.m + l.f * l.n + (l.n - 1) * l.s) : 0 ;
      // Clamps the offset to the range 0 to l - d. Because Math.Max is applied last, the offset
      // stays 0 when the content is shorter than the display.
      l.c = Math.Max(0, Math.Min(l.c, l.l - l.d)) ;

      CurrentFrameLayout = FrameLayout ;
      CurrentLayout = l ;

      CalcScrollbar() ;
    }
    
    /// <summary>
    /// The 14 equals the 2 * 6 + 2 of FrameLayout.Width, so this is a frame's width for the
    /// configured thumbnail width plus one FrameMargin on each side.
    /// </summary>
    public int LayoutWidth => 14 + 2 * FrameMargin + Program.Config.Thumbnails.Width ;

    private void DrawAll(Graphics g, bool Trigger) {
      g.FillRectangle(SystemBrushes.ControlDark, ClientRectangle);
      g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor ;
      g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None ;
      if (CurrentLayout.n > 0 && Source != null) {
        int i0 = CurrentLayout.i0;
        int i1 = CurrentLayout.i1;
        FrameLayout l = CurrentFrameLayout ;
        StringFormat tf = new StringFormat(StringFormat.GenericTypographic) ;

        tf.Alignment = StringAlignment.Center ;

        for (int i = i0; i <= i1; ++i) {
          Brush fg, bg ;
          if (SelectedIndex != null && i == SelectedIndex.Value) {
            fg = SystemBrushes.HighlightText ;
            bg = SystemBrushes.Highlight ;
          }
          else {
            fg = SystemBrushes.WindowText ;
            bg = SystemBrushes.Window ;
          }

          Image Img = LoadImage(i, Trigger);

          Rectangle r = CurrentLayout[i] ;
          // DrawRectangle covers one pixel beyond the given size, hence Width - 1 and Height - 1.
          // The inflated fill then stays inside that border.
          g.DrawRectangle(SystemPens.WindowText, r.X, r.Y, r.Width - 1, r.Height - 1) ;
          r.Inflate(-1, -1) ;
          g.FillRectangle(bg, r.X, r.Y, r.Width, r.Height) ;
          Point p = new Point(r.Left + l.x, r.Top + l.y);
          // The label box sits below the image area, offset by the thumb height plus the gap d. It
          // is as wide as the thumb and l pixels high.
          Rectangle t = new Rectangle(r.Left + l.x, r.Top + l.y + l.d + l.h, l.w, l.l) ;

          if (Img != null) {
            // Images smaller than the thumb box are centered in it. For w = 160 and a
            // 120-pixel-wide image, p.X grows by 20.
            if (Img.Width < l.w)
              p.X += (l.w - Img.Width) / 2 ;
            if (Img.Height < l.h)
              p.Y += (l.h - Img.Height) / 2 ;

            Rectangle r2 = new Rectangle(p, new Size(Img.Width, Img.Height));
            // Starting one pixel up and left, with the size increased by 1, the outline covers p -
            // 1 to p + width and so lies just around the image.
            Rectangle r3 = new Rectangle(new Point(p.X - 1, p.Y - 1), new Size(Img.Width + 1, Img.Height + 1));

            g.DrawRectangle(SystemPens.WindowText, r3);
            g.DrawImage(Img, r2, new Rectangle(0, 0, Img.Width, Img.Height), GraphicsUnit.Pixel);
          }
          g.DrawString(Source.GetThumbLabel(i), Font, fg, t, tf) ;
        }
      }
    }

    private struct ScrollLayout {
      /// <summary>
      /// i0 is the first frame whose bottom edge m + i*(f+s) + f lies below the offset c. Integer
      /// division truncates toward zero, so a negative numerator near the top gives 0. With c = 0,
      /// m = 4, f = 133 and s = 8: -132 / 141 = 0.
      /// </summary>
      public int i0 => Math.Min((c - m - f + 1) / (f + s), n - 1) ;
      /// <summary>
      /// i1 is the last frame whose top lies above c + d. With d = 300 in the example above, 295 /
      /// 141 = 2. Both i0 and i1 are capped at n - 1.
      /// </summary>
      public int i1 => Math.Min((c + d - m - 1) / (f + s), n - 1) ;
      /// <summary>
      /// Frame rectangle in client coordinates: the content position minus the scroll offset c.
      /// </summary>
      public Rectangle this[int i] => new Rectangle(m, m + i * (f + s) - c, w, h);
      public int? Find(int p) {
        int? idx = null; 
        // Candidate index from the click position converted to content coordinates.
        int i = (p + c - m) / (f + s) ;
        if (m + i * (f + s) + f > p)
          idx = i;
        return idx;
      }
      public int m ;  // margin
      public int s ;  // space between frames
      public int c ;  // current position;
      public int d ;  // display height;
      public int l ;  // list scroll limit;
      public int f ;  // frame height;
      public int n ;  // number of images;
      public int w ;  // frame width
      public int h ;  // frame height
    }

    /// <summary>
    /// Fixed inner layout of one frame. Height and Width include the padding m on both sides plus
    /// two pixels for the border.
    /// </summary>
    private struct FrameLayout {
      public int m ;
      public int d ;
      public int l ;
      public int w ;
      public int h ;
      public int x ;
      public int y ;
      public int Height => 2 * m + h + d + l + 2 ;
      public int Width => 2 * m + w + 2 ;
    }
  }

  /// <summary>
  /// Index is the requested selection; setting Cancel in a SelectionChanging handler stops the
  /// change.
  /// </summary>
  internal class ThumbSelectionEventArgs {
    public int? Index = null ;
    public bool Cancel = false ;
  }

}
