/*
 * Warning triangles with side 1 and rounded corners: a red border, a white inner triangle and an
 * optional black symbol. The base class supplies the outline, the hit test and three uniform-scale
 * handles. Each subclass builds its symbol path once and fits it into the white area. The object
 * transformation places everything.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalvivik.Foto.Model;

namespace Jalvivik.Foto.Objects
{
  public class WarnungLeer : GraphicsObject
  {
    /// <summary>
    /// d is how far each outer corner is cut back along its edges. d2 is how far the white triangle
    /// is inset from the outer edges.
    /// </summary>
    private float d=0.1F;
    private float d2=0.08F;
    /// <summary>
    /// h = √3/2, the height of a triangle with side 1.
    /// </summary>
    private static float h,w3;
    private GraphicsPath OutLine;
    static WarnungLeer()
    {
      w3=(float)System.Math.Sqrt(3.0);
      h=w3/2.0F;
    }

    public WarnungLeer() : base()
    {
      // In System.Drawing Matrix order this negates y. The outline below has its base on y=0 and
      // its apex near y=h.
      Transformation=new Transformation(1,0,0,-1,0,0);
      OutLine=new GraphicsPath();
      // Each corner becomes a Bezier running from the point d before the corner to the point d
      // after it, with control points d/2 from the corner. The corner at (0,0) runs from
      // (0.05,0.0866) to (0.1,0).
      OutLine.AddBezier(d/2,d*h,d/4,d/2*h,d/2,0,d,0);
      OutLine.AddLine(new PointF(d,0),new PointF(1-d,0));
      OutLine.AddBezier(1-d,0,1-d/2,0,1-d/4,d/2*h,1-d/2,d*h);
      OutLine.AddLine(1-d/2,d*h,(1+d)/2,(1-d)*h);
      OutLine.AddBezier((1+d)/2,(1-d)*h,(2+d)/4,(2-d)/2*h,(2-d)/4,(2-d)/2*h,(1-d)/2,(1-d)*h);
      OutLine.CloseFigure();
    }

    public override System.Collections.Generic.List<Modifier> GetModifiers()
    {
      // Each handle sits at a corner of the white triangle and scales about the midpoint of the
      // opposite outer edge. E.g. the base corner near x=0.86 scales about (0.25,h/2).
      return new System.Collections.Generic.List<Modifier>{
        new Scaler(this,new Movable(1-d2*w3,d2),new Movable(0.25F,h/2),ScaleMode.Norm),
        new Scaler(this,new Movable(0.5F,h-2*d2),new Movable(0.5F,0),ScaleMode.Norm),
        new Scaler(this,new Movable(d2*w3,d2),new Movable(0.75F,h/2),ScaleMode.Norm)
      };
    }

    public override Modifier DefaultModifier
    {
      get
      {
        // Returns a new handle on each call, matching the first handle from GetModifiers.
        return new Scaler(this,new Movable(1-d2*w3,d2),new Movable(0.25F,h/2),ScaleMode.Norm);
      }
    }

    public override bool Contains(PointF p)
    {
      // The outline is cloned because GraphicsPath.Transform changes a path in place. Only the
      // outer outline counts for hits.
      GraphicsPath p1=(GraphicsPath)OutLine.Clone();
      p1.Transform(Transformation);
      return p1.IsVisible(p);
    }

    protected virtual GraphicsPath SymbolPath
    {
      get
      {
        return null;
      }
    }

    #region GraphicsObject Members

    public override void Draw(Graphics g)
    {
      // The inner triangle is added as a second figure. Under the default alternate fill mode it
      // becomes a hole, so only a red border is painted.
      GraphicsPath p1=new GraphicsPath();
      p1.AddBezier(d/2,d*h,d/4,d/2*h,d/2,0,d,0);
      p1.AddLine(d,0,1-d,0);
      p1.AddBezier(1-d,0,1-d/2,0,1-d/4,d/2*h,1-d/2,d*h);
      p1.AddLine(1-d/2,d*h,(1+d)/2,(1-d)*h);
      p1.AddBezier((1+d)/2,(1-d)*h,(2+d)/4,(2-d)/2*h,(2-d)/4,(2-d)/2*h,(1-d)/2,(1-d)*h);
      p1.CloseFigure();

      // The inset is d2·√3 along the base and 2·d2 at the apex. With d2=0.08 the corners are about
      // (0.139,0.08), (0.861,0.08) and (0.5,0.706).
      p1.AddLine(d2*w3,d2,1-d2*w3,d2);
      p1.AddLine(1-d2*w3,d2,0.5F,h-2*d2);
      p1.CloseFigure();

      GraphicsPath p2=new GraphicsPath();
      p2.AddLine(d2*w3,d2,1-d2*w3,d2);
      p2.AddLine(1-d2*w3,d2,0.5F,h-2*d2);
      p2.CloseFigure();

      GraphicsPath p3=SymbolPath;
      if(p3!=null)
      {
        // Added to the white path, the symbol's outer figures are cut out of the white fill, so a
        // translucent black is not laid over white.
        p2.AddPath(p3,false);
      }

      // Save and Restore leave the caller's transform unchanged after the object transformation is
      // multiplied in.
      GraphicsState gstate=g.Save();
      g.MultiplyTransform(Transformation);

      // All three colours take their alpha from BackColor when it is set, and 255 otherwise.
      Color col1=Color.FromArgb(BackColor.HasValue?BackColor.Value.A:255,Color.White);
      Color col2=Color.FromArgb(BackColor.HasValue?BackColor.Value.A:255,Color.Red);
      Color col3=Color.FromArgb(BackColor.HasValue?BackColor.Value.A:255,Color.Black);
      g.FillPath(new SolidBrush(col2),p1);
      g.FillPath(new SolidBrush(col1),p2);
      if(p3!=null)
      {
        g.FillPath(new SolidBrush(col3),p3);
      }
      g.Restore(gstate);
    }
    #endregion
  }

  public class WarnungMotor : WarnungLeer
  {
    /// <summary>
    /// Symbol outline as 33 integer points spanning x 0..23 and y 0..13.
    /// </summary>
    private static PointF[] Motor=new PointF[]{
                                                new PointF(8,0),new PointF(18,0),new PointF(18,4),
                                                new PointF(20,4),new PointF(20,0),new PointF(22,0),
                                                new PointF(23,3),new PointF(23,7),new PointF(22,10),
                                                new PointF(20,10),new PointF(20,6),new PointF(18,6),
                                                new PointF(18,10),new PointF(14,11),new PointF(9,11),
                                                new PointF(9,12),new PointF(13,12),new PointF(13,13),
                                                new PointF(4,13),new PointF(4,12),new PointF(8,12),
                                                new PointF(8,11),new PointF(2,11),new PointF(2,7),
                                                new PointF(1,7),new PointF(1,11),new PointF(0,11),
                                                new PointF(0,2),new PointF(1,2),new PointF(1,6),
                                                new PointF(2,6),new PointF(2,2),new PointF(4,2)
    };

    private GraphicsPath MotorLine;
    public WarnungMotor() : base()
    {
      float scale=2.75F;
      // Scaling by 1/(23·2.75) makes the width 1/2.75≈0.36 of a side. The x shift of 0.5−0.18
      // centres it, and y runs from 0.15 to about 0.36.
      Matrix m=new Matrix(1/(23*scale),0,0,1/(23*scale),0.5F-1/(2*scale),0.15F);
      MotorLine=new GraphicsPath();
      MotorLine.AddPolygon(Motor);
      MotorLine.CloseFigure();
      MotorLine.Transform(m);
    }

    protected override GraphicsPath SymbolPath
    {
      get
      {
        return MotorLine;
      }
    }
  }

  public class WarnungUeberschlag : WarnungLeer
  {
    private GraphicsPath p;

    public WarnungUeberschlag() : base()
    {
      p=new GraphicsPath();
      // a1..a4 are static, so they are filled before any instance constructor runs.
      p.AddPolygon(a1);
      p.CloseFigure();
      // a4 lies inside a1, so alternate filling leaves it open. a2 and a3 lie outside a1, at y
      // −9..−5.5.
      p.AddPolygon(a2);
      p.CloseFigure();
      p.AddPolygon(a3);
      p.CloseFigure();
      p.AddPolygon(a4);
      p.CloseFigure();

      double w=170/180F*System.Math.PI;
      float cos=(float)System.Math.Cos(w);
      float sin=(float)System.Math.Sin(w);
      // Rotates 170° about the origin, which the polygons are centred on. This must happen before
      // the scaling below; otherwise the symbol would swing around the triangle's origin.
      p.Transform(new Matrix(cos,-sin,sin,cos,0,0));

      float scale=3;
      float size=22;
      // a1 is 22 units wide; scaling by 1/66 makes it 1/3 of a side, centred at (0.5,0.275).
      Matrix m=new Matrix(1/(size*scale),0,0,1/(size*scale),0.5F,0.275F);
      p.Transform(m);
    }

    protected override GraphicsPath SymbolPath
    {
      get
      {
        return p;
      }
    }

    private static PointF[] a1=new PointF[]{ new PointF(-10,-5),new PointF(10,-5),
                                             new PointF(11,-4),new PointF(11,1),new PointF(10,2),new PointF(8,8),
                                             new PointF(7,9),new PointF(-7,9),new PointF(-8,8),
                                             new PointF(-10,2),new PointF(-11,1),new PointF(-11,-4)
                                           };
    private static PointF[] a2=new PointF[]{
                                             new PointF(6,-5.5F),
                                             new PointF(6,-8.5F),
                                             new PointF(6.5F,-9),
                                             new PointF(8.5F,-9),
                                             new PointF(9,-8.5F),
                                             new PointF(9,-5.5F)
                                           };
    private static PointF[] a3=new PointF[]{
                                             new PointF(-9,-5.5F),
                                             new PointF(-9,-8.5F),
                                             new PointF(-8.5F,-9),
                                             new PointF(-6.5F,-9),
                                             new PointF(-6,-8.5F),
                                             new PointF(-6,-5.5F)
                                           };
    private static PointF[] a4=new PointF[]{
                                             new PointF(-9,2),
                                             new PointF(9,2),
                                             new PointF(7,8),
                                             new PointF(-7,8)
                                           };
  }

  public class WarnungWasser : WarnungLeer
  {
    private GraphicsPath p;
    private PointF[] a1=new PointF[]{new PointF(-11,0),new PointF(11,0),
                                             new PointF(11,1),new PointF(10,2),new PointF(8,8),
                                             new PointF(7,9),new PointF(-7,9),new PointF(-8,8),
                                             new PointF(-10,2),new PointF(-11,1)};

    public WarnungWasser() : base()
    {
      p=new GraphicsPath();
      // Three bands 3 units apart, each a closed figure. Each band runs four 8-unit wave periods
      // out to x=32, then comes back along a copy 1.5 units further along y.
      for(int j=0;j<3;j++)
      {
        float y=j*3;
        for(int k=0;k<4;k++)
        {
          float x=k*8;
          p.AddBezier(x+0,y+0,x+2,y+0,x+2,y+2,x+4,y+2);
          p.AddBezier(x+4,y+2,x+6,y+2,x+6,y+0,x+8,y+0);
        }
        p.AddLine(32,0,32,1.5F);

        y=j*3+1.5F;
        for(int k=3;k>=0;k--)
        {
          float x=k*8;
          p.AddBezier(x+8,y+0,x+6,y+0,x+6,y+2,x+4,y+2);
          p.AddBezier(x+4,y+2,x+2,y+2,x+2,y+0,x+0,y+0);
        }
        p.CloseFigure();
      }
      float scale=2;
      float size=32;
      // The 32-unit width becomes 0.5 of a side, spanning x 0.25..0.75 from y 0.12.
      Matrix m=new Matrix(1/(size*scale),0,0,1/(size*scale),0.5F-1/(2*scale),0.12F);
      p.Transform(m);


      // A second shape, about 20 units wide. It has an outer figure with two arches on its y=0
      // edge and two figures inside it that alternate filling leaves open. It also has circles
      // centred at the arch centres, (4,0) and (17,0).
      GraphicsPath p1=new GraphicsPath();
      p1.AddLine(0,0,2,0);
      p1.AddBezier(2,0,2,1.2F,2.8F,2,4,2);
      p1.AddBezier(4,2,5.2F,2,6,1.2F,6,0);
      p1.AddBezier(15,0,15,1.2F,15.8F,2,17,2);
      p1.AddBezier(17,2,18.2F,2,19,1.2F,19,0);
      p1.AddLine(20,0,20,2.5F);
      p1.AddLine(15,3,11,6);
      p1.AddLine(3,6,0,3);
      p1.CloseFigure();
      p1.AddLine(2,3,6.5F,3);
      p1.AddLine(6.5F,5.5F,4,5.5F);
      p1.CloseFigure();
      p1.AddLine(7,3,13.5F,3);
      p1.AddLine(10.5F,5.5F,7,5.5F);
      p1.CloseFigure();
      p1.AddEllipse(2.35F,-1.65F,3.3F,3.3F);
      p1.AddEllipse(15.35F,-1.65F,3.3F,3.3F);

      double w=20/180.0*System.Math.PI;
      float cos=(float)System.Math.Cos(w);
      float sin=(float)System.Math.Sin(w);
      // Rotated 20° about its own origin, then scaled by 1/80 and moved to (0.37,0.38), which
      // makes it about 0.25 of a side wide.
      p1.Transform(new Matrix(cos,-sin,sin,cos,0,0));

      scale=1/80F;
      m=new Matrix(scale,0,0,scale,0.37F,0.38F);
      p1.Transform(m);

      // Both shapes go into one symbol path, so Draw fills them together.
      p.AddPath(p1,false);
  }

    protected override GraphicsPath SymbolPath
    {
      get
      {
        return p;
      }
    }

    private static PointF[] a4=new PointF[]{
                                             new PointF(-9,2),
                                             new PointF(9,2),
                                             new PointF(7,8),
                                             new PointF(-7,8)
                                           };
  }
}
