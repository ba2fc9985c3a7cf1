/*
 * A hand-cursor bitmap handle that translates the whole object by the drag offset.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Properties;

namespace Jalvivik.Foto.Model
{
  public class ObjectMover : ImageModifier
  {
    private PointF Origin;
    private Transformation Transformation;
    private static Bitmap StaticImage;
    static ObjectMover()
    {
      StaticImage=Resources.MoveBitmap;
    }

    public override Cursor Cursor
    {
      get
      {
        return Cursors.Hand;
      }
    }

    protected override Bitmap Image
    {
      get
      {
        return StaticImage;
      }
    }
    public ObjectMover(GraphicsObject Object,Movable Location) : base(Object,Location)
    {
    }

    public override void BeginMove(PointF p)
    {
      Origin=p;
      // Every Move rebuilds the translation from this saved transformation, so the offset is
      // always measured from the press.
      Transformation=Object.Transformation;
    }

    public override void Move(PointF p)
    {
      // E.g. Origin (10,10) and p (14,7) give a translation of (4,-3).
      float dx=p.X-Origin.X;
      float dy=p.Y-Origin.Y;
      Object.Transformation=Transformation.Translation(dx,dy)*Transformation;
    }
  }
}
