/*
 * Forwards file version lookups to a LormeMex.FileVersion instance that is created once per
 * wrapper and reused for each call.
 */
namespace CombiPlusInterop
{
    public class FileVersion
    {
        #region Methods

        /// <summary>
        /// Passes the call straight through to LormeMex.FileVersion.
        /// </summary>
        public string GetFileVersion(string filename)
        {
            return _fileVersion.GetFileVersion(filename);
        }

        #endregion // Methods

        #region Fields

        private LormeMex.FileVersion _fileVersion = new LormeMex.FileVersion();

        #endregion // Fields
    }
}
