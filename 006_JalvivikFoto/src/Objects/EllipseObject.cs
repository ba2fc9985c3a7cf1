/*
 * Represents an ellipse by four control points on the unit circle, which the object's
 * transformation stretches and positions. Draw passes the transformed points to a closed cardinal
 * curve. Contains tests a point against the exact unit disk in object space.
 */
using Jalvivik.Foto.Model;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Jalvivik.Foto.Objects
{
    public class EllipseObject : GraphicsObject
    {
        private Movable[] v;

        public EllipseObject()
        {
            v = new Movable[4];
            for (int i = 0; i < v.Length; i++)
            {
                // i runs from 0 to 3, so w steps by a quarter turn, giving (1,0), about (0,1),
                // (-1,0) and about (0,-1). Cos and sin of odd quarter turns are not exactly zero
                // in floating point.
                double w = 2.0f * Math.PI * i / v.Length;
                double cx = Math.Cos(w);
                double cy = Math.Sin(w);
                v[i] = new Movable((float)cx, (float)cy);
            }            
        }

        /// <summary>
        /// Indices 0 and 2 are the right and left points, scaled horizontally about the origin; 1
        /// and 3 are the top and bottom points, scaled vertically.
        /// </summary>
        public override List<Modifier> GetModifiers()
        {
            Movable c = new Movable(0, 0);
            return new List<Modifier>
            {
                new Scaler(this, v[0], c, ScaleMode.Horz),
                new Scaler(this, v[2], c, ScaleMode.Horz),
                new Scaler(this, v[1], c, ScaleMode.Vert),
                new Scaler(this, v[3], c, ScaleMode.Vert),
            };
        }

        public override Modifier DefaultModifier
        {
            get
            {
                return new Scaler(this, new Movable(-1, -1), new Movable(1, 1), ScaleMode.Both);
            }
        }

        public override void Draw(System.Drawing.Graphics g)
        {
            PointF[] P = new PointF[v.Length];
            for (int i = 0; i < P.Length; i++)
            {
                P[i] = Transformation * v[i];
            }
            // Each color is optional: a null BackColor skips the fill and a null ForeColor skips
            // the outline.
            if (BackColor != null)
            {
                g.FillClosedCurve(new SolidBrush(BackColor.Value), P, FillMode.Alternate, 0.8f);
            }
            if (ForeColor != null)
            {
                g.DrawClosedCurve(new Pen(ForeColor.Value, Linewidth), P, 0.8f, FillMode.Alternate);
            }
        }

        public override bool Contains(PointF p)
        {
            PointF P = Transformation.Inverse() * p;
            return (P.X * P.X + P.Y * P.Y) < 1.0f;
        }
    }
}
