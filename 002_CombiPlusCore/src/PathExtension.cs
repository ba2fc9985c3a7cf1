/*
 * Appends a backslash to a path that lacks one; null or empty paths are returned as they are.
 */
namespace CombiPlusCore;

public static class PathExtension
{
    public static string CheckBackslash(this string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return path;
        }

        if (!path.EndsWith("\\"))
        {
            path += "\\";
        }

        return path;
    }
}
