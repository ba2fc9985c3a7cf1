/*
 * Defines a block arrow as a seven-point outline in unit coordinates. The shaft runs from x=-1 to
 * 0 with half-height 0.2, and the head runs from x=0 to the tip at (1,0) with half-height 0.5. Two
 * extra handle points, Center at the head's base and Back at the tail, are passed to the modifiers
 * along with the outline vertices.
 */
using Jalvivik.Foto.Model;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace Jalvivik.Foto.Objects
{    
    public class BigArrow : Polygon
    {        
        private Movable Center;
        private Movable Back;

        public BigArrow()
        {
            this.Add(-1.0f, -0.2f);
            this.Add(0.0f, -0.2f);
            this.Add(0.0f, -0.5f);
            this.Add(1.0f, 0.0f);
            this.Add(0.0f, 0.5f);
            this.Add(0.0f, 0.2f);
            this.Add(-1.0f, 0.2f);

            Center = new Movable(0.0f, 0.0f);
            Back = new Movable(-1.0f, 0.0f);
        }

        public override Modifier DefaultModifier
        {
            get
            {
                return new ScaleRotator(this, Back, Vertices[3]);
            }
        }

        /// <summary>
        /// Index 3 is the tip, 2 and 4 are the head's outer corners, 1 and 5 are where the head
        /// meets the shaft, and 0 and 6 are the tail corners. A, B and C group the points each
        /// mover is given; C leaves out the tip.
        /// </summary>
        public override List<Modifier> GetModifiers()
        {
            Movable[] A = new Movable[] { Center, Vertices[1], Vertices[2], Vertices[3], Vertices[4], Vertices[5] };
            Movable[] B = new Movable[] { Back, Vertices[0], Vertices[6] };
            Movable[] C = new Movable[] { Center, Vertices[1], Vertices[2], Vertices[4], Vertices[5] };
            return new List<Modifier>()
            {
                new Scaler(this, Vertices[2], Center, ScaleMode.Vert),
                new Scaler(this, Vertices[4], Center, ScaleMode.Vert),
                new MoveRotator(this, Vertices[3], Back, A, MoveMode.Horz),
                new MoveRotator(this, Back, Vertices[3], B, MoveMode.Horz),
                new VertexMover(this, Center, C, MoveMode.Horz),
            };
        }
    }
}
