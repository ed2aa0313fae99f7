namespace NORRIRA.Business
{
    public enum EpsRlcRadioBearerId
    {
        SRB0 = 0,
        SRB1 = 1,
        SRB2 = 2,
        /// <summary>
        /// DRBn has value n + 2, so DRB1 is 3 and DRB32 is 34; BCCH follows at 35.
        /// </summary>
        DRB1 = 3,
        DRB2 = 4,
        DRB3 = 5,
        DRB4 = 6,
        DRB5 = 7,
        DRB6 = 8,
        DRB7 = 9,
        DRB8 = 10,
        DRB9 = 11,
        DRB10 = 12,
        DRB11 = 13,
        DRB12 = 14,
        DRB13 = 15,
        DRB14 = 16,
        DRB15 = 17,
        DRB16 = 18,
        DRB17 = 19,
        DRB18 = 20,
        DRB19 = 21,
        DRB20 = 22,
        DRB21 = 23,
        DRB22 = 24,
        DRB23 = 25,
        DRB24 = 26,
        DRB25 = 27,
        DRB26 = 28,
        DRB27 = 29,
        DRB28 = 30,
        DRB29 = 31,
        DRB30 = 32,
        DRB31 = 33,
        DRB32 = 34,
        BCCH = 35,
        PCCH = 36,
        /// <summary>
        /// Invalid is 255, outside the 0 to 36 bearer range.
        /// </summary>
        Invalid = 255
    }
}
