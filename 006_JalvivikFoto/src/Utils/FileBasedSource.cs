/*
 * Provides the shared parts of file-backed image sources: the thumbnail size from the
 * configuration, an extension filter, a sort driven by the Sort setting and an aspect-preserving
 * fit. FolderSource lists the image files of one folder and reads, writes and thumbnails them in
 * place, with no edited copies and no thumbnail cache.
 */
using Jalvivik.Foto.Controls;
using Jalvivik.Foto.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace Jalvivik.Foto.Utils
{
    public class FileBasedSource
    {
        protected Size ThumbnailSize;
        /// <summary>
        /// The capturing group makes Regex.Split keep each digit run as its own element, so
        /// "img12b" splits into "img", "12" and "b".
        /// </summary>
        private static Regex NumRegex = new Regex(@"(\d+)", RegexOptions.Compiled);

        public FileBasedSource()
        {
            ThumbnailSize = new Size(Program.Config.Thumbnails.Width, Program.Config.Thumbnails.Height);
            NumRegex = new Regex(@"(\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        public Size ThumbSize { get { return ThumbnailSize; } }

        /// <summary>
        /// Checks the extension without regard to case; a name without an extension yields an empty
        /// string and false.
        /// </summary>
        public static bool IsImageFormat(string Filename)
        {
            string extension = Path.GetExtension(Filename).ToLower();
            switch (extension)
            {
                case ".jpg":
                case ".jpeg":
                case ".bmp":
                case ".tif":
                case ".tff":
                case ".png":
                case ".gif":
                    return true;
                default:
                    return false;
            }
        }

        static private int ComparisionAlpha(FileInfo x, FileInfo y)
        {
            return string.Compare(x.Name, y.Name, true);
        }

        /// <summary>
        /// Empty names sort first. Names are split into text and digit runs that are compared pair
        /// by pair: numbers by value when both parse as int, otherwise as text without regard to
        /// case. For img2.jpg against img10.jpg, the second pair gives 2-10=-8, so img2 comes
        /// first, where ComparisionAlpha would put img10 first. Digit runs beyond int range compare
        /// as text, and the subtraction cannot overflow because both values are non-negative. When
        /// all shared pairs match, the name with fewer segments comes first.
        /// </summary>
        static private int ComparisionNatural(FileInfo x, FileInfo y)
        {
            string a = x.Name;
            string b = y.Name;
            if (string.IsNullOrEmpty(a))
            {
                if (string.IsNullOrEmpty(b))
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(b))
                {
                    return 1;
                }
            }

            string[] segs_a = NumRegex.Split(a);
            string[] segs_b = NumRegex.Split(b);

            for (int i = segs_a.Length < segs_b.Length ? segs_a.Length : segs_b.Length, j = 0; j < i; j++)
            {
                int num1, num2;
                int res = 0;
                if (int.TryParse(segs_a[j], out num1) && int.TryParse(segs_b[j], out num2))
                {
                    res = (num1 - num2);
                }
                else
                {
                    res = string.Compare(segs_a[j], segs_b[j], true);
                }
                if (res != 0)
                {
                    return res;
                }
            }
            return segs_a.Length - segs_b.Length;
        }

        static private int ComparisionDate(FileInfo x, FileInfo y)
        {
            return DateTime.Compare(x.LastWriteTime, y.LastWriteTime);
        }

        /// <summary>
        /// Sort holds a key and an optional direction, such as "natural, desc"; only "desc", in any
        /// case, reverses. An unknown key leaves the GetFiles order, though reverse still applies;
        /// an empty or unmatched setting changes nothing.
        /// </summary>
        protected void Sort(List<FileInfo> Files)
        {
            if (!string.IsNullOrEmpty(Program.Config.Sort))
            {
                Regex regexSort = new Regex(@"^(\w+)(?:\s*,\s*(\w+))?$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                Match m = regexSort.Match(Program.Config.Sort);
                if (m.Success)
                {
                    bool reverse = false;
                    if (!string.IsNullOrEmpty(m.Groups[2].Value))
                    {
                        if (string.Compare(m.Groups[2].Value, "desc", true) == 0)
                        {
                            reverse = true;
                        }
                    }
                    switch (m.Groups[1].Value.ToLower())
                    {
                        case "alpha":
                            Files.Sort(ComparisionAlpha);
                            break;
                        case "natural":
                            Files.Sort(ComparisionNatural);
                            break;
                        case "date":
                            Files.Sort(ComparisionDate);
                            break;
                    }
                    if (reverse)
                    {
                        Files.Reverse();
                    }
                }
            }
        }

        /// <summary>
        /// Scales by the smaller of the two ratios to keep the aspect ratio, adds one before
        /// truncating and clamps to the target. A 4000x3000 image in 200x200 gives F=0.05 and
        /// 200x151; a 100x50 image gives F=2 and 200x101, so small images are enlarged.
        /// </summary>
        static public Size Resize(Size ImageSize, Size DestinationSize)
        {
            float F = Math.Min((float)DestinationSize.Width / (float)ImageSize.Width, (float)DestinationSize.Height / (float)ImageSize.Height);
            return new Size(Math.Min(DestinationSize.Width, (int)(ImageSize.Width * F + 1)), Math.Min(DestinationSize.Height, (int)(ImageSize.Height * F + 1)));
        }
    }

    public class FolderSource : FileBasedSource, IImageSource
    {
        private List<FileInfo> FileList;
        private DirectoryInfo Directory;

        public FolderSource(string Foldername)
        {
            Directory = new DirectoryInfo(Foldername);
            FileList = new List<FileInfo>();
            // A missing folder leaves the list empty. The list keeps the order that GetFiles
            // returns, because Sort is not applied here.
            if (Directory.Exists)
            {
                FileInfo[] files = Directory.GetFiles();
                foreach (FileInfo f in files)
                {
                    if (IsImageFormat(f.Name))
                    {
                        FileList.Add(f);
                    }
                }
            }
        }

        private Image ReadImage(string Filename)
        {
            MemoryStream s = new MemoryStream(System.IO.File.ReadAllBytes(Filename));
            return Image.FromStream(s);
        }

        public int ThumbCount
        {
            get
            {
                return FileList.Count;
            }
        }

        public string GetThumbLabel(int i)
        {
            return FileList[i].Name;
        }

        public Image GetImage(int i)
        {
            return ReadImage(FileList[i].FullName);
        }

        /// <summary>
        /// PutImage overwrites the file itself, so this returns the last saved state rather than an
        /// earlier one.
        /// </summary>
        public Image UndoImage(int i)
        {
            return ReadImage(FileList[i].FullName);
        }

        public void PutImage(int i, Image img)
        {
            // Writes over the listed file; with no format given, the format comes from the image
            // rather than from the file name's extension.
            img.Save(FileList[i].FullName);
        }

        public Image GetThumbImage(int i)
        {
            // Nothing is cached: each call decodes the full file, and disposing that bitmap
            // releases the file, leaving only the returned scaled copy.
            using (Bitmap b = new Bitmap(FileList[i].FullName))
            {
                return new Bitmap(b, Resize(b.Size, ThumbnailSize));
            }
        }
    }
}
