/*
 * A plain pair of a string key and a description, with no logic.
 */
namespace LormeMex.DAT.Common
{
    public class DatMarktindexItemList
    {
        public string Key { get; set; }
        public string Description { get; set; }
    }
}
