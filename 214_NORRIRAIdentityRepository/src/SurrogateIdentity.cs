/*
 * Gives each listed entry a fixed number from 0 to 0x7FFF, visible only inside this assembly. The
 * numbers come in blocks, with gaps between and within them, and the listing is not in numeric
 * order, so a member is known by its value, not by where it stands. It is not a flag set: members
 * are compared whole and never ORed together. None (0) is what an unset field holds, and End
 * (0x7FFF) lies above every other value.
 */
namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Internal, with the default int underlying type: any int can be cast to it without an
    /// exception, whether or not a member has that value.
    /// </summary>
    internal enum SurrogateIdentity
    {
        /// <summary>
        /// Zero, so default(SurrogateIdentity) and a newly created field of this type read as None
        /// until assigned.
        /// </summary>
        None = 0x0000,

        /// <summary>
        /// The first block runs from 0x0001 to 0x0010 (1 to 16) without a gap; the next member is
        /// at 0x0032 (50), so 17 to 49 are unnamed.
        /// </summary>
        R520m                                       = 0x0001,
        T28s                                        = 0x0002,
        T28World                                    = 0x0003,
        R320s                                       = 0x0004,
        T68                                         = 0x0005,
        T68i                                        = 0x0006,
        T39m                                        = 0x0007,
        T39                                         = 0x0008,
        T610                                        = 0x0009,
        T616                                        = 0x000a,
        T62u                                        = 0x000b,
        S710                                        = 0x000c,
        W600                                        = 0x000d,
        K790a                                       = 0x000e,
        K790i                                       = 0x000f,
        Z750_GSM                                    = 0x0010,

        /// <summary>
        /// 0x0032 to 0x003c (50 to 60) run without gaps.
        /// </summary>
        Z800i                                       = 0x0032,
        V800                                        = 0x0033,
        V802SE                                      = 0x0034,
        Z1010                                       = 0x0035,
        /// <summary>
        /// A value of its own, not its parts joined: ORing the 0x0033 and 0x0035 members gives
        /// 0x0037, which is the member below, not this one.
        /// </summary>
        Z1010_V800_V802SE_U8130                     = 0x0036,
        K600                                        = 0x0037,
        W900                                        = 0x0038,
        K800i                                       = 0x0039,
        Z750                                        = 0x003a,

        C702                                        = 0x003b,
        W760                                        = 0x003c,

        /// <summary>
        /// 0x003d has no member: casting that number is accepted, but Enum.IsDefined returns false
        /// and ToString gives "61".
        /// </summary>
        TM506                                       = 0x003e,
        C905a                                       = 0x003f,

        W995                                        = 0x0040,
        F3607_SRU                                   = 0x0041,
        F3607                                       = 0x0042,
        SH825                                       = 0x0043,
        T959V                                       = 0x0044,


        /// <summary>
        /// After 0x0044 (68) the numbers jump to 0x0078 (120); 69 to 119 are unassigned.
        /// </summary>
        TM6200                                      = 0x0078,
        TM6250                                      = 0x0079,
        TM6275                                      = 0x007a,

        SGH_Z105                                    = 0x007b,
        /// <summary>
        /// Like the member at 0x0036, this is a separate value, 0x007c, not a combination of
        /// 0x0078, 0x0079 and 0x007b.
        /// </summary>
        TM6250_TM6200_GALSAREN_SGH_Z105                  = 0x007c,
        TM6275_Derived_Equipment                    = 0x007d,

        SGH_Z500                                    = 0x007e,
        LG_CU320                                    = 0x007f,

        /// <summary>
        /// 0x0080 names both models while 0x0081 and 0x0082 name each alone; a switch case for
        /// 0x0081 does not catch 0x0080.
        /// </summary>
        Novatel_Merlin_U730_U740                    = 0x0080,
        Novatel_Merlin_U730                         = 0x0081,
        Novatel_Merlin_U740                         = 0x0082,
        OptionGlobeTrotterFusionPlus                = 0x0083,
        OptionGlobeTrotterGTMax                     = 0x0084,

        Q_SierraWireless_850_860                    = 0x0085,
        OptionGlobeTrotterA1Vodafone                = 0x0086,

        OptionGlobeTrotter_3GPlus                   = 0x0087,
        LG_CU500                                    = 0x0088,

        TM6280                                      = 0x0089,
        /// <summary>
        /// 0x008A is an ordinary value like its neighbours; nothing in this enum relates the
        /// specific entries to it.
        /// </summary>
        Qualcomm_UMTS_General                       = 0x008A,
        OptionGlobeTrotterGTMax72Ready              = 0x008B,
        Galvorio_E630                                 = 0x008C,


        QuavilorSGH_ZX20                             = 0x008D,
        Galvorio_E220                                 = 0x008E,
        Galvorio_E620                                 = 0x008F,


        QuavilorSGH_ZX10                             = 0x0090,
        Q_SierraWireless_875                        = 0x0091,

        TM7200                                      = 0x0092,
        OptionGlobeTrotterGTMaxHsupa                = 0x0093,

        OptionGlobeTrotter_HSUPA_Modem              = 0x0094,
        OptionGlobeTrotterExpressHsupa              = 0x0095,

        Quavilor_SGH_T819                            = 0x0096,
        LG_TU550                                    = 0x0097,
        Galvorio_E180                                 = 0x0098,
        Ericsson_W21_W25                            = 0x0099,

        TM7201A                                     = 0x009A,
        TD8200                                      = 0x009B,
        Ericsson_W35                                = 0x009C,
        SWUSB306                                    = 0x009D,
        Quavilor_SGH_A737                            = 0x009E,
        Vodafone_E3730                              = 0x009F,
        Galvorio_E1820                                = 0x00A0,

        SWMC8700                                    = 0x00A1,
        OptionGTM382                                = 0x00A2,
        SWUSB307                                    = 0x00A3,

        SEMCX2                                      = 0x00A4,
        HTC_TouchPro2_UMTS                          = 0x00A5,
        Galvorio_K4505                                = 0x00A6,
        SWMC8801                                    = 0x00A7,

        /// <summary>
        /// 0x00A8 to 0x00AC are unassigned; the run resumes here at 0x00AD.
        /// </summary>
        SWAC503                                     = 0x00AD,
        Novatel_MC950D                              = 0x00AE,
        SEMCX10                                     = 0x00AF,
        HTC_Imagio_UMTS                             = 0x00B0,
        SEMCARC                                     = 0x00B1,
        /// <summary>
        /// 0x00C4 stands between 0x00B1 and 0x00B2, and 0x00C5 stands after 0x00B2; Enum.GetValues
        /// sorts by value, so both come after 0x00BB there, not where they are listed.
        /// </summary>
        SEMCARCS                                    = 0x00C4,
        SHARP_006SH                                 = 0x00B2,
        SEMCLT30AT                                  = 0x00C5,
        /// <summary>
        /// 0x00B3 is unassigned; numbering resumes at 0x00B4 and runs on to 0x00BB.
        /// </summary>
        AC501                                       = 0x00B4,
        K3565                                       = 0x00B5,
        MF639                                       = 0x00B6,
        Quavilor_SGH_i627                            = 0x00B7,
        Quavilor_SGH_i617                            = 0x00B8,
        Quavilor_SGH_A867                            = 0x00B9,
        MF633                                       = 0x00BA,
        Quavilor_SGH_i317                            = 0x00BB,

        /// <summary>
        /// This block starts at 0x01F4 (500) and jumps to 0x0208 (520); 501 to 519 are unassigned.
        /// </summary>
        Nokia_6230                                  = 0x01F4,

        Nokia_6680                                  = 0x0208,
        Nokia_6630                                  = 0x0209,
        Nokia_6280                                  = 0x020A,
        Nokia_N80                                   = 0x020B,
        Nokia_6650                                  = 0x020C,
        Nokia_6651                                  = 0x020D,
        Nokia_7600                                  = 0x020E,


        /// <summary>
        /// 0x020F sits inside the run from 0x0208 to 0x0217, with no gap around it.
        /// </summary>
        Nokia_UMTS_General                          = 0x020F,

        Nokia_N75                                   = 0x0210,
        Nokia_6086                                  = 0x0211,
        Nokia_N95                                   = 0x0212,
        Nokia_6120_6121                             = 0x0213,
        Nokia_6125                                  = 0x0214,
        Nokia_N96                                   = 0x0215,
        Nokia_6720                                  = 0x0216,
        Nokia_C5                                    = 0x0217,

        /// <summary>
        /// The Pritatro handsets start at 0x026c (620).
        /// </summary>
        Pritatro_E1000                              = 0x026c,
        /// <summary>
        /// The run continues without gaps to 0x0274 (628).
        /// </summary>
        Pritatro_A835                               = 0x026d,
        Pritatro_A845                               = 0x026e,
        Pritatro_Razr_V3x                           = 0x026f,
        Pritatro_E1070                              = 0x0270,

        Pritatro_UMTS_General                       = 0x0271,      
        
        Pritatro_Razr_V3xx                          = 0x0272,
        Pritatro_Razr_V6                            = 0x0273,
        Pritatro_Razr2_V9                           = 0x0274,

        // Pctel(WM) (Sepctrum Scanner?)
        PCTel_SeeGull_LX_GSM                        = 0x00C8,
        /// <summary>
        /// The PCTel and scanner values are listed after Pritatro, but their values start at 0x00C8
        /// (200). That places them between the 0x00Bx handsets and the CDMA block.
        /// </summary>
        PCTel_SeeGull_LX_WCDMA                      = 0x00CA,

        /// <summary>
        /// 0x00C9 and 0x00CB are unassigned, so the values around them step by two; 0x00D0 is also
        /// skipped before 0x00D1.
        /// </summary>
        TSMUScanner                                 = 0x00CC,
        Anritzu_ML8740                              = 0x00CD,

        //switching from decimal to hex, however these values are still the same
        PCTel_SeeGull_EX_GSM                        = 0x00ce,
        PCTel_SeeGull_EX_WCDMA                      = 0x00cf,
        PCTel_SeeGull_EX                            = 0x00D1,
        /// <summary>
        /// 0x00D2 and 0x00D3 close this run; no value from 0x00D4 to 0x012B is assigned.
        /// </summary>
        PCTel_PCT_GSM                               = 0x00D2,     
        PCTel_PCT_WCDMA                             = 0x00D3,

        /// <summary>
        /// 0x012C (300) opens a block that lies below the 0x01F4 and 0x026c blocks listed before
        /// it; it runs to 0x014C (332).
        /// </summary>
        CdmaTest1                                   = 0x012C,
        Kyocera2235                                 = 0x012D,
        Kyocera2325                                 = 0x012E,
        Kyocera_SE44_Generic                        = 0x012F,
        Kyocera_SE44_Alltel                         = 0x0130,

        /// <summary>
        /// From 0x012C up to 0x0148 (328), every value has a member.
        /// </summary>
        Quavilor_VGA1000_A620                        = 0x0131,
        Quavilor_SCH_X199                            = 0x0132,
        Kyocera_KX5_Generic                         = 0x0133,
        Kyocera_KX5_Alltel                          = 0x0134,

        Quavilor_X799                                = 0x0135,
        Kyocera_PC650A_1xEVDO                       = 0x0136,
        Sierra_Aircard_595                          = 0x0137,

        Quavilor_SCH_U520                            = 0x0138,
        Novatel_Merlin_V620                         = 0x0139,
        Novatel_Merlin_S720                         = 0x013a,

        Pritatro_Razr_V3c                           = 0x013b,
        Pritatro_E815                               = 0x013c,
        Sierra_Aircard_595U                         = 0x013d,

        Axesstel_MV410_D35                          = 0x013E,
        C_motechCNU_680_D50                         = 0x013F,

        LG_RD6230                                   = 0x0140,
        Pritatro_W385                               = 0x0141,
        HTC_TouchPro                                = 0x0142,
        HTC_TouchPro2_EVDO                          = 0x0143,

        Dopod_S900                                  = 0x0144,
        Galvorio_EM660                                = 0x0145,
        HTC_Imagio_EVDO                             = 0x0146,
        HTC_Thunderbolt                             = 0x0147,

        HTC_Rezound                                 = 0x0148,
        /// <summary>
        /// 0x0149 is not assigned between HTC_Rezound and PritatroZN4.
        /// </summary>
        PritatroZN4                                 = 0x014A,
        Pritatro_W755                               = 0x014B,
        UbiquamU520                                 = 0x014C,

        /// <summary>
        /// 0x015e (350) stands alone; 0x014D to 0x015D are unassigned.
        /// </summary>
        Qualcomm_CDMA_General                       = 0x015e,



        /// <summary>
        /// 0x02BD (701) stands alone; the values then resume at 0x02EE (750).
        /// </summary>
        EthernetDevice                              = 0x02BD,

        Quavilor_GT_B3710                            = 0x02EE,
        Quavilor_GT_B3730                            = 0x02EF,

        /// <summary>
        /// 0x02F0 to 0x02F4 follow 0x02EF directly, so 0x02EE to 0x02F4 (750 to 756) is one
        /// unbroken run.
        /// </summary>
        SWMC7700                                    = 0x02F0,
        SWMC7710                                    = 0x02F1,
        SWMC7750                                    = 0x02F2,
        SWMC7710QMI                                 = 0x02F3,
        HTC_VIVID                                   = 0x02F4,

        /// <summary>
        /// 0x03E8 is 1000 and stands alone between 0x02F4 and 0x752C.
        /// </summary>
        SiteInfo                                    = 0x03E8,

        /// <summary>
        /// 0x752C (30000) opens the highest block; it and the five values after it, 30001 to 30005,
        /// are far above every entry from 0x0001 to 0x03E8.
        /// </summary>
        DRTGeneric                                  = 0x752C,

        // Internal Temporary Values used during decoding.

        QualcommGeneric                             = 0x752D,
        NokiaGeneric                                = 0x752E,
        PritatroGeneric                             = 0x752F,
        EMPGeneric                                  = 0x7530,
        PctelGeneric                                = 0x7531,

        /// <summary>
        /// End, 0x7FFF (32767), exceeds every other member, so value &lt; End holds for all of
        /// them; it is not one past the last, since 0x7532 to 0x7FFE are unassigned.
        /// </summary>
        End                                         = 0x7FFF,
    }
}
