namespace DorleRix.Enums
{
    /// <summary>
    /// Members have implicit values from 0; new ones must be added at the end to keep existing
    /// numbers.
    /// </summary>
    public enum LongTextKennzeichen
    {
        ABogen,
        Anstoss,
        AxaInfoblatt,
        ErgSSHRCText,
        Erganz,
        Fahrzeug,
        Fahrzeug2,
        Fahrzeug_DATBEW,
        Flotte,
        FotosLText_001,
        FotosLText_002,
        FotosLText_003,
        FotosLText_004,
        Gutachten,
        KalkRTF,
        Manuell,
        RWLMail,
        Restwert,
        Schreib,
        ZENMEVEL_Wild_Au,
        ZENMEVEL_Wild_Be,
        ZENMEVEL_Wild_Wi,
        LVMInfoblatt,
        Provinzial,
		Storno,
        Schreiben = Schreib
	}
}
