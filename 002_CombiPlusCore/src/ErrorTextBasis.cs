/*
 * Base class that collects error messages in ErrorText for derived classes. Empty additions are
 * skipped, and a line break goes only between entries, never before the first.
 */
namespace CombiPlusCore;

public class ErrorTextBasis
{
    public string ErrorText { get; protected set; }

    public string ErrorResponseHtml { get; protected set; }

    protected void AddToErrorText(string additionalText)
    {
        if (string.IsNullOrEmpty(additionalText))
        {
            return;
        }

        if (!string.IsNullOrEmpty(this.ErrorText))
        {
            this.ErrorText += System.Environment.NewLine;
        }

        this.ErrorText += additionalText;
    }
}
