using LormeMex;
using System.Windows.Forms;

namespace CombiPlusInterop
{
    public class ShowXmlFile
    {
        /// <summary>
        /// Passes the call straight through to LormeMex.ShowXmlFile.
        /// </summary>
        public void ShowInBrowser(string filename)
        {
            LormeMex.ShowXmlFile.ShowInBrowser(filename);
        }
    }
}
