/*
 * Dialog that previews contrast, brightness and saturation changes on an image while three sliders
 * move. When the dialog is shown, a BackgroundWorker scales Source once to the size of Destination
 * into ZoomedImage and allocates ColoredImage, while WaitHelper shows that work is in progress.
 * After that the controls are enabled. Each slider move builds a new ColorMatrix and sets
 * RenderEvent. The background thread in Render then draws ZoomedImage through the matrix into
 * ColoredImage and has PaintControl paint it on the UI thread. Closing sets StopEvent and waits
 * for that thread to end.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Threading;
using System.ComponentModel;

using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Controls
{
	/// <summary>
	/// Slider positions run from 0 to 100 with 50 as neutral; a new ColorMatrix starts as the
	/// identity, so the defaults leave colors unchanged.
	/// </summary>
	public class ContrastSettings
	{
		public int ContrastValue = 50;
		public int BrightnessValue = 50;
		public int SaturationValue = 50;
		public ColorMatrix Matrix = new ColorMatrix();
	}

	public class ContrastDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button Ok;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.TrackBar ContrastBar;
		private System.Windows.Forms.TrackBar BrightnessBar;
		private System.Windows.Forms.Button ResetButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		private Image Source;
		private Rectangle Destination;

		private WaitHelper WaitHelper;	

		private Bitmap ZoomedImage;
		private Bitmap ColoredImage;
		private PaintControl PaintControl;
		private ColorMatrix RenderMatrix;

		private Quadratic ContrastMap;
		private Quadratic BrightnessMap;
		private Quadratic SaturationMap;

		private Thread RenderThread;
		private ManualResetEvent StopEvent;
		private AutoResetEvent RenderEvent;

		private delegate void PaintDelegate(Bitmap Image);

		private System.Windows.Forms.TrackBar SaturationBar;
		private System.Windows.Forms.Label label3;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The render thread starts here but blocks until RenderEvent is first set, which happens
		/// only after the scaled copy exists.
		/// </summary>
		public ContrastDialog(
			PaintControl Parent,
			Image Source, 
			Rectangle Destination)
		{
			this.Source = Source;
			this.Destination = Destination;
			this.PaintControl = Parent;
			WaitHelper =  new WaitHelper(this);

			InitializeComponent();

			RenderMatrix = new ColorMatrix();
			
			StopEvent = new ManualResetEvent(false);
			RenderEvent = new AutoResetEvent(false);

			RenderThread = new Thread(new ThreadStart(Render));
			RenderThread.IsBackground = true;

			RenderThread.Start();

			ContrastMap = new Quadratic();
			// The maps use the pairs (minimum, 0.1), (current, 1.0) and (maximum, 3.0), so they
			// depend on the sliders still sitting at 50 from InitializeComponent.
			ContrastMap.Interpolate(
				ContrastBar.Minimum, 0.1f, 
				ContrastBar.Value, 1.0f, 
				ContrastBar.Maximum, 3.0f);
			BrightnessMap = new Quadratic();
			BrightnessMap.Interpolate(
				BrightnessBar.Minimum, -1.0f,
				BrightnessBar.Value, 0.0f,
				BrightnessBar.Maximum, 1.0f);
			SaturationMap = new Quadratic();
			SaturationMap.Interpolate(
				SaturationBar.Minimum, 0.0f,
				SaturationBar.Value, 1.0f,
				SaturationBar.Maximum, 3.0f);
		}

		public ContrastSettings Settings
		{
			get
			{
				// The matrix is rebuilt from the current slider positions rather than taken from
				// RenderMatrix.
				return new ContrastSettings() 
				{	BrightnessValue = this.BrightnessBar.Value,
					ContrastValue = this.ContrastBar.Value,
					SaturationValue = this.SaturationBar.Value,
					Matrix = CreateMatrix()};
			}
			// The given Matrix is used as it is, and nothing is rendered until RenderEvent is next
			// set; a value outside 0..100 makes the TrackBar throw.
			set
			{
				this.BrightnessBar.Value = value.BrightnessValue;
				this.ContrastBar.Value = value.ContrastValue;
				this.SaturationBar.Value = value.SaturationValue;
				RenderMatrix = value.Matrix;
			}
		}
		/// <summary>
		/// Setting TrackBar.Value in code does not raise Scroll, so the matrix is reset here and
		/// the redraw requested explicitly.
		/// </summary>
		private void ResetButton_Click(object sender, System.EventArgs e)
		{
			this.ContrastBar.Value = 50;
			this.BrightnessBar.Value = 50;
			this.SaturationBar.Value = 50;
			this.RenderMatrix = new ColorMatrix();
			
			RenderEvent.Set();
		}

		private void ContrastDialog_Shown(object sender, System.EventArgs e)
		{
			BackgroundWorker w = new BackgroundWorker();
			w.DoWork +=new DoWorkEventHandler(CreateImage);
			w.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(CreateDone);
			w.RunWorkerAsync();

			WaitHelper.BeginWait();
		}

		/// <summary>
		/// Runs on a worker thread and scales the whole Source just once, so each render starts
		/// from this copy and never rescales.
		/// </summary>
		private void CreateImage(object sender, DoWorkEventArgs args)
		{
			ZoomedImage = new Bitmap(
				Destination.Width, 
				Destination.Height, 
				PixelFormat.Format32bppPArgb);
			using (Graphics g = Graphics.FromImage(ZoomedImage))
			{
				Rectangle dest = 
					new Rectangle(0, 0, 
						ZoomedImage.Width, ZoomedImage.Height);
				Rectangle src = 
					new Rectangle(0, 0, 
						Source.Width, Source.Height);
				g.DrawImage(
					Source, 
					dest, src, GraphicsUnit.Pixel);
			}

			ColoredImage = new Bitmap(
				Destination.Width,
				Destination.Height,
				PixelFormat.Format32bppPArgb);
		}

		private void CreateDone(object sender, RunWorkerCompletedEventArgs args)
		{
			// Sliders, OK and Reset stay disabled unless EndWait returns true; the RenderEvent set
			// here produces the first preview.
			if (WaitHelper.EndWait(args))
			{
				Ok.Enabled = true;
				ContrastBar.Enabled = true;
				BrightnessBar.Enabled = true;
				SaturationBar.Enabled = true;
				ResetButton.Enabled = true;
				RenderEvent.Set();
			}
		}
		private bool Abort(IntPtr Data)
		{
			// Returning false lets DrawImage always run to completion.
			return false;
		}
		private void Render()
		{
			// A paint still queued when the dialog closes is dropped, so it cannot bring the preview
			// back after PaintControl has cleared it.
			PaintDelegate d = Image => { if (!StopEvent.WaitOne(0)) PaintControl.PaintImage(Image); };
			WaitHandle[] hWaitHandle = 
				new WaitHandle[] { StopEvent, RenderEvent };
			
			// WaitAny returns 1 for RenderEvent; StopEvent at index 0 ends the loop. Because
			// RenderEvent resets itself, several slider moves made during one render lead to a
			// single further render.
			while (WaitHandle.WaitAny(hWaitHandle) == 1)
			{			
				using (Graphics g = Graphics.FromImage(ColoredImage))
				{
					g.SmoothingMode = SmoothingMode.None;
									
					ImageAttributes attributes = new ImageAttributes();
					// RenderMatrix may be replaced from the UI thread at any time, and each pass
					// uses whichever matrix is current when it starts.
					attributes.SetColorMatrix(RenderMatrix);

					System.Drawing.Graphics.DrawImageAbort abortCallback = 
						new Graphics.DrawImageAbort(Abort);

					Rectangle dstRect = 
						new Rectangle(0, 0, 
							ColoredImage.Width, ColoredImage.Height);

					g.DrawImage(
						ZoomedImage, dstRect, 
						0, 0, dstRect.Width, dstRect.Height, 
						GraphicsUnit.Pixel, 
						attributes, abortCallback);
				}
				// The thread waits until the UI thread has painted or StopEvent is set, so
				// ColoredImage is not redrawn while it is shown.
				IAsyncResult paintResult = PaintControl.BeginInvoke(
					d, new Object[]{ColoredImage});
				WaitHandle.WaitAny(
					new WaitHandle[] { StopEvent, paintResult.AsyncWaitHandle });
			}
		}

		/// <summary>
		/// The offset 0.5 × (1 − contrast) keeps mid-gray fixed as contrast changes: with contrast
		/// 3, 0.5 × 3 + 0.5 × (1 − 3) = 0.5. Brightness is added after that, and saturation is
		/// applied last.
		/// </summary>
		private ColorMatrix CreateMatrix()
		{
			float contrast = ContrastMap.Map(ContrastBar.Value);
			float brightness = BrightnessMap.Map(BrightnessBar.Value);
			float saturation = SaturationMap.Map(SaturationBar.Value);

			ColorMatrixEx matrix = new ColorMatrixEx();
			matrix.Scale(contrast);
			matrix.RotateHue(0);
			matrix.Translate(0.5f * (1.0f - contrast));
			matrix.Translate(brightness);
			matrix.Saturate(saturation);

			return matrix;
		}
		private void SetMatrix()
		{
			RenderMatrix = CreateMatrix();

			RenderEvent.Set();
		}

		/// <summary>
		/// Each slider rebuilds the whole matrix from all three slider positions.
		/// </summary>
		private void ContrastBar_Scroll(object sender, System.EventArgs e)
		{
			SetMatrix();
		}

		private void BrightnessBar_Scroll(object sender, System.EventArgs e)
		{
			SetMatrix();
		}

		private void SaturationBar_Scroll(object sender, System.EventArgs e)
		{
			SetMatrix();
		}

		private void ContrastDialog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// StopEvent must be set first so that both waits in Render return and a queued paint
			// is skipped; only then can Join finish.
			StopEvent.Set();
			RenderThread.Join();
		}
		#region Standardkonstruktor
		/// <summary>
		/// Die nach dem Laden der Komponente verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Sliders, OK and Reset start disabled until the scaled copy is ready; each slider runs
		/// from 0 to 100, starting at 50.
		/// </summary>
		private void InitializeComponent()
		{
			this.Ok = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.ContrastBar = new System.Windows.Forms.TrackBar();
			this.BrightnessBar = new System.Windows.Forms.TrackBar();
			this.ResetButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SaturationBar = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.ContrastBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BrightnessBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SaturationBar)).BeginInit();
			this.SuspendLayout();
			// 
			// Ok
			// 
			this.Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Ok.Enabled = false;
			this.Ok.Location = new System.Drawing.Point(480, 12);
			this.Ok.Name = "Ok";
			this.Ok.Size = new System.Drawing.Size(96, 23);
			this.Ok.TabIndex = 3;
			this.Ok.Text = "OK";
			this.Ok.UseVisualStyleBackColor = true;
			// 
			// Cancel
			// 
			this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(480, 41);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(96, 23);
			this.Cancel.TabIndex = 4;
			this.Cancel.Text = "Abbrechen";
			this.Cancel.UseVisualStyleBackColor = true;
			// 
			// ContrastBar
			// 
			this.ContrastBar.Enabled = false;
			this.ContrastBar.LargeChange = 20;
			this.ContrastBar.Location = new System.Drawing.Point(116, 12);
			this.ContrastBar.Maximum = 100;
			this.ContrastBar.Name = "ContrastBar";
			this.ContrastBar.Size = new System.Drawing.Size(358, 45);
			this.ContrastBar.SmallChange = 5;
			this.ContrastBar.TabIndex = 0;
			this.ContrastBar.TickFrequency = 10;
			this.ContrastBar.Value = 50;
			this.ContrastBar.Scroll += new System.EventHandler(this.ContrastBar_Scroll);
			// 
			// BrightnessBar
			// 
			this.BrightnessBar.Enabled = false;
			this.BrightnessBar.LargeChange = 20;
			this.BrightnessBar.Location = new System.Drawing.Point(116, 63);
			this.BrightnessBar.Maximum = 100;
			this.BrightnessBar.Name = "BrightnessBar";
			this.BrightnessBar.Size = new System.Drawing.Size(358, 45);
			this.BrightnessBar.SmallChange = 5;
			this.BrightnessBar.TabIndex = 1;
			this.BrightnessBar.TickFrequency = 10;
			this.BrightnessBar.Value = 50;
			this.BrightnessBar.Scroll += new System.EventHandler(this.BrightnessBar_Scroll);
			// 
			// ResetButton
			// 
			this.ResetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ResetButton.Enabled = false;
			this.ResetButton.Location = new System.Drawing.Point(480, 135);
			this.ResetButton.Name = "ResetButton";
			this.ResetButton.Size = new System.Drawing.Size(96, 23);
			this.ResetButton.TabIndex = 5;
			this.ResetButton.Text = "Zurücksetzen";
			this.ResetButton.UseVisualStyleBackColor = true;
			this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Kontrast";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 79);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Helligkeit";
			// 
			// SaturationBar
			// 
			this.SaturationBar.Enabled = false;
			this.SaturationBar.LargeChange = 20;
			this.SaturationBar.Location = new System.Drawing.Point(116, 114);
			this.SaturationBar.Maximum = 100;
			this.SaturationBar.Name = "SaturationBar";
			this.SaturationBar.Size = new System.Drawing.Size(358, 45);
			this.SaturationBar.SmallChange = 5;
			this.SaturationBar.TabIndex = 2;
			this.SaturationBar.TickFrequency = 10;
			this.SaturationBar.Value = 50;
			this.SaturationBar.Scroll += new System.EventHandler(this.SaturationBar_Scroll);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 130);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(52, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Sättigung";
			// 
			// ContrastDialog
			// 
			this.AcceptButton = this.Ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(588, 170);
			this.ControlBox = false;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.SaturationBar);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ResetButton);
			this.Controls.Add(this.BrightnessBar);
			this.Controls.Add(this.ContrastBar);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ContrastDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kontrast/Helligkeit";
			this.Shown += new System.EventHandler(this.ContrastDialog_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ContrastDialog_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.ContrastBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BrightnessBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SaturationBar)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
