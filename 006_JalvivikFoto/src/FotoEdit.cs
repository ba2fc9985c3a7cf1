/*
 * Drives the photo editor window. A picture comes either from a single file or from an image
 * source shown as thumbnails, is edited in the paint panel, and is written back. In CombiPlus mode
 * a caption stored in the CPDB database can be saved along with it. Loading and saving run on
 * BackgroundWorker threads whose arguments and results are positional object arrays, with each run
 * bracketed by the wait helper's BeginWait and EndWait calls. A completed load sets either
 * _currentImageFilename or _currentImageSource and clears the other, and Save and Undo choose
 * their path from whichever is set. The paint panel's dirty flag and _currentImageTextChanged
 * decide which prompt appears before switching pictures or closing.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Drawing.Imaging;
using DorleRix.Basis;
using DorleRix.Enums;
using DorleRix.Data;
using DorleRix.DataAccess;
using CombiPlusGui.Controls;
using Jalvivik.Foto.Controls;
using Jalvivik.Foto.Utils;
using Jalvivik.Foto.Properties;

namespace Jalvivik.Foto
{
    public partial class FotoEdit : Form
    {
        #region Eigenschaften

        /// <summary>
        /// Selects the CPDB record set whose captions are looked up and saved. While it is null,
        /// LoadAndSetFotoText returns null, so pictures opened from a folder get no caption.
        /// </summary>
        public int? GutachtenId { get; set; }

        #endregion

        #region  Private Felder

        /// <summary>
        /// Connection name passed to DatabaseConnectionParams for every caption and column-length
        /// query in this form.
        /// </summary>
        private const string DatabaseName = "CPDB";
        /// <summary>
        /// Key handed to the caption combo box when it is initialised for CombiPlus mode.
        /// </summary>
        private const string BoxName = "cmbFotText";

        /// <summary>
        /// When set before the form loads, Form1_Load shows this source in the thumbnails and hides
        /// the open-folder and open-file commands.
        /// </summary>
        internal IImageSource FixedSource = null;
        /// <summary>
        /// Folder opened on load when FixedSource is null; if both are null, the form starts empty.
        /// </summary>
        internal string StartFolder = null;
        private readonly WaitHelper _waitHelper;
        /// <summary>
        /// Source and index of the picture loaded through the thumbnails. The source is null after
        /// a single file was loaded, which sends Save and Undo down the file path.
        /// </summary>
        private IImageSource _currentImageSource;
        private int _currentImageIndex;
        /// <summary>
        /// Path of a picture loaded through Open; LoadSourceDone resets it to null so that the
        /// source path takes over.
        /// </summary>
        private string _currentImageFilename;
        private string _currentImageText;
        /// <summary>
        /// Set by caption edits and cleared by SetFotoTextInfoControl and by the save paths. It
        /// decides whether the text prompts appear and whether ToolSave_Click writes the caption.
        /// </summary>
        private bool _currentImageTextChanged;
        /// <summary>
        /// Database row for the shown picture's caption, or null when none matched; SafeFotoText
        /// writes its BText back.
        /// </summary>
        private FotoData _currentFotoData;
        private bool _isCombiPlus;

        #endregion

        #region ctor()

        /// <summary>
        /// Flag for CombiPlus mode: when false, every database step in this form is skipped and the
        /// caption length stays at 200.
        /// </summary>
        public FotoEdit(bool isCombiPlus)
        {
            // Created before InitializeComponent and before any worker can start, since every load
            // and save calls BeginWait and EndWait on it.
            _waitHelper = new WaitHelper(this);
            InitializeComponent();
            _isCombiPlus = isCombiPlus;
            // GetColumnLength reads _isCombiPlus, so the flag has to be assigned first. The
            // resulting length limits the combo box and appears in the label, for example "Text
            // (200 Zeichen)".
            var colLength = GetColumnLength();
            if (_isCombiPlus) comboBoxPlusMinusSql1.InitializePlusMinusSql(new DatabaseConnectionParams(DatabaseName), BoxName, colLength);
            labelFotoText.Text = $"Text ({colLength} Zeichen)";

            // Both colour panels and the paint panel start from the saved settings. The handlers
            // attached below then write each later change back into Program.Settings.
            colorPanel1.Color = Program.Settings.ForeColor;
            colorPanel2.Color = Program.Settings.BackColor;
            colorPanel1.ColorChanged += SetForeColor;
            colorPanel2.ColorChanged += SetBackColor;
            paintPanel1.SetForeColor(Program.Settings.ForeColor);
            paintPanel1.SetBackColor(Program.Settings.BackColor);

            toolPanel1.ToolChanged += paintPanel1.SetTool;
            toolPanel1.Command += paintPanel1.Command;
            colorPanel1.ColorChanged += paintPanel1.SetForeColor;
            colorPanel2.ColorChanged += paintPanel1.SetBackColor;
            colorPanel1.ColorChanged += SetForeColor;
            linewidthTracker1.LinewidthChanged += paintPanel1.SetLinewidth;
            linewidthTracker1.LinewidthChanged += LineWidthChanged;
            linewidthTracker1.Value = Program.Settings.LineWidth;

            thumbPanel1.SelectionChanged += SelectionChanged;
            thumbPanel1.SelectionChanging += SelectionChanging;
            paintPanel1.Dirty += Dirty;
            paintPanel1.ImageInfoChanged += ImageInfo;

            // The paint panel reports tool changes and which tools and commands are enabled back
            // to the tool panel, so the two stay in step in both directions.
            paintPanel1.ToolChanged += toolPanel1.SetTool;
            paintPanel1.ToolEnabled += toolPanel1.ToolEnabled;
            paintPanel1.CommandEnabled += toolPanel1.CommandEnabled;

            colorPanel1.SetToolTips(
                toolTip1,
                "Stiftfarbe wählen",
                "Keine Stiftfarbe",
                "Transparenz für Stift",
                "Aktuelle Stiftfarbe");
            colorPanel2.SetToolTips(
                toolTip1,
                "Hintergrundfarbe wählen",
                "Keine Hintergrundfarbe",
                "Transparenz für Hintergrund",
                "Aktuelle Hintergrundfarbe");

            ThumbPanelFrame.Width = thumbPanel1.LayoutWidth + 4; // Border

            if (Program.Settings.DefaultFont != null)
                paintPanel1.SetFont(Program.Settings.DefaultFont);
        } // FotoEdit()

        #endregion

        #region Methoden

        #region Tool Panel

        /// <summary>
        /// Persists the tracker's current value rather than the event data, so the stored width
        /// always matches what the control shows.
        /// </summary>
        private void LineWidthChanged(object sender, LinewidthEventArgs e) => Program.Settings.LineWidth = linewidthTracker1.Value;
        private void SetForeColor(object sender, ColorEventArgs args) => Program.Settings.ForeColor = args.Color;
        private void SetBackColor(object sender, ColorEventArgs args) => Program.Settings.BackColor = args.Color;

        #endregion

        #region Form

        /// <summary>
        /// In fixed-source mode the caption handler is detached before the text is cleared, so
        /// clearing does not count as an unsaved caption edit. GutachtenId keeps the value the
        /// caller gave it in this mode.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (FixedSource != null)
            {
                thumbPanel1.Source = FixedSource;
                ToolOpenFolder.Visible = false;
                MenuOpenFolder.Visible = false;
                ToolOpenFile.Visible = false;
                MenuOpenFile.Visible = false;
                comboBoxPlusMinusSql1.TextChanged -= ComboBoxPlusMinusSql1_TextChanged;
                comboBoxPlusMinusSql1.Text = string.Empty;
                return;
            }
            if (StartFolder == null) return;
            thumbPanel1.Source = new FolderSource(StartFolder);
            // A plain folder is not tied to a record set, so the id is cleared and no captions are
            // looked up.
            GutachtenId = null;
        } // Form1_Load()

        private void BeendenButton_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// Joins the message of the exception and of each inner exception, one per line. An outer
        /// and one inner exception therefore give a two-line error box.
        /// </summary>
        private void ShowException(System.Exception exception)
        {
            var builder = new StringBuilder();
            while (exception != null)
            {
                builder.AppendLine(exception.Message);
                exception = exception.InnerException;
            }
            MessageBox.Show(this, builder.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        } // ShowException()

        #endregion

        #region PictureControl

        /// <summary>
        /// Save is enabled only while the paint panel reports unsaved pixels. A caption edit
        /// enables it separately in ComboBoxPlusMinusSql1_TextChanged.
        /// </summary>
        private void Dirty(object sender, DirtyEventArgs e)
        {
            if (e == null) return;
            MenuSave.Enabled = e.IsDirty;
            ToolSave.Enabled = e.IsDirty;
        }

        private void ImageInfo(object sender, ImageInfoEventArgs e)
        {
            if (e == null) return;
            SizeLabel.Text = $"{e.ImageSize.Width}x{e.ImageSize.Height}";
            // Adding 0.5 before truncating rounds to the nearest percent: a zoom of 0.756 gives
            // 75.6 + 0.5 = 76.1, shown as "76%".
            ZoomLabel.Text = $"{(int)((e.Zoom * 100f) + 0.5f):d}%";
        }

        #endregion

        #region File open

        /// <summary>
        /// Loads the chosen file on a worker thread. LoadFileDone then makes it the current picture
        /// and detaches it from any thumbnail source.
        /// </summary>
        private void OpenFile_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = @"Bilddateien|*.bmp;*.jpg;*.png;*.tif" };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                var worker = new BackgroundWorker();
                worker.DoWork += LoadFile;
                worker.RunWorkerCompleted += LoadFileDone;
                worker.RunWorkerAsync(dialog.FileName);
                _waitHelper.BeginWait();
            }
        } // OpenFile_Click()

        private void LoadFile(object sender, DoWorkEventArgs e)
        {
            if (e == null) return;
            var filename = (string)e.Argument;
            // The bytes are read fully and decoded from a MemoryStream, so the file itself is not
            // held open after reading. Slot 0 carries the path and slot 1 the image.
            e.Result = new object[] { filename, Image.FromStream(new MemoryStream(File.ReadAllBytes(filename))), null, null, string.Empty };
        } // LoadFile()

        private void LoadFileDone(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e == null) return;
            // Continues only when EndWait returns true for this completed run.
            if (_waitHelper.EndWait(e))
            {
                var args = (object[])e.Result;
                _currentImageFilename = (string)args[0];
                // Clearing the source makes StartSave and ToolUndo_Click use the file path for
                // this picture.
                _currentImageSource = null;
                paintPanel1.Image = (Image)args[1];
                ToolSaveAs.Enabled = true;
                MenuSaveAs.Enabled = true;
                Status.Text = _currentImageFilename;
                if (args.Length > 4 && args[4].GetType() == typeof(FotoData)) SetFotoTextInfoControl((FotoData)args[4]);
            }
        } // LoadFileDone()

        /// <summary>
        /// The chosen font goes to the paint panel, and its family, size and style are saved to
        /// settings immediately, so the next session starts with it.
        /// </summary>
        private void FontButton_Click(object sender, EventArgs e)
        {
            if (e == null) return;
            var dialog = new FontDialog();
            if (Program.Settings.DefaultFont != null)
                dialog.Font = Program.Settings.DefaultFont;
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            var font = dialog.Font;
            paintPanel1.SetFont(font);
            Program.Settings.FontFamily = font.FontFamily.Name;
            Program.Settings.FontSize = font.Size;
            Program.Settings.FontStyle = font.Style;
            Program.Settings.Save();
        } // FontButton_Click()

        #endregion

        #region File save as

        /// <summary>
        /// Writes a flattened copy of the edited picture under a new name. The format is picked
        /// from the extension, so "photo.JPEG" becomes ".jpeg" and is saved as JPEG. The current
        /// file or source and its dirty state are left as they are.
        /// </summary>
        private void SaveAs_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog
            {
                Filter = @"JPEG Dateien|*.jpg|PNG Dateien|*.png|Bitmap Dateien|*.bmp|TIFF Dateien|*.tif",
                DefaultExt = "jpg"
            };
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                ImageFormat format;
                switch (Path.GetExtension(dialog.FileName)?.ToLower())
                {
                    case ".jpg":
                    case ".jpeg":
                        format = ImageFormat.Jpeg;
                        break;
                    case ".bmp":
                        format = ImageFormat.Bmp;
                        break;
                    case ".tif":
                    case ".tiff":
                        format = ImageFormat.Tiff;
                        break;
                    case ".gif":
                        format = ImageFormat.Gif;
                        break;
                    case ".png":
                        format = ImageFormat.Png;
                        break;
                    // Unknown extensions fall back to BMP.
                    default:
                        format = ImageFormat.Bmp;
                        break;
                } // switch
                // Any failure, from Apply or from writing the file, ends in the error box instead
                // of escaping the click handler.
                paintPanel1.Apply(false).Save(dialog.FileName, format);
            }
            catch (System.Exception exception) { ShowException(exception); }
        } // SaveAs_Click()

        #endregion

        #region Browse folder

        private void OpenFolderButton_Click(object sender, EventArgs e)
        {
            var dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            // Replacing the thumbnail source lets the thumb panel start a new selection. The
            // picture currently in the paint panel stays as it is until one is made.
            thumbPanel1.Source = new FolderSource(dialog.SelectedPath);
            GutachtenId = null;
        } // OpenFolderButton_Click()

        #endregion

        #region ThumbPanel

        /// <summary>
        /// Runs before the thumbnail selection moves to e.Index. The prompt depends on whether the
        /// pixels, the caption or both are unsaved. Answering No lets the switch go ahead and drops
        /// the changes. Answering Yes cancels this switch, saves, and SaveSelect then selects
        /// e.Index once the save has finished.
        /// </summary>
        private void SelectionChanging(object sender, ThumbSelectionEventArgs e)
        {
            if (e == null) return;
            if (e.Index != null && paintPanel1.IsDirty && _currentImageTextChanged)
            {
                var result = MessageBox.Show(
                    Resources.MessageFotoAndTextNotSaved,
                    Resources.CaptionFortfahren,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning);
                if (result == DialogResult.Cancel)
                {
                    // Cancel keeps the current picture and its unsaved caption.
                    e.Cancel = true;
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    // The switch is cancelled now and replayed later: e.Index travels as the save
                    // state and comes back as the worker result in SaveSelect.
                    e.Cancel = true;
                    _currentImageTextChanged = false;
                    try
                    {
                        StartSave(SaveSelect, e.Index, false, true, true);
                    }
                    catch (Exception ex)
                    {
                        ShowException(ex);
                    }
                }
            }
            else if (e.Index != null && paintPanel1.IsDirty)
            {
                var result = MessageBox.Show(
                    Resources.MessageFotoNotSaved,
                    Resources.CaptionFortfahren,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    _currentImageTextChanged = false;
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    e.Cancel = true;
                    _currentImageTextChanged = false;
                    try
                    {
                        StartSave(SaveSelect, e.Index, false, true, true);
                    }
                    catch (Exception ex)
                    {
                        ShowException(ex);
                    }
                }
            }
            else if (e.Index != null && _currentImageTextChanged)
            {
                var result = MessageBox.Show(
                    Resources.MessageTextNotSaved,
                    Resources.CaptionFortfahren,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    e.Cancel = true;
                    _currentImageTextChanged = false;
                    try
                    {
                        StartSave(SaveSelect, e.Index, false, true, true);
                    }
                    catch (Exception ex)
                    {
                        ShowException(ex);
                    }
                }
            }
        } // SelectionChanging()

        /// <summary>
        /// Re-applies the selection that was held back while saving. This happens only when EndWait
        /// accepts the run and the worker returned a state, which is the index passed to StartSave.
        /// </summary>
        private void SaveSelect(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e == null) return;
            if (_waitHelper.EndWait(e) && e.Result != null)
                thumbPanel1.SetSelection((int)e.Result);
        } // SaveSelect()

        /// <summary>
        /// A null index means there is nothing to show, so no load starts. Otherwise the picture is
        /// loaded with the undo flag false.
        /// </summary>
        private void SelectionChanged(object sender, ThumbSelectionEventArgs e)
        {
            if (e?.Index == null) return;
            var worker = new BackgroundWorker();
            worker.DoWork += LoadSource;
            worker.RunWorkerCompleted += LoadSourceDone;
            worker.RunWorkerAsync(new object[] { e.Index, thumbPanel1.Source, false });
            _waitHelper.BeginWait();
        } // SelectionChanged()

        /// <summary>
        /// Runs on the worker thread. The result holds the index, source, image, thumb label and
        /// caption row in slots 0 to 4, which is the layout LoadSourceDone expects. With undo set,
        /// the stored image is fetched through UndoImage and the thumbnail is reloaded when the
        /// source is still the one on display.
        /// </summary>
        private void LoadSource(object sender, DoWorkEventArgs e)
        {
            if (e == null) return;
            var args = (object[])e.Argument;
            var index = (int)args[0];
            var source = (IImageSource)args[1];
            var undo = (bool)args[2];
            var result = new object[5];
            result[0] = index;
            result[1] = source;
            result[2] = undo ? source.UndoImage(index) : source.GetImage(index);
            result[3] = source.GetThumbLabel(index);
            // The thumb label doubles as the file name matched against the caption rows.
            result[4] = LoadAndSetFotoText((string)result[3]);
            e.Result = result;
            if (undo && source == thumbPanel1.Source) thumbPanel1.Reload(index);
        } // LoadSource()

        private void LoadSourceDone(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e == null) return;
            if (!_waitHelper.EndWait(e)) return;
            var args = (object[])e.Result;
            var image = (Image)args[2];
            paintPanel1.Image = image;
            _currentImageSource = (IImageSource)args[1];
            _currentImageIndex = (int)args[0];
            // Clearing the file name makes Save and Undo use the source path for this picture.
            _currentImageFilename = null;
            image.Dispose();
            ToolSaveAs.Enabled = true;
            MenuSaveAs.Enabled = true;
            Status.Text = (string)args[3];
            SetFotoTextInfoControl((FotoData)args[4]);
        } // LoadSourceDone()

        /// <summary>
        /// Worker body for file-backed saves. It writes the bitmap to the path in slot 0 and hands
        /// back the caller's state from slot 2 as the result.
        /// </summary>
        private void SaveFile(object sender, DoWorkEventArgs e)
        {
            if (e == null) return;
            var args = (object[])e.Argument;
            var filename = (string)args[0];
            ((Bitmap)args[1]).Save(filename);
            e.Result = args[2];
        } // SaveFile()

        /// <summary>
        /// Worker body for source-backed saves. The argument slots are: 0 source, 1 index, 2
        /// bitmap, 3 caption row, 4 state, 5 close flag. Null in slot 0 skips the image and null in
        /// slot 3 skips the caption, so one call can save either or both. The close flag stops the
        /// thumb panel, and the state becomes the result for the completion handler.
        /// </summary>
        private void SaveSource(object sender, DoWorkEventArgs e)
        {
            if (e == null) return;
            var args = (object[])e.Argument;
            if (args[0] != null)
            {
                var source = (IImageSource)args[0];
                var index = (int)args[1];
                var image = (Bitmap)args[2];
                source.PutImage(index, image);
                if (source == thumbPanel1.Source) thumbPanel1.Reload(index);
            }
            if (args[3] != null) SafeFotoText(((FotoData)args[3]).BText);

            if ((bool)args[5]) thumbPanel1.Stop();
            e.Result = args[4];
        } // SaveSource()

        private void SaveDone(object sender, RunWorkerCompletedEventArgs e) => _waitHelper.EndWait(e);

        /// <summary>
        /// Flattens the edited picture and starts the matching worker. The file path writes only
        /// the bitmap, without caption or close flag. The source path also carries the caption text
        /// taken from the combo box. If neither branch applies, no worker starts and saveDone is
        /// not called.
        /// </summary>
        private void StartSave(RunWorkerCompletedEventHandler saveDone, object state, bool close, bool changeImage, bool changeText)
        {
            var bitmap = paintPanel1.Apply(true);
            if (_currentImageFilename != null & changeImage)
            {
                var args = new object[4];
                args[0] = _currentImageFilename;
                args[1] = bitmap;
                args[2] = state;
                var worker = new BackgroundWorker();
                worker.DoWork += SaveFile;
                worker.RunWorkerCompleted += saveDone;
                worker.RunWorkerAsync(args);
                _waitHelper.BeginWait();
            }
            else if (_currentImageSource != null && (changeImage | changeText))
            {
                var args = new object[6];
                if (changeImage)
                {
                    args[0] = _currentImageSource;
                    args[1] = _currentImageIndex;
                    args[2] = bitmap;
                }
                if (changeText && _currentFotoData != null)
                {
                    _currentFotoData.BText = comboBoxPlusMinusSql1.Text;
                    args[3] = _currentFotoData;
                }
                args[4] = state;
                args[5] = close;
                var worker = new BackgroundWorker();
                worker.DoWork += SaveSource;
                worker.RunWorkerCompleted += saveDone;
                worker.RunWorkerAsync(args);
                _waitHelper.BeginWait();
            }
        } // StartSave()

        #endregion

        #region Save current file

        private void ToolSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The image is always written, and the caption only if it was edited. The flag is
                // cleared only when StartSave returns without throwing.
                StartSave(SaveDone, null, false, true, _currentImageTextChanged);
                _currentImageTextChanged = false;
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
        } // ToolSave_Click()

        #endregion

        #region Undo

        /// <summary>
        /// Undo reloads the picture from where it came. A file is read again from disk, while a
        /// source picture is loaded with the undo flag, so LoadSource asks the source for its
        /// stored version.
        /// </summary>
        private void ToolUndo_Click(object sender, EventArgs e)
        {
            if (_currentImageFilename != null)
            {
                var worker = new BackgroundWorker();
                worker.DoWork += LoadFile;
                worker.RunWorkerCompleted += LoadFileDone;
                worker.RunWorkerAsync(_currentImageFilename);
                _waitHelper.BeginWait();
                return;
            }
            if (_currentImageSource != null)
            {
                var worker = new BackgroundWorker();
                worker.DoWork += LoadSource;
                worker.RunWorkerCompleted += LoadSourceDone;
                worker.RunWorkerAsync(new object[] { _currentImageIndex, _currentImageSource, true });
                _waitHelper.BeginWait();
            }
        } // ToolUndo_Click()

        #endregion

        #region MainForm

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e == null) return;
            // Defaults to No, so the form closes without asking when nothing is unsaved.
            var result = DialogResult.No;
            if (paintPanel1.IsDirty && _currentImageTextChanged)
            {
                result = MessageBox.Show(
                    Resources.MessageFotoAndTextNotSaved,
                    Resources.CaptionFortfahren,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning);
            }
            else if (paintPanel1.IsDirty)
            {
                result = MessageBox.Show(
                    Resources.MessageFotoNotSaved,
                    Resources.CaptionFortfahren,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning);
            }
            else if (_currentImageTextChanged)
            {
                result = MessageBox.Show(
                    Resources.MessageTextNotSaved,
                    Resources.CaptionFortfahren,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning);
            }
            switch (result)
            {
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
                case DialogResult.Yes:
                    // Closing is cancelled while the save runs; SaveClose finishes it once the
                    // worker completes.
                    e.Cancel = true;
                    _currentImageTextChanged = false;
                    try
                    {
                        StartSave(SaveClose, null, true, true, true);
                    }
                    catch (Exception exception)
                    {
                        ShowException(exception);
                    }
                    break;
            } // switch
        } // MainForm_FormClosing()

        private void SaveClose(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e == null) return;
            if (_waitHelper.EndWait(e))
            {
                // The handler is detached first so that the Close call below does not raise the
                // save prompt a second time.
                FormClosing -= MainForm_FormClosing;
                Close();
            }
        } // SaveClose()

        #endregion

        #region FotoDaten - Fototext

        /// <summary>
        /// Called on the worker thread from LoadSource. It returns null outside CombiPlus mode,
        /// without a GutachtenId, for an empty name, or when no row matches. With picture ordering
        /// active, a row matches when BNr, an underscore and BDatei form the name, so BNr 3 and
        /// BDatei "a.jpg" match "3_A.JPG" ignoring case. Otherwise BDatei alone must match.
        /// </summary>
        private FotoData LoadAndSetFotoText(string fotoFilename)
        {
            if (!_isCombiPlus) return null;
            if (!GutachtenId.HasValue || string.IsNullOrEmpty(fotoFilename)) return null;
            var db = new DatabaseEngine(new DatabaseConnectionParams(DatabaseName));
            db.Connect();
            var daoFoto = new FotoDataAccess(db);
            var lstFotoData = daoFoto.GetDateinamen((int)GutachtenId, 0);
            var isFotoreihenfolge = daoFoto.IsFotoreihenfolge();
            db.Disconnect();

            if (isFotoreihenfolge)
            {
                if (lstFotoData.Count <= 0) return null;
                return lstFotoData.Find(match => string.Equals(match.BNr + "_" + match.BDatei, fotoFilename, StringComparison.CurrentCultureIgnoreCase));
            }
            if (lstFotoData.Count <= 0) return null;
            return lstFotoData.Find(match => string.Equals(match.BDatei, fotoFilename, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Writes the caption into _currentFotoData, not into the row passed to the worker, and
        /// stores that row. It does nothing outside CombiPlus mode, without a GutachtenId, or when
        /// no row is current.
        /// </summary>
        private void SafeFotoText(string fototext)
        {
            if (!_isCombiPlus) return;
            if (!GutachtenId.HasValue || _currentFotoData == null) return;
            var db = new DatabaseEngine(new DatabaseConnectionParams(DatabaseName));
            var daoFoto = new FotoDataAccess(db);
            _currentFotoData.BText = fototext;
            db.Connect();
            daoFoto.Save(_currentFotoData);
            db.Disconnect();
        }

        /// <summary>
        /// Resets the caption state for a newly shown picture; a null row gives an empty caption.
        /// The handler is detached while the text is set, so this programmatic change does not mark
        /// the caption as edited. Detaching first also keeps the handler from being attached twice.
        /// </summary>
        private void SetFotoTextInfoControl(FotoData fotoData)
        {
            _currentImageText = string.Empty;
            _currentFotoData = null;
            _currentImageTextChanged = false;
            if (fotoData != null)
            {
                _currentImageText = fotoData.BText;
                _currentImageTextChanged = false;
                _currentFotoData = fotoData;
            }
            comboBoxPlusMinusSql1.TextChanged -= ComboBoxPlusMinusSql1_TextChanged;
            comboBoxPlusMinusSql1.SetTextToShow(_currentImageText);
            comboBoxPlusMinusSql1.TextChanged += ComboBoxPlusMinusSql1_TextChanged;
        }

        /// <summary>
        /// Any user edit marks the caption unsaved and enables Save, even when the pixels are
        /// unchanged.
        /// </summary>
        private void ComboBoxPlusMinusSql1_TextChanged(object sender, EventArgs e)
        {
            _currentImageText = comboBoxPlusMinusSql1.Text;
            _currentImageTextChanged = true;
            MenuSave.Enabled = true;
            ToolSave.Enabled = true;
        }

        /// <summary>
        /// Returns the defined length of the BTEXT column in T_GU_FOTOS. It returns 200 outside
        /// CombiPlus mode and also when any step of the database lookup throws.
        /// </summary>
        private int GetColumnLength()
        {
            var colLength = 200;
            if (!_isCombiPlus) return colLength;
            var connectionParams = new DatabaseConnectionParams(DatabaseName);
            try
            {
                var db = new DatabaseEngine(connectionParams);
                db.Connect();
                var daoSyscolumns = new SyscolumnsDataAccess(db);
                var syscolumns = daoSyscolumns.Load("T_GU_FOTOS", "BTEXT");
                db.Disconnect();
                colLength = syscolumns.Length;
            }
            catch
            {
                // ignored
            }
            return colLength;
        }

        #endregion

        #region MenuItem Help

        private void ueberTalretraFOTOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dlg = new Ueber();
            dlg.ShowDialog(this);
        }

        #endregion

        #endregion
    }
}
