/*
 * Fits a parabola y = a·x² + b·x + c through three points by Cramer's rule and evaluates it. The
 * coefficients are public fields, and Map evaluates whatever they hold.
 */
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Utils
{
    public class Quadratic
    {
        public double a;
        public double b;
        public double c;

        private abstract class MatBase
        {
            public abstract double this[int i, int j] { get; }
        }

        private class Mat : MatBase
        {
            protected double[,] a;

            public Mat(double[,] a)
            {
                this.a = a;
            }

            public override double this[int i, int j]
            {
                get
                {
                    return this.a[i, j];
                }
            }
        }

        /// <summary>
        /// Views the matrix with column j replaced by the right-hand side, without copying, as
        /// Cramer's rule needs.
        /// </summary>
        private class MatEx : MatBase
        {
            private double[,] a;

            private double[] b;

            private int j;

            public MatEx(double[,] a, double[] b, int j)
            {
                this.a = a;
                this.b = b;
                this.j = j;
            }

            public override double this[int i, int j]
            {
                get
                {
                    if (this.j == j)
                    {
                        return this.b[i];
                    }
                    return this.a[i, j];
                }
            }
        }

        /// <summary>
        /// Computes a 3×3 determinant by the rule of Sarrus: the three products along down-right
        /// diagonals minus the three along down-left ones.
        /// </summary>
        private static double Det(MatBase a)
        {
            double s = a[0, 0] * a[1, 1] * a[2, 2] + a[0, 1] * a[1, 2] * a[2, 0] + a[0, 2] * a[1, 0] * a[2, 1];
            double s1 = a[0, 2] * a[1, 1] * a[2, 0] + a[1, 2] * a[2, 1] * a[0, 0] + a[2, 2] * a[0, 1] * a[1, 0];
            return s - s1;
        }

        /// <summary>
        /// Each row is [x², x, 1] for one point. Equal x values make the determinant s zero, and
        /// the double divisions then give infinities or NaN rather than throwing. For example,
        /// (0,0), (1,1) and (2,4) give s = −2 and numerators −2, 0 and 0, so a=1, b=0 and c=0.
        /// </summary>
        public void Interpolate(float x0, float y0, float x1, float y1, float x2, float y2)
        {
            double[,] array = new double[3, 3];
            double[] array1 = new double[3];
            // x0 * x0 is computed in float before it is widened to double.
            array[0, 0] = x0 * x0;
            array[0, 1] = (double)x0;
            array[0, 2] = 1;
            array1[0] = y0;
            array[1, 0] = x1 * x1;
            array[1, 1] = (double)x1;
            array[1, 2] = 1;
            array1[1] = y1;
            array[2, 0] = x2 * x2;
            array[2, 1] = (double)x2;
            array[2, 2] = 1;
            array1[2] = y2;
            double s = Det(new Quadratic.Mat(array));
            this.a = Det(new Quadratic.MatEx(array, array1, 0)) / s;
            this.b = Det(new Quadratic.MatEx(array, array1, 1)) / s;
            this.c = Det(new Quadratic.MatEx(array, array1, 2)) / s;
        }

        // Methods
        public double Map(double x) { return (this.a * x * x + this.b * x + this.c); }
        public float Map(float x) { return (float)(this.a * x * x + this.b * x + this.c); }
    }
}
