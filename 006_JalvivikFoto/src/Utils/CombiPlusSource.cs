/*
 * Serves a sorted list of images from an originals folder and keeps an edited JPEG copy and a JPEG
 * thumbnail for each one in two other folders. Reads prefer the edited copy and fall back to the
 * original. PutImage writes the edited copy and refreshes the thumbnail, while UndoImage deletes
 * the edited copy and rebuilds the thumbnail from the original. A thumbnail is read from the cache
 * when it can be decoded; otherwise it is built and saved on demand. Every index refers to the
 * list built once in the constructor, so files added later are not seen.
 */
using Jalvivik.Foto.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Jalvivik.Foto.Utils
{
    public class CombiPlusSource : FileBasedSource, IImageSource
    {
        private readonly DirectoryInfo _origDirectory;
        private readonly DirectoryInfo _editDirectory;
        private readonly DirectoryInfo _thumbDirectory;
        private readonly List<FileInfo> _fileList;
        private readonly ImageCodecInfo jpgEncoder;
        private readonly EncoderParameters thumbParams;
        private readonly EncoderParameters imageParams;
        private readonly Size? _saveSize;

        public CombiPlusSource(string origFolder, string editFolder, string thumbFolder)
        {
            // Takes the JPEG encoder from the installed GDI+ encoders; if none matches, jpgEncoder
            // stays null.
            foreach (ImageCodecInfo ice in ImageCodecInfo.GetImageEncoders())
            {
                if (ice.FormatID == ImageFormat.Jpeg.Guid)
                {
                    jpgEncoder = ice;
                }
            }
            thumbParams = new EncoderParameters(1);
            thumbParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Program.Config.Thumbnails.Quality);

            // Without an Images section, edited copies use quality 75 and _saveSize stays null, so
            // SaveImage never downscales.
            int imageQuality = 75;
            if (Program.Config.Images != null)
            {
                imageQuality = Program.Config.Images.Quality;
                _saveSize = new Size(Program.Config.Images.Width, Program.Config.Images.Height);
            }
            imageParams = new EncoderParameters(1);
            imageParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)imageQuality);
            // Missing folders are created here so that later saves find their directory.
            _origDirectory = new DirectoryInfo(origFolder);
            if (!_origDirectory.Exists)
            {
                _origDirectory.Create();
            }
            _editDirectory = new DirectoryInfo(editFolder);
            if (!_editDirectory.Exists)
            {
                _editDirectory.Create();
            }
            _thumbDirectory = new DirectoryInfo(thumbFolder);
            if (!_thumbDirectory.Exists)
            {
                _thumbDirectory.Create();
            }
            _fileList = new List<FileInfo>();
            // Only the originals folder defines the list; its files are filtered by extension and
            // then ordered by the configured sort key.
            foreach (FileInfo f in _origDirectory.GetFiles())
            {
                if (IsImageFormat(f.Name))
                {
                    _fileList.Add(f);
                }
            }
            Sort(_fileList);
        }

        /// <summary>
        /// Thumbnail and edited names keep the original's base name with a .jpg extension, so
        /// IMG_1.png maps to IMG_1.jpg; originals that differ only in extension share one edited
        /// file and one thumbnail file.
        /// </summary>
        private string ThumbName(int i)
        {
            return Path.Combine(_thumbDirectory.FullName, Path.GetFileNameWithoutExtension(_fileList[i].Name) + ".jpg");
        }

        private string EditName(int i)
        {
            return Path.Combine(_editDirectory.FullName, Path.GetFileNameWithoutExtension(_fileList[i].Name) + ".jpg");
        }

        public int ThumbCount
        {
            get
            {
                return _fileList.Count;
            }
        }

        public Image GetThumbImage(int i)
        {
            string tName = ThumbName(i);
            if (File.Exists(tName))
            {
                try
                {
                    // Reading into memory first leaves the file unlocked; the stream stays open
                    // because the image decodes from it.
                    MemoryStream s = new MemoryStream(File.ReadAllBytes(tName));
                    return Image.FromStream(s);
                }
                catch
                {
                    // no problem, we build one.
                }
            }
            // An unreadable or missing cache ends up here: the thumbnail is rebuilt from the
            // edited copy if present, else from the original.
            string eName = EditName(i);
            if (!File.Exists(eName))
            {
                eName = _fileList[i].FullName;
            }
            // The full-size bitmap is disposed here; SaveThumb returns a separate scaled bitmap
            // that the caller owns.
            using (Bitmap b = new Bitmap(eName))
            {
                return SaveThumb(i, b);
            }
        }

        private Image ReadImage(string Filename)
        {
            MemoryStream s = new MemoryStream(System.IO.File.ReadAllBytes(Filename));
            return Image.FromStream(s);
        }

        public Image GetImage(int i)
        {
            string eName = EditName(i);
            if (File.Exists(eName))
            {
                return ReadImage(eName);
            }
            else
            {
                return ReadImage(_fileList[i].FullName);
            }
        }

        /// <summary>
        /// Scales to fit ThumbnailSize while keeping the aspect ratio and writes the result as
        /// JPEG; a failed write is ignored and the bitmap is still returned, so the caller must
        /// dispose it.
        /// </summary>
        private Bitmap SaveThumb(int i, Image img)
        {
            Bitmap b = new Bitmap(img, Resize(img.Size, ThumbnailSize));
            try
            {
                b.Save(ThumbName(i), jpgEncoder, thumbParams);
            }
            catch
            {
                // die Vorschau wird neu erstellt.
            }
            return b;
        }

        public Image UndoImage(int i)
        {
            // Deleting the edited copy makes later GetImage calls return the original again; the
            // thumbnail is rebuilt to match, and its bitmap is disposed at once.
            string eName = EditName(i);
            if (File.Exists(eName))
            {
                File.Delete(eName);
            }
            MemoryStream s = new MemoryStream(System.IO.File.ReadAllBytes(_fileList[i].FullName));
            Image img = Image.FromStream(s);
            SaveThumb(i, img).Dispose();
            return img;
        }

        public string GetThumbLabel(int i)
        {
            return _fileList[i].Name;
        }

        public void SaveImage(string Filename, Image img)
        {
            // Downscales only when the image exceeds the configured box in either dimension;
            // smaller images are saved at their own size. The output is always JPEG, whatever the
            // extension of Filename.
            if (_saveSize.HasValue)
            {
                Size size = _saveSize.Value;
                if ((img.Width > size.Width) || (img.Height > size.Height))
                {
                    Image newImage = new Bitmap(img, Resize(img.Size, size));
                    img = newImage;
                }
            }
            img.Save(Filename, jpgEncoder, imageParams);
        }

        public void PutImage(int i, Image img)
        {
            // The thumbnail is built from img as passed in, not from any downscaled copy that
            // SaveImage writes.
            SaveImage(EditName(i), img);
            SaveThumb(i, img).Dispose();
        }

        /// <summary>
        /// Rebuilds every thumbnail; a file that fails to load is skipped and the loop goes on.
        /// Image.FromFile keeps the file locked until the image is disposed, which happens right
        /// after its thumbnail is written.
        /// </summary>
        public void CreateThumbNails()
        {
            try
            {
                Image img;
                for (int i = 0; i < _fileList.Count; i++)
                {
                    try
                    {
                        string name = EditName(i);
                        if (File.Exists(name))
                        {
                            img = Image.FromFile(name);
                        }
                        else
                        {
                            img = Image.FromFile(_fileList[i].FullName);
                        }
                        SaveThumb(i, img).Dispose();
                        img.Dispose();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
    }
}
