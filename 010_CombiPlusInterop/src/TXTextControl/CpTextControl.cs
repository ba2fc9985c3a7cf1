/*
 * Converts plain text to RTF with a new CpTxTextControl for each call. A failed conversion returns
 * an empty string rather than null.
 */
using CombiPlusTXTextControl;

namespace CombiPlusInterop.TXTextControl
{
    public class CpTextControl
    {

        public string ToRtf(string input)
        {
            string rtf = null;
            if (!new CpTxTextControl().ConvertTxtToRtf(input, ref rtf))
            {
                return string.Empty;
            }

            return rtf;
        }

    }

}
