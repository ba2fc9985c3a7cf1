/*
 * A bitmap handle that drags a set of vertices, optionally along one axis, and leaves the object's
 * transformation unchanged.
 */
using System.Drawing;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Properties;

namespace Jalvivik.Foto.Model
{
  public class VertexMover : ImageModifier
  {
    private MoveTracker Tracker;
    private static Bitmap StaticImage;
    static VertexMover()
    {
      StaticImage=Resources.PointMover;
    }

    protected override Bitmap Image
    {
      get
      {
        return StaticImage;
      }
    }
    public VertexMover(GraphicsObject Object,Movable Location,Movable[] Vertices,MoveMode Mode) : base(Object,Location)
    {
      Tracker=new MoveTracker(Vertices,Mode);
    }

    public override void BeginMove(PointF p)
    {
      // The current transformation is passed rather than a saved copy, because this handle never
      // changes it.
      Tracker.Init(p,Object.Transformation);
    }
    public override void Move(PointF p)
    {
      Tracker.Move(p,Object.Transformation);
    }
  }
}
