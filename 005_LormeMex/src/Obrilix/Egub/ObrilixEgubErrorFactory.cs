/*
 * Returns an error value's description text as its message.
 */
using CombiPlusCore;


namespace LormeMex.Obrilix.Egub
{
    public class ObrilixEgubErrorFactory
    {
        public static string GetFehlerText(ObrilixEgubErrors error)
        {
            return error.ToDescription();
        }
    }
}
