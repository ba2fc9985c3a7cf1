/*
 * Lists the six JSON Patch operation kinds, each tagged with a Description attribute holding the
 * lowercase operation name.
 */
using System.ComponentModel;

namespace RensaFenBasis
{
    public enum JsonPatchOperationsEnum
    {
        [Description("add")]
        Add,

        [Description("remove")]
        Remove,

        [Description("replace")]
        Replace,

        [Description("move")]
        Move,

        [Description("copy")]
        Copy,

        [Description("test")]
        Test
    }
}
