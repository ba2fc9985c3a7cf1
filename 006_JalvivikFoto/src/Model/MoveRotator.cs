/*
 * A bitmap handle that rotates the object about a reference point and, in the same drag, shifts a
 * set of vertices. Both trackers are started from the same press point.
 */
using System.Drawing;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Properties;

namespace Jalvivik.Foto.Model
{
  public class MoveRotator : ImageModifier
  {
    private RotTracker Tracker1;
    private MoveTracker Tracker2;
    private Transformation Trans;
    private static Bitmap StaticImage;
    static MoveRotator()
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
    public MoveRotator(GraphicsObject Object,Movable Location,Movable Reference,Movable[] Vertices,MoveMode MoveMode) : base(Object,Location)
    {
      Tracker1=new RotTracker(Reference);
      Tracker2=new MoveTracker(Vertices,MoveMode);
    }

    public override void BeginMove(PointF p)
    {
      // This transformation is saved once per drag. Every Move rebuilds the rotation from it, so
      // rotation steps don't pile up.
      Trans=Object.Transformation;
      Tracker1.Init(p,Trans);
      Tracker2.Init(p,Trans);
    }
    public override void Move(PointF p)
    {
      // The vertices move first, using the transformation from before this step. Only then is the
      // new transformation set from the saved one.
      Tracker2.Move(p,Object.Transformation);
      Object.Transformation=Tracker1.Transform(p,Trans)*Trans;
    }
  }
}
