/*
 * Holds two fixed XML file names as compile-time constants.
 */
namespace LormeMex.Audatex.AudapadWS
{
    public class ApwsConstants
    {
        public const string AudaPad3InputFile = "auda_in.xml";
        public const string QapterFilename = "qapter.xml";
    }
}
