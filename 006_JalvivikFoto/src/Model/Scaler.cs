/*
 * A bitmap handle that scales the object about a reference point, in the chosen ScaleMode.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Properties;

namespace Jalvivik.Foto.Model
{
  public class Scaler : ImageModifier
  {
    private ScaleTracker Tracker;
    private Transformation Trans;
    private static Bitmap StaticImage;
    static Scaler()
    {
      StaticImage=Resources.ScaleBitmap;
    }

    protected override Bitmap Image
    {
      get
      {
        return StaticImage;
      }
    }
    public Scaler(GraphicsObject Object,Movable Location,Movable Reference,ScaleMode Mode) : base(Object,Location)
    {
      Tracker=new ScaleTracker(Reference,Mode);
    }

    public override void BeginMove(PointF p)
    {
      Trans=Object.Transformation;
      Tracker.Init(p,Trans);
    }

    public override void Move(PointF p)
    {
      // The scale is in object coordinates, so it goes on the right of the transformation saved at
      // BeginMove. Each step starts again from that saved transformation.
      Object.Transformation=Trans*Tracker.Transform(p,Trans);
    }
  }
}
