/*
 * Drag contract: BeginMove receives the start point, then Move receives each later point.
 */
using System.Drawing;

namespace Jalvivik.Foto.Model
{
  public abstract class MoveHandler
  {
    protected MoveHandler()
    {
    }
    public abstract void BeginMove(PointF p);
    public abstract void Move(PointF p);
  }
}
