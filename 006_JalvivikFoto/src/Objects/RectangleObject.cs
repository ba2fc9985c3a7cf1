/*
 * Builds a 2x2 square centred on the origin as a Polygon and replaces the per-vertex handles with
 * four corner Scalers and four Rotators; its size and orientation come from Transformation.
 */
using Jalvivik.Foto.Model;
using System.Collections.Generic;

namespace Jalvivik.Foto.Objects
{
    public class RectangleObject : Polygon
    {
        private Movable[] Rots;

        public RectangleObject():base()
        {
            Add(-1,1);
            Add(-1,-1);
            Add(1,-1);
            Add(1,1);
            // Rots holds the edge midpoints. They are not vertices, so drawing and hit testing
            // ignore them; each serves only as a Rotator handle paired with the opposite midpoint.
            Rots = new Movable[4];
            Rots[0] = new Movable(0,-1);
            Rots[1] = new Movable(1, 0);
            Rots[2] = new Movable(0,1);
            Rots[3] = new Movable(-1,0);
        }

        public override Modifier DefaultModifier
        {
            get { return new Model.Scaler(this, Vertices[2], Vertices[0], Model.ScaleMode.Both); }
        }

        // Scaler und Rotator

        public override List<Model.Modifier> GetModifiers()
        {
            return new List<Model.Modifier>
            {
                new Scaler(this, Vertices[0], Vertices[2], Model.ScaleMode.Both),
                new Scaler(this, Vertices[1], Vertices[3], Model.ScaleMode.Both),
                new Scaler(this, Vertices[2], Vertices[0], Model.ScaleMode.Both),
                new Scaler(this, Vertices[3], Vertices[1], Model.ScaleMode.Both),
                new Model.Rotator(this, Rots[0], Rots[2]),
                new Model.Rotator(this, Rots[1], Rots[3]),
                new Model.Rotator(this, Rots[2], Rots[0]),
                new Model.Rotator(this, Rots[3], Rots[1])
            };
        }

        
    }
}
