/*
 * Moves a set of vertices by the drag offset, measured in object coordinates and optionally
 * limited to one axis. Init must run before Move, because it records the start point and the
 * vertex positions.
 */
using System.Drawing;
using Jalvivik.Foto.Objects;

namespace Jalvivik.Foto.Model
{
  public class MoveTracker
  {
    private PointF[] Old;
    private Movable[] Vertices;
    private PointF Origin;
    private MoveMode Mode;
    public MoveTracker(Movable[] Vertices,MoveMode Mode)
    {
      this.Vertices=Vertices;
      this.Mode=Mode;
    }

    public void Init(PointF p,Transformation t)
    {
      Origin=t.Inverse()*p;
      Old=new PointF[Vertices.Length];
      for(int j=0;j<Vertices.Length;j++)
      {
        Old[j]=Vertices[j].Location;
      }
    }
    public void Move(PointF p,Transformation t)
    {
      p=t.Inverse()*p;
      SizeF diff;
      // E.g. Origin (2,3) and p (5,7) give (3,0) for Horz, (0,4) for Vert and (3,4) for any other
      // mode.
      switch(Mode)
      {
        case MoveMode.Horz:
          diff=new SizeF(p.X-Origin.X,0);
          break;
        case MoveMode.Vert:
          diff=new SizeF(0,p.Y-Origin.Y);
          break;
        default:
          diff=new SizeF(p.X-Origin.X,p.Y-Origin.Y);
          break;
      }
      for(int j=0;j<Vertices.Length;j++)
      {
        // The offset is added to the saved starting positions, so repeated Move calls don't
        // accumulate.
        Vertices[j].Location=Old[j]+diff;
      }
    }
  }
}
