namespace Jalvivik.Foto.Model
{
  /// <summary>
  /// Axes a vertex move is limited to.
  /// </summary>
  public enum MoveMode { Both, Horz, Vert }

  /// <summary>
  /// Axes a scale acts on; Norm scales both evenly by the distance ratio.
  /// </summary>
  public enum ScaleMode { Both, Horz, Vert, Norm }
}
