/*
 * A drag handle drawn as a bitmap. The bitmap is centred on the handle location after the object
 * transformation and the image mapper are applied, and its hit area is the same bitmap rectangle.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Utils;
using Point=System.Drawing.Point;

namespace Jalvivik.Foto.Model
{
  public abstract class ImageModifier : Modifier
  {
    protected  abstract Bitmap Image{get;}
    private int Width;
    private int Height;
    public ImageModifier(GraphicsObject Object,Movable Location) : base(Object,Location)
    {
      // The size is read once, under a lock on the bitmap. The shown subclasses share that bitmap
      // through a static field.
      lock(Image)
      {
        Width=Image.Width;Height=Image.Height;
      }
    }

    public override void Draw(Graphics g, Transformation t, ImageMapper m)
    {
      PointF p=m.Map(t*Location);
      // E.g. a 16x16 bitmap mapped to (100,50) is drawn with its top-left corner at (92,42).
      Point p1=new Point((int)p.X-Width/2,(int)p.Y-Height/2);
      lock(Image)
      {
        g.DrawImageUnscaled(Image,p1);
      }
    }

    public override bool IsHit(Point Mouse, Transformation t, ImageMapper m)
    {
      PointF p=m.Map(t*Location);
      Point p1=new Point((int)p.X-Width/2,(int)p.Y-Height/2);
      Rectangle r=new Rectangle(p1.X,p1.Y,Width,Height);
      return r.Contains(Mouse);
    }
  }
}
