using System;
using System.Xml.Serialization;

namespace RensaFenGtmotive.Objects.Request
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum requestRequestInfoEstimateBehaviourEstimateLockedFieldsActionValue {

        ALL,

        SU,

        RE,

        DM,

        PA,

        TA,

        PB,

        VE,

        AJ,

        AL,

        DA,

        LI,

        PU,

        VL,

        RL,

        RZ,

        PL,

        PR,
    }
}
