/*
 * Combines a ThumbControl with its own vertical scrollbar and forwards the thumbnail source,
 * reload, selection, stop and selection events to it.
 */
using System ;
using System.Windows.Forms ;

namespace Jalvivik.Foto.Controls {
  public class ThumbPanel: Panel {
	  private ThumbControl ThumbControl ;
    private ScrollBar ScrollBar ; 

    public ThumbPanel() {
      ScrollBar = new VScrollBar();
      ScrollBar.Dock = DockStyle.Right ;
      ThumbControl = new ThumbControl() ;
      ThumbControl.Dock = DockStyle.Fill ;
      // The fill control is added before the right-docked bar. WinForms docks in reverse order of
      // addition, so the bar takes its strip first and the thumbnails fill the rest.
      Controls.Add(ThumbControl);
      Controls.Add(ScrollBar);
      ThumbControl.ScrollBar = ScrollBar ;
    }

    internal event ThumbSelectionEventHandler SelectionChanging {
         add => ThumbControl.SelectionChanging += value;
      remove => ThumbControl.SelectionChanging -= value;
    }
    internal event ThumbSelectionEventHandler SelectionChanged {
         add => ThumbControl.SelectionChanged += value;
      remove => ThumbControl.SelectionChanged -= value;
    }

    /// <summary>
    /// Adds the system's vertical scrollbar width to the thumbnail layout width.
    /// </summary>
    public int LayoutWidth => ThumbControl.LayoutWidth + SystemInformation.VerticalScrollBarWidth ;

    public IImageSource Source {
      get => ThumbControl.Source ;
      set => ThumbControl.Source = value ;
    }

    public void Reload(int Index) => ThumbControl.Reload(Index);
    public void SetSelection(int Index) => ThumbControl.SetSelection(Index) ;
    public void Stop() => ThumbControl.Stop();
  }

}
