namespace NORRIRA.Refinement.Utility.TdscdmaScanning
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Scanned band.
    /// </summary>
    public enum TdscdmaScannedBand
    {
        /// <summary>
        /// Invalid band
        /// </summary>
        BandInvalid = -1,

        /// <summary>
        /// Pctel is not installed.
        /// </summary>
        PctelNotInstalled = 0,

        /// <summary>
        /// Pctel is in American cellular.
        /// </summary>
        PctelAmericanCellular = 256,

        /// <summary>
        /// Pctel is in Reversed American Cellular.
        /// </summary>
        PctelRevAmericanCellular = 257,

        /// <summary>
        /// Pctel is in Full American Cellular.
        /// </summary>
        PctelFullAmericanCellular = 258,

        /// <summary>
        /// Pctel is in American Pcs.
        /// </summary>
        PctelAmericanPcs = 512,

        /// <summary>
        /// Pctel is in Reversed American Pcs.
        /// </summary>
        PctelRevAmericanPcs = 513,

        /// <summary>
        /// Pctel is in Full American Pcs.
        /// </summary>
        PctelFullAmericanPcs = 514,

        /// <summary>
        /// Pctel is in IMT2000
        /// </summary>
        PctelImt2000 = 768,

        /// <summary>
        /// Pctel is in Reversed IMT2000
        /// </summary>
        PctelRevImt2000 = 769,

        /// <summary>
        /// Pctel is in Full IMT2000
        /// </summary>
        PctelFullImt2000 = 770,

        /// <summary>
        /// Pctel is in Korean 1800
        /// </summary>
        PctelKorean1800 = 1024,

        /// <summary>
        /// Pctel is in Reserved 401
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1700", Justification = "In this case PctelReserved401 is a correct name")]
        PctelReserved401 = 1025,

        /// <summary>
        /// Pctel is in Reserved 402
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1700", Justification = "In this case PctelReserved402 is a correct name")]
        PctelReserved402 = 1026,

        /// <summary>
        /// Pctel is in Japanese 800 BC0
        /// </summary>
        PctelJapanese800Bc0 = 1280,

        /// <summary>
        /// Pctel is in Japanese 800 BC3
        /// </summary>
        PctelJapanese800Bc3 = 1281,

        /// <summary>
        /// Pctel is in Reserved 502
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1700", Justification = "In this case PctelReserved502 is a correct name")]
        PctelReserved502 = 1282,

        /// <summary>
        /// Pctel is in European 900
        /// </summary>
        PctelEuropean900 = 1536,

        /// <summary>
        /// Pctel is in Reversed European 900
        /// </summary>
        PctelRevEuropean900 = 1537,

        /// <summary>
        /// Pctel is in European 1800
        /// </summary>
        PctelEuropean1800 = 1792,

        /// <summary>
        /// Pctel is in Reversed European 1800
        /// </summary>
        PctelRevEuropean1800 = 1793,

        /// <summary>
        /// Pctel is in 450 MHz
        /// </summary>
        Pctel450MHz = 2048,

        /// <summary>
        /// Pctel is in 800 Extended SMR
        /// </summary>
        Pctel800ExtendedSmr = 2304,

        /// <summary>
        /// Pctel is in 900 SMR
        /// </summary>
        Pctel900Smr = 2560,

        /// <summary>
        /// Pctel is in Aws 2100
        /// </summary>
        PctelAws2100 = 2816,

        /// <summary>
        /// Pctel is in Reversed Aws 2100
        /// </summary>
        PctelRevAws2100 = 2817,

        /// <summary>
        /// Pctel is in Chinese 2000
        /// </summary>
        PctelChinese2000 = 3072,

        /// <summary>
        /// Pctel is in Brs 2500
        /// </summary>
        PctelBrs2500 = 3328,

        /// <summary>
        /// Pctel is in 3400
        /// </summary>
        Pctel3400 = 3585,

        /// <summary>
        /// Pctel is in US Upper 700 CD
        /// </summary>
        PctelUsUpper700CD = 4096,

        /// <summary>
        /// Pctel is in Reversed US Upper 700 CD
        /// </summary>
        PctelRevUsUpper700CD = 4097,

        /// <summary>
        /// Pctel is in US Upper 700 C
        /// </summary>
        PctelUsUpper700C = 4112,

        /// <summary>
        /// Pctel is in Reversed US Upper 700 C
        /// </summary>
        PctelRevUsUpper700C = 4113,

        /// <summary>
        /// Pctel is in US Lower 700 ABC
        /// </summary>
        PctelUsLower700ABC = 4352,

        /// <summary>
        /// Pctel is in Reversed US Lower 700 ABC
        /// </summary>
        PctelRevUsLower700ABC = 4353,

        /// <summary>
        /// Pctel is in US Lower 700 BC
        /// </summary>
        PctelUsLower700BC = 4600,

        /// <summary>
        /// Pctel is in Reversed US Lower 700 BC
        /// </summary>
        PctelRevUsLower700BC = 4601,

        /// <summary>
        /// Pctel is in Extended IMT2000
        /// </summary>
        PctelExtImt2000 = 4608,

        /// <summary>
        /// Pctel is in Reversed Extended IMT2000
        /// </summary>
        PctelRevExtImt2000 = 4609,

        /// <summary>
        /// Pctel is in 1500 Band
        /// </summary>
        Pctel1500Band = 4864,

        /// <summary>
        /// Pctel is in Reversed 1500 Band
        /// </summary>
        PctelRev1500Band = 4865,

        /// <summary>
        /// Pctel is in Extended 1500 Band
        /// </summary>
        PctelExt1500Band = 5120,

        /// <summary>
        /// Pctel is in Reversed Extended 1500 Band
        /// </summary>
        PctelRevExt1500Band = 5121,

        /// <summary>
        /// Pctel is in Extended US PCS
        /// </summary>
        PctelExtUsPcs = 5376,

        /// <summary>
        /// Pctel is in Reversed Extended US PCS
        /// </summary>
        PctelRevExtUsPcs = 5377,

        /// <summary>
        /// Pctel is in DL 800 E-UTRA6
        /// </summary>
        PctelDl800EUtra6 = 5632,

        /// <summary>
        /// Pctel is in UL 800 E-UTRA6
        /// </summary>
        PctelUl800EUtra6 = 5633,

        /// <summary>
        /// Pctel is in DL Japan Lower 800
        /// </summary>
        PctelDlJapanLower800 = 5888,

        /// <summary>
        /// Pctel is in UL Japan Lower 800
        /// </summary>
        PctelUlJapanLower800 = 5889,

        /// <summary>
        /// Pctel is in DL Japan Upper 800.
        /// </summary>
        PctelDlJapanUpper800 = 6144,

        /// <summary>
        /// Pctel is in UL Japan Upper 800.
        /// </summary>
        PctelUlJapanUpper800 = 6145,

        /// <summary>
        /// Pctel is in European Repeater 900
        /// </summary>
        PctelEuropeanR900 = 6400,

        /// <summary>
        /// Pctel is in Reversed European Repeater 900
        /// </summary>
        PctelRevEuropeanR900 = 6401,

        /// <summary>
        /// Pctel is in DL European 800
        /// </summary>
        PctelDlEuropean800 = 6656,

        /// <summary>
        /// Pctel is in UL European 800
        /// </summary>
        PctelUlEuropean800 = 6657
    }
}
