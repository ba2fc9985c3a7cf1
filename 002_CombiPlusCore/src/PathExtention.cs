namespace CombiPlusCore;

public class PathExtention
{
    public static string CheckBackslash(string path)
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
