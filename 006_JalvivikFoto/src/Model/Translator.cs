/*
 * A drag handler with no drawn handle. It translates the object by the drag offset, always
 * measured from the press point and the transformation saved at that moment.
 */
using System.Drawing;
using Jalvivik.Foto.Objects;

namespace Jalvivik.Foto.Model
{
  public class Translator : MoveHandler
  {
    private Transformation Transformation;
    private GraphicsObject Object;
    private PointF Origin;
    public Translator(GraphicsObject Object)
    {
      this.Object=Object;
    }

    public override void  BeginMove(PointF p)
    {
      Origin=p;
      Transformation=Object.Transformation;
    }
    public override void  Move(PointF p)
    {
      float dx=p.X-Origin.X;
      float dy=p.Y-Origin.Y;
      Object.Transformation=Transformation.Translation(dx,dy)*Transformation;
    }
  }
}
