/*
 * Forwards to the static LormeMex.WebBrowser.StandardBrowserPath.GetPath and returns its result
 * unchanged.
 */
using LormeMex.WebBrowser;

namespace CombiPlusInterop
{
    public class StandardBrowserPath
    {
        public string GetPath()
        {
            return LormeMex.WebBrowser.StandardBrowserPath.GetPath();
        }
    }
}
