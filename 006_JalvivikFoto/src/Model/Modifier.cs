/*
 * Base class for the handles a GraphicsObject offers. Each handle keeps its object and a location,
 * and maps that location to the screen through the transformation and the mapper. By default it
 * draws a small grab handle and shows an arrow cursor.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Model
{
  public abstract class Modifier : MoveHandler
  {
    public GraphicsObject Object{get;private set;}
    public Movable Location {get;private set;}
    protected Modifier(GraphicsObject Object,Movable Location)
    {
      this.Object=Object;
      this.Location=Location;
    }
    public virtual void Draw(Graphics g,Transformation t,ImageMapper m)
    {
      PointF p2=m.Map(t*Location);
      Rectangle r=new Rectangle((int)p2.X-2,(int)p2.Y-2,5,5);
      ControlPaint.DrawGrabHandle(g,r,true,true);
    }
    public virtual bool IsHit(Point Mouse,Transformation t,ImageMapper m)
    {
      PointF p=m.Map(t*Location);
      Rectangle r=new Rectangle((int)p.X-2,(int)p.Y-2,5,5);
      // Inflate grows the 5x5 square to 11x11. A centre of (10,10) gives (5,5)-(15,15), so the hit
      // area is wider than the drawn handle.
      r.Inflate(3,3);
      return r.Contains(Mouse);
    }

    public virtual Cursor Cursor
    {
      get
      {
        return Cursors.Arrow;
      }
    }
  }

}
