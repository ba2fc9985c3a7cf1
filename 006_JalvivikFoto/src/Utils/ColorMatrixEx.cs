using System;
using System.Drawing.Imaging;

namespace Jalvivik.Foto.Utils
{
	/// <summary>
	/// A 5x5 colour matrix built up step by step; each step acts on the colour after the steps
	/// before it (row vectors, as ColorMatrix takes them).
	/// </summary>
	public class ColorMatrixEx
	{
		private float[][] M = Identity();

		private static float[][] Identity()
		{
			float[][] m = new float[5][];
			for (int i = 0; i < 5; i++)
			{
				m[i] = new float[5];
				m[i][i] = 1.0f;
			}
			return m;
		}

		private void Apply(float[][] op)
		{
			float[][] r = new float[5][];
			for (int i = 0; i < 5; i++)
			{
				r[i] = new float[5];
				for (int j = 0; j < 5; j++)
					for (int k = 0; k < 5; k++)
						r[i][j] += M[i][k] * op[k][j];
			}
			M = r;
		}

		/// <summary>
		/// Multiplies red, green and blue by f.
		/// </summary>
		public void Scale(float f)
		{
			float[][] op = Identity();
			op[0][0] = op[1][1] = op[2][2] = f;
			Apply(op);
		}

		/// <summary>
		/// Adds t to red, green and blue.
		/// </summary>
		public void Translate(float t)
		{
			float[][] op = Identity();
			op[4][0] = op[4][1] = op[4][2] = t;
			Apply(op);
		}

		/// <summary>
		/// Turns the hue by the angle in degrees about the grey axis.
		/// </summary>
		public void RotateHue(float degrees)
		{
			double a = degrees * Math.PI / 180.0;
			float c = (float)Math.Cos(a), s = (float)(Math.Sin(a) / Math.Sqrt(3.0));
			float t = (1.0f - c) / 3.0f;
			float[][] op = Identity();
			for (int i = 0; i < 3; i++)
			{
				op[i][i] = c + t;
				op[i][(i + 1) % 3] = t + s;
				op[i][(i + 2) % 3] = t - s;
			}
			Apply(op);
		}

		/// <summary>
		/// Saturation s: 0 gives grey, 1 keeps the colour, above 1 strengthens it.
		/// </summary>
		public void Saturate(float s)
		{
			float[] lum = { 0.299f, 0.587f, 0.114f };
			float[][] op = Identity();
			for (int i = 0; i < 3; i++)
				for (int j = 0; j < 3; j++)
					op[i][j] = (1.0f - s) * lum[i] + (i == j ? s : 0.0f);
			Apply(op);
		}

		public static implicit operator ColorMatrix(ColorMatrixEx m)
		{
			return new ColorMatrix(m.M);
		}
	}
}
