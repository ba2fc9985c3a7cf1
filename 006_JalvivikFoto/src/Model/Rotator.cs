/*
 * A bitmap handle that rotates the object about a reference point while it is dragged.
 */
using System;
using System.Drawing;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Properties;

namespace Jalvivik.Foto.Model
{
  public class Rotator : ImageModifier
  {
    private RotTracker Tracker;
    private Transformation Trans;
    private static Bitmap StaticImage;
    static Rotator()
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
    public Rotator(GraphicsObject Object,Movable Location,Movable Reference) : base(Object,Location)
    {
      Tracker=new RotTracker(Reference);
    }

    public override void BeginMove(PointF p)
    {
      Trans=Object.Transformation;
      Tracker.Init(p,Trans);
    }
    public override void Move(PointF p)
    {
      // The rotation is composed with the transformation saved at BeginMove. Each step therefore
      // replaces the previous one instead of adding to it.
      Object.Transformation=Tracker.Transform(p,Trans)*Trans;
    }
  }
}
