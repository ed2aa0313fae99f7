namespace NORRIRA.Business
{
    public enum EpsBandwidth
    {
        /// <summary>
        /// Values are indices, not megahertz: Bandwidth10MHz is 3, not 10.
        /// </summary>
        Bandwidth1p4MHz = 0,
        Bandwidth3MHz = 1,
        Bandwidth5MHz = 2,
        Bandwidth10MHz = 3,
        Bandwidth15MHz = 4,
        Bandwidth20MHz = 5,
        // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
        R100 = Bandwidth20MHz,
        R15 = Bandwidth3MHz,
        R25 = Bandwidth5MHz,
        R50 = Bandwidth10MHz,
        R6 = Bandwidth1p4MHz,
        R75 = Bandwidth15MHz,
        _10 = Bandwidth10MHz,
        _15 = Bandwidth15MHz,
        _1dot4 = Bandwidth1p4MHz,
        _20 = Bandwidth20MHz,
        _3 = Bandwidth3MHz,
        _5 = Bandwidth5MHz,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Mhz1_4 = 6,
        Mhz3_0 = 7,
        Mhz5_0 = 8,
        Mhz10_0 = 9,
        Mhz15_0 = 10,
        Mhz20_0 = 11,
        Bandwidth1Point4Mhz = 12,
        Bandwidth3Mhz = Bandwidth3MHz,
        Bandwidth5Mhz = Bandwidth5MHz,
        Bandwidth10Mhz = Bandwidth10MHz,
        Bandwidth15Mhz = Bandwidth15MHz,
        Bandwidth20Mhz = Bandwidth20MHz,
    }
}
