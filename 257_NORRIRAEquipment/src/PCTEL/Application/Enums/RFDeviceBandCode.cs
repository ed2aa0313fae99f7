/*
 * Band codes used to find which bands a C-2000's RF device covers. Each is a 16-bit code: the high
 * byte mostly picks the band and the low byte the direction, with the exceptions noted below.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// To determine capabilities of C-2000.
    /// </summary>
    public enum RFDeviceBandCode
    {
        /// <summary>
        /// A zero code is NotInstalled, so any nonzero code names a band.
        /// </summary>
        NotInstalled = 0x00,
        MHz900And1800SignalCheck = 0x02,
        /// <summary>
        /// Within a group the low byte follows the names: 0x00 plain or DL, 0x01 Rev or UL, 0x02
        /// Full. For example 0x0100, 0x0101 and 0x0102 are the three American Cellular codes.
        /// </summary>
        AmericanCellular = 0x0100,
        ReverseAmericanCellular = 0x0101,
        FullAmericanCellular = 0x0102,
        AmericanPcs = 0x0200,
        ReverseAmericanPcs = 0x0201,
        FullAmericanPcs = 0x0202,
        Imt2000 = 0x0300,
        ReverseImt2000 = 0x0301,
        FullImt2000 = 0x0302,
        Korean1800 = 0x0400,
        Japanese800BC0 = 0x0500,
        Japanese800BC3 = 0x0501,
        European900 = 0x0600,
        RevEuropean900 = 0x0601,
        MHz1800 = 0x0700,
        RevMHz1800 = 0x0701,
        /// <summary>
        /// 0x07F8 and 0x07F9 share high byte 0x07 with MHz1800, so the high byte alone does not
        /// identify one band; 0x11F8 and 0x11F9 do the same under 0x11.
        /// </summary>
        MHz1700JapanDL = 0x07F8,
        MHz1700JapanUL = 0x07F9,
        MHz450 = 0x0800,
        LowerExt850DL = 0x0900,
        LowerExt850UL = 0x0901,
        MHz900Smr = 0x0A00,
        Aws2100 = 0x0B00,
        RevAws2100 = 0x0B01,
        Chinese2000 = 0x0C00,
        Brs2500 = 0x0D00,
        /// <summary>
        /// MHz3400 has only a low-byte 0x01 code, with no 0x00 partner declared.
        /// </summary>
        MHz3400 = 0x0E01,
        US700UpperCD = 0x1000,
        RevUS700UpperCD = 0x1001,
        /// <summary>
        /// US700UpperC (0x1010) and US700UpperDPublicSafety (0x1020) reuse high byte 0x10 with a
        /// different middle nibble. The 0x1020 pair is declared after 0x1101, out of numeric order.
        /// </summary>
        US700UpperC = 0x1010,
        RevUS700UpperC = 0x1011,
        US700LowerABC = 0x1100,
        RevUS700LowerABC = 0x1101,
        US700UpperDPublicSafety = 0x1020,
        RevUS700UpperDPublicSafety = 0x1021,
        US700LowerBC = 0x11F8,
        RevUS700LowerBC = 0x11F9,
        ExtImt2000 = 0x1200,
        RevExtImt2000 = 0x1201,
        MHz1500Band11 = 0x1300,
        RevMHz1500Band11 = 0x1301,
        ExtMHz1500Band21 = 0x1400,
        RevExtMHz1500Band21 = 0x1401,
        ExtUsBand5 = 0x1500,
        RevExtUsBand5 = 0x1501,
        EutraDLBand6 = 0x1600,
        EutraULBand6 = 0x1601,
        EutraDLBand18 = 0x1700,
        EutraULBand18 = 0x1701,
        EutraDLBand19 = 0x1800,
        EutraULBand19 = 0x1801,
        GsmR900 = 0x1900,
        RevGsmR900 = 0x1901,
        EutraDLBand20 = 0x1A00,
        EutraULBand20 = 0x1A01,
        MHz1600LBandDL = 0x1B00,
        MHz1600LBandUL = 0x1B01,
        /// <summary>
        /// Codes ending in 0x03 have no DL/UL pair; for example EutraBand38 is 0x1C03 alone.
        /// </summary>
        EutraBand38 = 0x1C03,
        EutraBand40 = 0x1D03,
        EutraBand41 = 0x1E03,
        /// <summary>
        /// Band 41's parts use 0x1EC3 and 0x1E33, still under high byte 0x1E, so clearing the low
        /// byte gives 0x1E00 for all three Band 41 codes.
        /// </summary>
        EutraBand41LowerPart = 0x1EC3,
        EutraBand41UpperPart = 0x1E33,
        EutraBand39 = 0x1F03,
        UpperExt850DL = 0x2100,
        UpperExt850UL = 0x2101,
        MHz700DigitalDividendDL = 0x2200,
        MHz700DigitalDividendUL = 0x2201,
        EutraBand42 = 0x2303,
        EutraBand43 = 0x2403,
        EutraBand44 = 0x2503,
        EutraBand33 = 0x2603,
        EutraBand34 = 0x2703,
        EutraBand35 = 0x2803,
        EutraBand36 = 0x2903,
        EutraBand37 = 0x2A03,
        EutraBand10DL = 0x2B00,
        EutraBand10UL = 0x2B01,
        EutraBand22DL = 0x2C00,
        EutraBand22UL = 0x2C01,
        /// <summary>
        /// EutraBand29 is 0x2D00 with no 0x2D01 uplink code declared.
        /// </summary>
        EutraBand29 = 0x2D00,
        EutraBand23DL = 0x3100,
        EutraBand23UL = 0x3101,
        EutraBand30DL = 0x3200,
        EutraBand30UL = 0x3201,
        /// <summary>
        /// The wideband codes 0x7000 and 0x7010 sit far above every other band code.
        /// </summary>
        Wideband6G = 0x7000,
        Wideband38G = 0x7010
    }
}
