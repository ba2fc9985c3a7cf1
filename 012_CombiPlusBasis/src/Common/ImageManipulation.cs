using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using File = CombiPlusBasis.Common.FileManipulation;

namespace CombiPlusBasis.Common
{
    /// <summary>
    /// Scaling and re-encoding of images. The target size is given as one length that bounds the
    /// longer displayed side.
    /// </summary>
    public class ImageManipulation
    {
        /// <summary>
        /// Image.FromFile keeps the source file locked until disposal, so destFileName must differ
        /// from sourceFileName. The image is copied unchanged when it already fits.
        /// </summary>
        public static void ResizeImage(string sourceFileName, string destFileName, int width, long quality, int resolution = 0)
        {
            using (var image = Image.FromFile(sourceFileName))
            {
                if (!MustBeCompressed(image, width))
                {
                    // Bild unkomprimiert kopieren
                    image.Save(destFileName);
                }
                else
                {
                    // Bild komprimiert mit der gewünschten Bildgröße speichern
                    using (var scaledImage = ResizeImage(image, width, resolution))
                    {
                        // Parameter für den ImageEncoder erstellen
                        var encParams = new EncoderParameters(1);
                        // quality is passed on unclamped here, unlike in LoadAndResizeImage.
                        var paramQuality = new EncoderParameter(Encoder.Quality, quality);
                        encParams.Param[0] = paramQuality;

                        // Informationen für gewünschten ImageEncoder holen
                        ImageCodecInfo encoderinfo = GetEncoderInfo(new FileInfo(destFileName).Extension) ??
                                                        GetEncoderInfo("JPG");
                        // The encoder is chosen by the destination extension, such as ".png",
                        // matched within the encoder's extension list. If nothing matches, JPEG is
                        // used.
                        scaledImage.Save(destFileName, encoderinfo, encParams);
                    }
                }
            }
        }

        /// <summary>
        /// Prüft, ob das Bild komprimiert werden muss, wenn das Bild skaliert wird.
        /// Im Hochformat: Höhe des Bildes grösser als die neue Breite
        /// Im Querformat: Breite des Bildes grösser als die neue Breite
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="newWidth"></param>
        /// <returns>true, wenn das Bild mit der neuen Breite kleiner als die aktuelle ist, ansonsten false</returns>
        public static bool MustBeCompressed(string fileName, int newWidth)
        {
            using (Image image = Image.FromFile(fileName))
            {
                return MustBeCompressed(image, newWidth);
            }
        }

        /// <summary>
        /// Öffnet ein Bild mit bereinigtem Dateistream
        /// </summary>
        /// <param name="imageFilename">Image filename</param>
        /// <returns>The image or null if failed</returns>
        public static Image Load(string imageFilename)
        {
            if (string.IsNullOrEmpty(imageFilename))
            {
                return null;
            }

            Image bmp;

            if (File.FileExists(imageFilename))
            {
                using (Image originalImage = Image.FromFile(imageFilename))
                {
                    // Copying into a new Bitmap and disposing the original releases the lock
                    // FromFile holds. The file can then be moved or deleted while the returned
                    // image is in use.
                    bmp = new Bitmap(originalImage);
                }
            }
            else
            {
                return null;
            }

            return bmp;
        }
        /// <summary>
        /// Öffnet ein Bild mit bereinigtem Dateistream und komprimiert es. Der Rückgabewert ist als JPG angelegt.
        /// </summary>
        /// <param name="imageFilename">Image filename</param>
        /// <param name="newWidth">New image width</param>
        /// <param name="quality">Compression level between 0 and 100</param>
        /// <returns>The image or null if failed</returns>
        public static byte[] LoadAndResizeImage(string imageFilename, int newWidth, long quality)
        {
            Image imgPhotoOrigin = Load(imageFilename);

            if (imgPhotoOrigin == null)
            {
                return null;
            }

            // Bild skalieren
            Image imgPhoto = imgPhotoOrigin.Width > newWidth || imgPhotoOrigin.Height > newWidth
                                            ? ResizeImage(imgPhotoOrigin, newWidth)
                                            : imgPhotoOrigin;

            // Quality is clamped to 0..100; for example, 150 becomes 100.
            EncoderParameters encoderParameters = new EncoderParameters(1);
            EncoderParameter encoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, Math.Max(0L, Math.Min(100L, quality)));
            encoderParameters.Param[0] = encoderParameter;

            using (var outStream = new MemoryStream())
            {
                ImageCodecInfo jpegEncoder = GetEncoderInfo("JPG");
                if (jpegEncoder != null)
                {
                    imgPhoto.Save(outStream, jpegEncoder, encoderParameters);
                }
                else
                {
                    imgPhoto.Save(outStream, ImageFormat.Jpeg);
                }
                // When no resize happened both variables hold the same object, which is disposed
                // only once below.
                if (!ReferenceEquals(imgPhoto, imgPhotoOrigin))
                {
                    imgPhoto.Dispose();
                }
                imgPhotoOrigin.Dispose();
                return outStream.ToArray();
            }
        }

        /// <summary>
        /// newWidth bounds the longer side and the aspect ratio is kept. Example: 4000×3000 at 800
        /// gives scale 1.333 and 800×600; 3000×4000 gives scale 0.75 and 600×800.
        /// </summary>
        public static Image ResizeImage(Image image, int newWidth, int dpi = 0)
        {
            int width = newWidth;
            int height = newWidth;

            RotateFlipType rotateFlip = CheckOfRotation(image);
            if (rotateFlip != RotateFlipType.RotateNoneFlipNone)
            {
                // RotateFlip changes the passed image in place, so the caller's image ends up
                // rotated as well.
                image = ImageRotate(image, rotateFlip);
            }

            var scale = (double)image.Width / (double)image.Height;
            if (scale > (double)1)
            {
                height = (int)(height / scale);
            }
            else
            {
                width = (int)(width * scale);
            }

            var sizeIs = new System.Drawing.Size(width, height);

            var bmp = new Bitmap(image, sizeIs);
            // A dpi of 0 or less keeps the resolution the new Bitmap was created with.
            if (dpi > 0)
            {
                bmp.SetResolution(dpi, dpi);
            }

            return bmp;
        }

        /// <summary>
        /// Prüft, ob das Bild komprimiert werden muss, wenn das Bild skaliert wird
        /// Im Hochformat: Höhe des Bildes grösser als die neue Breite
        /// Im Querformat: Breite des Bildes grösser als die neue Breite
        /// </summary>
        /// <param name="image"></param>
        /// <param name="newWidth"></param>
        /// <returns>true, wenn das Bild mit der neuen Breite kleiner als die aktuelle ist, ansonsten false</returns>
        private static bool MustBeCompressed(Image image, int newWidth)
        {
            int width = image.Width;
            int height = image.Height;

            RotateFlipType rotateFlip = CheckOfRotation(image);
            double scale;
            // Orientations rotated by 90 or 270 degrees swap width and height, so the test uses
            // the displayed size.
            switch (rotateFlip)
            {
                    case RotateFlipType.RotateNoneFlipNone:
                    case RotateFlipType.Rotate180FlipNone:
                    case RotateFlipType.Rotate180FlipX:
                        scale = (double)image.Width / (double)image.Height;
                        break;
                    default:
                        scale = (double)image.Height / (double)image.Width;
                        width = image.Height;
                        height = image.Width;
                        break;
            }

            // Example: 4000×3000 at 800 gives a new height of 600, and 3000 > 600 means compress.
            // 640×480 at 800 gives 600, and 480 <= 600 means no change.
            if (scale > (double)1)
            {
                var newHeight = (int)(newWidth / scale);
                if (height <= newHeight)
                {
                    return false;
                }
            }
            else
            {
                var newWPlus100 = (int)(newWidth * scale);
                if (width <= newWPlus100)
                {
                    return false;
                }
            }

            return true;
        }

        private static ImageCodecInfo GetEncoderInfo(string fileExtension)
        {
            // The match is a case-insensitive substring, so "JPG" finds the JPEG encoder. Returns
            // null when no encoder matches.
            return ImageCodecInfo.GetImageEncoders().FirstOrDefault(item => item.FilenameExtension.ToUpper().Contains(fileExtension.ToUpper()));
        }

        private static RotateFlipType CheckOfRotation(Image image)
        {
            // Orientation tag from the EXIF standard, holding values 1 to 8.
            const int exifOrientationId = 0x112; //274
            if (!image.PropertyIdList.Contains(exifOrientationId))
            {
                return RotateFlipType.RotateNoneFlipNone;
            }

            int orientationValue = BitConverter.ToUInt16(image.GetPropertyItem(exifOrientationId).Value, 0);

            RotateFlipType returnValue;
            switch (orientationValue)
            {
                    // Value 1 and any unknown value mean no rotation.
                    case 3: case 4: returnValue = RotateFlipType.Rotate180FlipNone; break;
                    case 5: case 6: returnValue = RotateFlipType.Rotate90FlipNone; break;
                    case 7: case 8: returnValue = RotateFlipType.Rotate270FlipNone; break;
                    default: returnValue = RotateFlipType.RotateNoneFlipNone; break;
            }

                switch (orientationValue)
                {
                    case 2: case 4: case 5: case 7:
                        // The OR works because the enum gives flip X a value of 4. For example,
                        // Rotate90FlipNone (1) | RotateNoneFlipX (4) = Rotate90FlipX (5).
                        returnValue |= RotateFlipType.RotateNoneFlipX;
                        break;
                }

            return returnValue;
        }

        private static Image ImageRotate(Image image, RotateFlipType rotateFlipType)
        {
            if (rotateFlipType != RotateFlipType.RotateNoneFlipNone)
            {
                image.RotateFlip(rotateFlipType);
            }

            return image;
        }
        
    }
}
