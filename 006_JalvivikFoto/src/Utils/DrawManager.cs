/*
 * Wraps a Drawing with an off-screen buffer so that a frame is composed in full before Render
 * copies it to the target surface.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jalvivik.Foto.Utils
{
    // die Darstellung in einen Puffer zeichnen
    // so koennen wir das Bild vorher zeichnen und auf den Schirm bringen
    // wenn es fertig ist.

    public class DrawManager
    {
        public BufferedGraphics GraphicsBuffer;
        public Graphics ControlGraphics;
        public Drawing Drawing { get; private set; }

        /// <summary>
        /// The caller keeps ownership of Graphics, and ControlGraphics stays null so Exit doesn't
        /// dispose it. The buffer is sized to ClientRectangle only here, so a size change needs a
        /// new DrawManager.
        /// </summary>
        public DrawManager(Graphics Graphics, Drawing Drawing)
        {
            this.Drawing = Drawing;
            ControlGraphics = null;
            GraphicsBuffer = BufferedGraphicsManager.Current.Allocate(Graphics, Drawing.ClientRectangle);
        }

        /// <summary>
        /// Creates and owns the control's Graphics, which Exit disposes.
        /// </summary>
        public DrawManager(Control Parent, Drawing Drawing)
        {
            this.Drawing = Drawing;
            ControlGraphics = Parent.CreateGraphics();
            GraphicsBuffer = BufferedGraphicsManager.Current.Allocate(ControlGraphics, Drawing.ClientRectangle);
        }

        public void DrawAll()
        {
            Drawing.DrawQuick(GraphicsBuffer.Graphics);
            Drawing.DrawAll(GraphicsBuffer.Graphics);
            GraphicsBuffer.Render();
        }

        /// <summary>
        /// Redraws every layer directly and bypasses BackImage and the zoom renderer, which DrawAll
        /// would use.
        /// </summary>
        public void DrawQuick()
        {
            var g = GraphicsBuffer.Graphics;
            Drawing.DrawQuick(g);
            Drawing.DrawFrame(g);
            Drawing.DrawImage(g);
            Drawing.DrawObjects(g);
            Drawing.DrawSelection(g);
            GraphicsBuffer.Render();
        }

        public void Exit()
        {
            GraphicsBuffer.Dispose();
            ControlGraphics?.Dispose();
        }
    }
}
