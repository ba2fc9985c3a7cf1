/*
 * Drives the photo editor's form in process, as mouse input would. Edit creates the editor as the
 * program's entry does, shows it and runs the test body on a WindowsFormsSynchronizationContext.
 * Call invokes Control's protected event methods by reflection, and Drag builds a mouse drag from
 * those calls. WaitFor pumps messages until a condition holds, because loading and saving only
 * show their results after further messages are processed. Folder writes solid-colour test images
 * to a fresh temp folder.
 */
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
        private const int SelectionTool = 1, RectangleTool = 7, CropCommand = 17, TurnRightCommand = 20, Zoom100Command = 24;

        /// <summary>
        /// The protected On* method is found on Control. Invoke dispatches virtually, so the
        /// derived control's override runs.
        /// </summary>
        private static void Call(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { e });

        /// <summary>
        /// Sends down, a move to the midpoint, a move to the end, then up. For example, dragging
        /// from (150,110) to (250,190) moves through (200,150).
        /// </summary>
        private static void Drag(Control control, Point from, Point to)
        {
            Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Call(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, (from.X + to.X) / 2, (from.Y + to.Y) / 2, 0));
            Call(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        /// <summary>Pumps the form's messages until done holds; a file still being written counts as not done.</summary>
        private static void WaitFor(Func<bool> done)
        {
            // An exception from the condition, such as reading a file that is still locked or half
            // written, counts as not done.
            bool Done() { try { return done(); } catch (Exception) { return false; } }
            // Up to 1000 rounds of pumping and a 10 ms sleep, roughly ten seconds in total.
            for (int i = 0; i < 1000 && !Done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The final check calls the condition directly, so an exception at that point fails
            // the test with its own message.
            Assert.True(done());
        }

        /// <summary>
        /// Reading the bytes first keeps the Bitmap from locking the file, which the editor may
        /// still need to write.
        /// </summary>
        private static Bitmap Read(string file) => new Bitmap(new MemoryStream(File.ReadAllBytes(file)));

        /// <summary>
        /// Each image is 400x300 in one colour, saved as JPEG when the name ends in ".jpg" and as
        /// PNG otherwise.
        /// </summary>
        private static string Folder(params (string Name, Color Color)[] images)
        {
            string dir = Path.Combine(Path.GetTempPath(), "FotoTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var (name, color) in images)
                using (var b = new Bitmap(400, 300))
                {
                    using (var g = Graphics.FromImage(b)) g.Clear(color);
                    b.Save(Path.Combine(dir, name), name.EndsWith(".jpg") ? ImageFormat.Jpeg : ImageFormat.Png);
                }
            return dir;
        }

        /// <summary>Runs the editor as Main starts it, on the thread's own message loop.</summary>
        private static void Edit(string[] args, Action<FotoEdit> edit)
        {
            // The current context is saved and a Windows Forms context installed, so the editor's
            // posted work runs on this thread while messages are pumped; the finally block
            // restores the old context.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (FotoEdit form = Program.CreateEditor(args))
                {
                    form.Show();
                    // Lets the form handle its first messages before the test body touches its
                    // controls.
                    Application.DoEvents();
                    edit(form);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        [Fact]
        public void EditorDrawsOnTheSecondImageSavesItCropsAndTurns()
        {
            // b.jpg names no resolution (a new bitmap has 0 dpi under Mono), as many cameras write it.
            string dir = Folder(("a.png", Color.Blue), ("b.jpg", Color.White));
            string second = Path.Combine(dir, "b.jpg");
            try
            {
                Edit(new[] { dir }, form =>
                {
                    var status = ((StatusStrip)form.Controls.Find("statusStrip1", true).Single()).Items["Status"];
                    var save = ((ToolStrip)form.Controls.Find("toolStrip1", true).Single()).Items["ToolSave"];
                    var tools = form.Controls.Find("toolPanel1", true).Single();
                    var paint = form.Controls.Find("paintPanel1", true).Single().Controls.OfType<PaintControl>().Single();

                    // A folder lists its files in directory order: b.jpg is found by its label.
                    var thumbs = (ThumbPanel)form.Controls.Find("thumbPanel1", true).Single();
                    // Single throws unless exactly one thumbnail carries the label "b.jpg".
                    thumbs.SetSelection(Enumerable.Range(0, thumbs.Source.ThumbCount).Single(i => thumbs.Source.GetThumbLabel(i) == "b.jpg"));
                    WaitFor(() => status.Text == "b.jpg");

                    // At 100% zoom, drag distances map directly to image pixels; the crop size
                    // checked at the end depends on this.
                    Call(tools.Controls[Zoom100Command], "OnClick", EventArgs.Empty);
                    var c = new Point(paint.ClientSize.Width / 2, paint.ClientSize.Height / 2);
                    Call(tools.Controls[RectangleTool], "OnClick", EventArgs.Empty);
                    // Draws a 100x80 rectangle around the centre of the panel.
                    Drag(paint, new Point(c.X - 50, c.Y - 40), new Point(c.X + 50, c.Y + 40));
                    // The drawing marks the image as changed, which enables Save.
                    Assert.True(save.Enabled);
                    save.PerformClick();
                    // Row 150 is the image's middle row, which the rectangle's vertical sides
                    // cross, so a non-white pixel there shows the drawing was saved.
                    WaitFor(() =>
                    {
                        using (var b = Read(second))
                            return Enumerable.Range(0, 400).Any(x => b.GetPixel(x, 150).ToArgb() != Color.White.ToArgb());
                    });

                    Call(tools.Controls[SelectionTool], "OnClick", EventArgs.Empty);
                    // Selects 80x60 pixels around the centre; after the crop and a right turn, the
                    // saved image is 60 wide and 80 high.
                    Drag(paint, new Point(c.X - 40, c.Y - 30), new Point(c.X + 40, c.Y + 30));
                    Call(tools.Controls[CropCommand], "OnClick", EventArgs.Empty);
                    Call(tools.Controls[TurnRightCommand], "OnClick", EventArgs.Empty);
                    save.PerformClick();
                    WaitFor(() =>
                    {
                        using (var b = Read(second))
                            return b.Size == new Size(60, 80);
                    });
                });
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ThumbStripSitsBesideItsScrollBar()
        {
            // With no image source, layout alone places the thumbnail strip and the scroll bar.
            using (var panel = new ThumbPanel { Size = new Size(200, 300) })
            {
                panel.PerformLayout();
                var strip = panel.Controls.OfType<ThumbControl>().Single();
                var bar = panel.Controls.OfType<VScrollBar>().Single();
                // The strip ends where the scroll bar begins and fills the panel's full 300-pixel
                // height.
                Assert.Equal(bar.Left, strip.Right);
                Assert.Equal(300, strip.Height);
            }
        }

        [Fact]
        public void ReportPhotoCaptionIsSavedToItsRow()
        {
            int id = 91100 + new Random().Next(900);
            string dir = Folder(("1_a.png", Color.White), ("2_b.png", Color.White));
            TestDb.Run("insert into T_GU_GD (ID) values (:p0)", id);
            // Only the second photo has a caption row, with BNR '2', file '2_b.png' and text
            // 'alt'.
            TestDb.Run("insert into T_GU_FOTOS (GU_ID, GKZ, BNR, BDATEI, BTEXT) values (:p0, 'Fotos', '2', '2_b.png', 'alt')", id);
            try
            {
                // The arguments are the image folder, an edit folder, a thumbnail folder and the
                // report id; the id ties captions to the T_GU_FOTOS rows.
                Edit(new[] { dir, Path.Combine(dir, "edit"), Path.Combine(dir, "thumbs"), id.ToString() }, form =>
                {
                    var status = ((StatusStrip)form.Controls.Find("statusStrip1", true).Single()).Items["Status"];
                    var caption = form.Controls.Find("comboBoxPlusMinusSql1", true).Single();
                    ((ThumbPanel)form.Controls.Find("thumbPanel1", true).Single()).SetSelection(1);
                    WaitFor(() => status.Text == "2_b.png");
                    // The caption box shows the stored text before it is edited.
                    Assert.Equal("alt", caption.Text);
                    caption.Text = "Schaden vorne links";
                    ((ToolStrip)form.Controls.Find("toolStrip1", true).Single()).Items["ToolSave"].PerformClick();
                    WaitFor(() => (string)TestDb.Scalar("select BTEXT from T_GU_FOTOS where GU_ID = :p0", id) == "Schaden vorne links");
                    // Saving also writes a JPEG copy with the same base name into the edit folder.
                    Assert.True(File.Exists(Path.Combine(dir, "edit", "2_b.jpg")));
                });
            }
            finally
            {
                // Runs even when the test fails: photo rows go first, then the report and the
                // folder.
                TestDb.Run("delete from T_GU_FOTOS where GU_ID = :p0", id);
                TestDb.Run("delete from T_GU_GD where ID = :p0", id);
                Directory.Delete(dir, true);
            }
        }
    }
}
