/*
 * A bitmap handle that rotates the object and scales it uniformly, both about one reference point,
 * in a single drag.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Properties;

namespace Jalvivik.Foto.Model
{
  public class ScaleRotator : ImageModifier
  {
    private RotTracker Tracker1;
    private ScaleTracker Tracker2;
    private Transformation Trans;
    private static Bitmap StaticImage;
    static ScaleRotator()
    {
      StaticImage=Resources.RotateBitmap;
    }

    protected override Bitmap Image
    {
      get
      {
        return StaticImage;
      }
    }
    public ScaleRotator(GraphicsObject Object,Movable Location,Movable Reference) : base(Object,Location)
    {
      Tracker1=new RotTracker(Reference);
      Tracker2=new ScaleTracker(Reference,ScaleMode.Norm);
    }

    public override void BeginMove(PointF p)
    {
      Trans=Object.Transformation;
      Tracker1.Init(p,Trans);
      Tracker2.Init(p,Trans);
    }
    public override void Move(PointF p)
    {
      Transformation A=Tracker1.Transform(p,Trans);
      Transformation B=Tracker2.Transform(p,Trans);
      // The rotation is built in transformed coordinates and goes on the left of the saved
      // transformation. The scale is built in object coordinates and goes on the right.
      Object.Transformation=A*Trans*B;
    }
  }
}
