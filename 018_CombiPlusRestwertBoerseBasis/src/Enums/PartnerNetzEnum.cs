/*
 * Partner network choices; None is 0, and SSH carries a Description attribute.
 */
using System.ComponentModel;

namespace CombiPlusRestwertBoerseBasis.Enums
{
    public enum PartnerNetzEnum
    {
        None = 0,
        [Description("SSH")]
        SSH = 1,
    }
}
