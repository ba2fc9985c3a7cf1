using CombiPlusTXTextControl;

namespace CombiPlusInterop.TXTextControl
{
    public class CpTextControl
    {

        /// <summary>
        /// Returns an empty string when the conversion fails, so an empty result does not show why
        /// it failed.
        /// </summary>
        public string ToRtf(string input)
        {
            if (!new CpTxTextControl().ConvertTxtToRtf(input, out var rtf))
            {
                return string.Empty;
            }

            return rtf;
        }

    }

}
