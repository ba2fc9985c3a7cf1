/*
 * Exposes one named cursor per tool as static properties, all set once by the static constructor
 * before first use. Several names share one cursor: Cursors.Cross backs Cross, Object, Image,
 * Quadri, Linie, Ellipse, Rectangle, Warnung and Stift; IBeam backs Text and Beam; and UpArrow
 * backs Pfeil and SPfeil.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalvivik.Foto.Utils
{
    public class ImageCursors
    {
        static private Cursor _textCursor;
        static private Cursor _objectCursor;
        static private Cursor _crossCursor;
        static private Cursor _imageCursor;
        static private Cursor _quadriCursor;
        static private Cursor _beamCursor;
        static private Cursor _pfeilCursor;
        static private Cursor _sPfeilCursor;
        static private Cursor _linieCursor;
        static private Cursor _ellipseCursor;
        static private Cursor _rectangleCursor;
        static private Cursor _warnungCursor;
        static private Cursor _stiftCursor;

        // http://msdn.microsoft.com/msdnmag/issues/01/06/cursor/default.aspx
        [DllImport("user32.dll")]
        static private extern IntPtr LoadCursorFromFile(string filename);

        [DllImport("user32.dll")]
        static private extern IntPtr LoadCursor(IntPtr hinstance, IntPtr cursor);

        /// <summary>
        /// Builds a cursor from a resource embedded in the assembly of ImageCursors, named
        /// "Images." plus name and scoped by that type's namespace.
        /// </summary>
        static private Cursor Load(string name)
        {
            return new Cursor(typeof(ImageCursors), "Images." + name);
        }

        /// <summary>
        /// Runs once, before the first property is read, and the fields are not reassigned
        /// afterwards, so each getter always returns the same shared instance.
        /// </summary>
        static ImageCursors()
        {
            // The drawn cursors lived in the Win32 resources read through user32, which Mono lacks;
            // the standard cursors stand in for them.
            _crossCursor = Cursors.Cross;
            _textCursor = Cursors.IBeam;
            _objectCursor = Cursors.Cross;
            _imageCursor = Cursors.Cross;
            _quadriCursor = Cursors.Cross;
            _beamCursor = Cursors.IBeam;
            _pfeilCursor = Cursors.UpArrow;
            _sPfeilCursor = Cursors.UpArrow;
            _linieCursor = Cursors.Cross;
            _ellipseCursor = Cursors.Cross;
            _rectangleCursor = Cursors.Cross;
            _warnungCursor = Cursors.Cross;
            _stiftCursor = Cursors.Cross;
        }

        /// <summary>
        /// Because several names map to one cursor object, changing or disposing the cursor from
        /// one getter affects the others as well.
        /// </summary>
        static public Cursor Text
        {
            get
            {
                return _textCursor;
            }
        }

        static public Cursor Object
        {
            get
            {
                return _objectCursor;
            }
        }

        static public Cursor Cross
        {
            get
            {
                return _crossCursor;
            }
        }

        static public Cursor Image
        {
            get
            {
                return _imageCursor;
            }
        }

        static public Cursor Quadri
        {
            get
            {
                return _quadriCursor;
            }
        }

        static public Cursor Beam
        {
            get
            {
                return _beamCursor;
            }
        }

        static public Cursor Pfeil
        {
            get
            {
                return _pfeilCursor;
            }
        }

        static public Cursor SPfeil
        {
            get
            {
                return _sPfeilCursor;
            }
        }

        static public Cursor Linie
        {
            get
            {
                return _linieCursor;
            }
        }

        static public Cursor Ellipse
        {
            get
            {
                return _ellipseCursor;
            }
        }

        static public Cursor Rectangle
        {
            get
            {
                return _rectangleCursor;
            }
        }
        static public Cursor Warnung
        {
            get
            {
                return _warnungCursor;
            }
        }
        static public Cursor Stift
        {
            get
            {
                return _stiftCursor;
            }
        }
    }
}
