/*
 * Lets the user pick files through one OpenFileDialog kept for the object's lifetime; both
 * overloads set filter and selection mode, show the dialog modally and, only on OK, replace the
 * caller's list with the chosen paths.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LormeMex
{
    public class OpenFileDialogStandard
    {
        private OpenFileDialog openFileDialog = null;

        public OpenFileDialogStandard()
        {
            openFileDialog = new OpenFileDialog();
        }

        public bool GetFilenames(string filter, ref List<string> filenames)
        {
            if (openFileDialog == null) return false;

            openFileDialog.Multiselect = true;
            openFileDialog.Filter = filter;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filenames = openFileDialog.FileNames.ToList();
                return true;
            }
            else
                return false;
        }

        public bool GetFilenames(string filter, string initialDirectory, ref List<string> filenames, bool multiselect = false)
        {
            if (openFileDialog == null) return false;

            // The dialog is reused, so the mode is set on every call instead of carrying over from
            // the previous call; by default only one file can be chosen.
            openFileDialog.Multiselect = multiselect;
            openFileDialog.Filter = filter;

            if (!string.IsNullOrEmpty(initialDirectory))
            {
                openFileDialog.InitialDirectory = initialDirectory;
            }

            // The dialog puts the process's current directory back after closing, so browsing does
            // not change it.
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filenames = openFileDialog.FileNames.ToList();
                return true;
            }
            else
                return false;
        }
    }
}
