/*
 * Maps a nullable integer flag to CpXmlBooleanT: only 1 gives Item1, while null, 0 or any other
 * number gives Item0, never ItemUnknown.
 */
namespace LorbeTor.CpXml
{
    public class EnumsConverter
    {
        public static CpXmlBooleanT GetXmlBoolean(int? boolValue)
        {
            if (boolValue.HasValue && boolValue.Value == 1)
                return CpXmlBooleanT.Item1;

            return CpXmlBooleanT.Item0;
        }
    }
}
