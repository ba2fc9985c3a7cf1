using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Jalvivik.Foto;
using Jalvivik.Foto.Controls;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The photo editor of 006 under Xvfb, driven as the mouse would.</summary>
    public class FotoTests
    {
        // Button order of the tool column: the tools, then the commands.
        private const int SelectionTool = 1, RectangleTool = 7, CropCommand = 17, Zoom100Command = 24;

        private static void Call(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { e });

        private static void Drag(Control control, Point from, Point to)
        {
            Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Call(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, (from.X + to.X) / 2, (from.Y + to.Y) / 2, 0));
            Call(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 1000 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        private static Bitmap Read(string file)
        {
            try { return new Bitmap(new MemoryStream(File.ReadAllBytes(file))); }
            catch (Exception) { return null; }
        }

        [Fact]
        public void EditorDrawsOnTheSecondImageSavesItAndCrops()
        {
            string dir = Path.Combine(Path.GetTempPath(), "FotoTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string second = Path.Combine(dir, "b.png");
            foreach (var (name, color) in new[] { ("a.png", Color.Blue), ("b.png", Color.White) })
                using (var b = new Bitmap(400, 300))
                {
                    using (var g = Graphics.FromImage(b)) g.Clear(color);
                    b.Save(Path.Combine(dir, name), ImageFormat.Png);
                }
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (FotoEdit form = Program.CreateEditor(new[] { dir }))
                {
                    form.Show();
                    Application.DoEvents();
                    var status = ((StatusStrip)form.Controls.Find("statusStrip1", true).Single()).Items["Status"];
                    var save = ((ToolStrip)form.Controls.Find("toolStrip1", true).Single()).Items["ToolSave"];
                    var tools = form.Controls.Find("toolPanel1", true).Single();
                    var paint = form.Controls.Find("paintPanel1", true).Single().Controls.OfType<PaintControl>().Single();

                    ((ThumbPanel)form.Controls.Find("thumbPanel1", true).Single()).SetSelection(1);
                    WaitFor(() => status.Text == "b.png");

                    Call(tools.Controls[Zoom100Command], "OnClick", EventArgs.Empty);
                    var c = new Point(paint.ClientSize.Width / 2, paint.ClientSize.Height / 2);
                    Call(tools.Controls[RectangleTool], "OnClick", EventArgs.Empty);
                    Drag(paint, new Point(c.X - 50, c.Y - 40), new Point(c.X + 50, c.Y + 40));
                    Assert.True(save.Enabled);
                    save.PerformClick();
                    WaitFor(() =>
                    {
                        using (var b = Read(second))
                            return b != null && Enumerable.Range(0, 400).Any(x => b.GetPixel(x, 150).ToArgb() != Color.White.ToArgb());
                    });

                    Call(tools.Controls[SelectionTool], "OnClick", EventArgs.Empty);
                    Drag(paint, new Point(c.X - 40, c.Y - 30), new Point(c.X + 40, c.Y + 30));
                    Call(tools.Controls[CropCommand], "OnClick", EventArgs.Empty);
                    save.PerformClick();
                    WaitFor(() =>
                    {
                        using (var b = Read(second))
                            return b != null && b.Size == new Size(80, 60);
                    });
                    // Lets the save finish and the thumb strip take its new thumbnail before the form goes.
                    WaitFor(() => form.Cursor == Cursors.Default);
                    for (int i = 0; i < 50; i++) { Application.DoEvents(); Thread.Sleep(10); }
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
                Directory.Delete(dir, true);
            }
        }
    }
}
