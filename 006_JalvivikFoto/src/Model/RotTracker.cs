/*
 * Turns a drag around a reference point into a rotation about that point's transformed position.
 * The angle comes from the start vector and the current vector.
 */
using System;
using System.Drawing;
using Jalvivik.Foto.Objects;

namespace Jalvivik.Foto.Model
{
  public class RotTracker
  {
    private Movable Reference;
    private float dx,dy;
    private PointF r;

    public RotTracker(Movable Reference)
    {
      this.Reference=Reference;
    }

    public void Init(PointF p,Transformation t)
    {
      r=t*(PointF)Reference;
      dx=p.X-r.X;
      dy=p.Y-r.Y;
    }
    public Transformation Transform(PointF p,Transformation t)
    {
      float x=p.X-r.X;
      float y=p.Y-r.Y;
      // n is zero when either the press point or the current point lies on the reference. The
      // float divisions then give NaN or infinity.
      float n=(float)(Math.Sqrt(x*x+y*y)*Math.Sqrt(dx*dx+dy*dy));
      float cos=(dx*y-dy*x)/n;
      float sin=(dx*x+dy*y)/n;
      // The rotation is conjugated by a translation to the reference, so the reference stays
      // fixed.
      Transformation T=Transformation.Translation(t*(PointF)Reference);
      return T*Transformation.Rotation(sin,cos)*T.Inverse();
    }
  }
}
