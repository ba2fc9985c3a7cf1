/*
 * Builds a scale about a reference point from how far the drag has moved compared with its start,
 * all in object coordinates. Init stores the inverse transformation, the reference and the start
 * offset, and Transform reuses them.
 */
using System;
using System.Drawing;
using Jalvivik.Foto.Objects;

namespace Jalvivik.Foto.Model
{
  public class ScaleTracker
  {
    private Movable Reference;
    private float dx,dy;
    private PointF r;
    private Transformation Inverse;
    private ScaleMode Mode;

    public ScaleTracker(Movable Reference,ScaleMode Mode)
    {
      this.Reference=Reference;
      this.Mode=Mode;
    }

    public void Init(PointF p,Transformation t)
    {
      Inverse=t.Inverse();
      p=Inverse*p;
      r=Reference.Location;
      dx=p.X-r.X;
      dy=p.Y-r.Y;
    }
    public static float Norm(float x,float y)
    {
      return (float)Math.Sqrt(x*x+y*y);
    }

    public Transformation Transform(PointF p,Transformation t)
    {
      p=Inverse*p;
      float x=(p.X-r.X)/dx;
      float y=(p.Y-r.Y)/dy;
      // E.g. a start offset of (2,4) and a current offset of (3,2) give x=1.5, y=0.5 and
      // d=√13/√20≈0.81. A zero dx or dy makes x or y infinite or NaN; only Norm avoids both.
      float d=Norm(p.X-r.X,p.Y-r.Y)/Norm(dx,dy);
      Transformation S;
      switch(Mode)
      {
        case ScaleMode.Horz:
          S=new Transformation(x,0,0,1,0,0);
          break;
        case ScaleMode.Vert:
          S=new Transformation(1,0,0,y,0,0);
          break;
        case ScaleMode.Norm:
          S=new Transformation(d,0,0,d,0,0);
          break;
        default:
          S=new Transformation(x,0,0,y,0,0);
          break;
      }      
      // Conjugating by the translation to Reference keeps that point fixed.
      Transformation T=Transformation.Translation(Reference);
      return T*S*T.Inverse();
    }
  }
}
