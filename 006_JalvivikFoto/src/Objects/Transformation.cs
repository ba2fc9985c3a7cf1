/*
 * Represents 2D affine maps as a 3x3 matrix in row-vector form: a point (x,y,1) multiplies from
 * the left, so the third row holds the translation. Maps are combined with *, applied to points
 * with *, inverted via the adjugate over the determinant, and converted to a GDI+ Matrix with the
 * same element order.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
namespace Jalvivik.Foto.Objects
{
    // Lineare mit affine Transformationen
    // kann in den Matrix-Typ umgewandelt werden

    public class Transformation
    {
        private	float[,] m;

        // setzt sie auf I
        public Transformation()
        {
            m = new float[3,3];
            m[0,0] = 1;
            m[1,1] = 1;
            m[2,2] = 1;
        }

        // mit den angegebenen Werten
        public Transformation(float m11, float m12,
            float m21, float m22, float dx, float dy)
        {
            m = new float[3,3];
            m[0,0] = m11; m[0,1] = m12; m[1,0] = m21; m[1,1] = m22; m[2,0] = dx; m[2,1] = dy; m[2,2] = 1;
        }
        // Determinante
        public float Det
        {
            get {
                // Full 3x3 cofactor expansion. The matrices built here always keep the third
                // column at (0,0,1), so it reduces to m11·m22 − m21·m12.
                float d = m[0,0]*m[1,1]*m[2,2] - m[2,0]*m[1,1]*m[0,2]
                    + m[0,1]*m[1,2]*m[2,0] - m[2,1]*m[1,2]*m[0,0]
                    + m[0,2]*m[1,0]*m[2,1] - m[2,2]*m[1,0]*m[0,1];
                return d;
            }
        }
        // inverse Transformation
        public Transformation Inverse()
        {
            Transformation t = new Transformation();
            float d = Det;
            // Each entry is a cofactor of the transposed matrix divided by Det, giving adjugate
            // over determinant.
            t.m[0,0] = (m[1,1]*m[2,2] - m[2,1]*m[1,2]) / d;
		    t.m[1,0] = (m[2,0]*m[1,2] - m[1,0]*m[2,2]) / d;
		    t.m[2,0] = (m[1,0]*m[2,1] - m[2,0]*m[1,1]) / d;
		    t.m[0,1] = (m[2,1]*m[0,2] - m[0,1]*m[2,2]) / d;
		    t.m[1,1] = (m[0,0]*m[2,2] - m[2,0]*m[0,2]) / d;
		    t.m[2,1] = (m[2,0]*m[0,1] - m[0,0]*m[2,1]) / d;
		    t.m[0,2] = (m[0,1]*m[1,2] - m[1,1]*m[0,2]) / d;
		    t.m[1,2] = (m[1,0]*m[0,2] - m[1,2]*m[0,0]) / d;
		    t.m[2,2] = (m[0,0]*m[1,1] - m[1,0]*m[0,1]) / d;
            return t;
        }
        // Multiplikation
        public static Transformation operator *(Transformation b, Transformation a)
        {
            // Computes the matrix product a·b; in row-vector form, b * a applies a first and then
            // b, so (b * a) * P equals b * (a * P).
            Transformation p = new Transformation();
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    p.m[i,j] = 0;
                    for (int k = 0; k < 3; k++)
                    {
                        p.m[i,j] += a.m[i,k] * b.m[k,j];
                    }
                }
            }
            return p;
        }

        // Transformation eines Punktes
        private PointF Apply(float x, float y)
        {
            // x' = m11·x + m21·y + dx and y' = m12·x + m22·y + dy; for example, Translation(5,2)
            // maps (1,1) to (6,3).
            float cw = m[0,0] * x + m[1,0] * y + m[2,0];
            float ch = m[0,1] * x + m[1,1] * y + m[2,1];
            return new PointF(cw, ch);
        }

        // Operator für (lineare bzw) affine Transformationen bzw die Schreibweise P'=T(P)
        public static PointF operator *(Transformation t, PointF p)
        {
            return t.Apply(p.X, p.Y);
        }

        // liefert die Verschiebungs-Transformation
        public static Transformation Translation(float dx, float dy)
        {
            return new Transformation(1,0,0,1,dx,dy);
        }
        // liefert die VerschiebungsTransformation
        public static Transformation Translation(PointF p)
        {
            return new Transformation(1, 0, 0, 1, p.X, p.Y);
        }

        // liefert die Rotations-Transformation
        public static Transformation Rotation(float ca, float sa)
        {
            // ca and sa are used as given for the cosine and sine of the angle; ca=0, sa=1 turns
            // (1,0) into (0,1).
            return new Transformation(ca,sa,-sa,ca,0,0);
        }
        // Umwandlung in den Matrix-Typ
        public static implicit operator Matrix(Transformation t)
        {
            // GDI+ Matrix takes (m11, m12, m21, m22, dx, dy) in the same row-vector convention, so
            // points map the same way there.
            return new Matrix(t.m[0,0], t.m[0,1], t.m[1,0], t.m[1,1], t.m[2,0], t.m[2,1]);
        }
    }
}
