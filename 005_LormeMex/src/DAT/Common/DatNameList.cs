/*
 * A pair of an integer key and a name, set only by the constructor and read-only from outside.
 */
namespace LormeMex.DAT.Common
{
    public class DatNameList
    {
        public int Key { get; private set; }
        public string Name { get; private set; }

        public DatNameList(int key, string name)
        {
            Key = key;
            Name = name;
        }
    }
}
