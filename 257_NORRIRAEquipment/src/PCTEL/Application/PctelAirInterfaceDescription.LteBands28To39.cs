/*
 * Appends LTE band rows for bands 28, 29, 30 and 33 to 39 to a Collection<PctelBandInformation>
 * that the caller supplies, with one method per band. Each row holds the protocol, a band code, a
 * ChannelStyle, a lower and an upper integer bound, and a width built with the KHz or MHz helpers.
 * The methods only call Add. They never read or clear the collection, so calling a method twice
 * leaves duplicate rows. The rows follow one arithmetic rule. The ChannelStyle.One row with
 * KHz(100) sets the full range. Each wider style raises the lower bound by half its width counted
 * in 100 kHz steps, rounded down, and lowers the upper bound by one less than that.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    #region

    using System.Collections.ObjectModel;

    using NORRIRA.Equipment.PCTEL.Application.Enums;

    #endregion

    internal static partial class PctelAirInterfaceDescription
    {
        /// <summary>
        /// Band 28 has separate DL and UL band codes, each with all seven styles. Every UL row
        /// copies the matching DL row with both bounds raised by 18000 (9210 becomes 27210, 9659
        /// becomes 27659), so a change to one side needs the same change on the other. A null
        /// collection throws NullReferenceException on the first Add.
        /// </summary>
        private static void AddLteBand28(Collection<PctelBandInformation> collection)
        {
            // This is the widest row of the band, 450 integers from 9210 to 9659. Every narrower
            // row below is derived from these two bounds.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendDL, ChannelStyle.One,
                    9210, 9659, KHz(100)));
            // ChannelStyle.Zero is added after One, not before it, and the order of the Add calls
            // sets the position in the collection. Half of 1.08 MHz is 0.54 MHz, or 5.4 steps of
            // 100 kHz, rounded down to 5. That gives 9210 + 5 = 9215 and 9659 - 4 = 9655.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendDL, ChannelStyle.Zero,
                    9215, 9655, MHz(1.08)));

            // Half of 2.7 MHz is 13.5 steps, so the inset is 13 at the bottom and 12 at the top:
            // 9223 and 9647.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendDL, ChannelStyle.Two,
                    9223, 9647, MHz(2.7)));
            // 4.5 MHz gives insets of 22 and 21: 9232 and 9638.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendDL, ChannelStyle.Three,
                    9232, 9638, MHz(4.5)));
            // 9 MHz gives insets of 45 and 44: 9255 and 9615.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendDL, ChannelStyle.Four,
                    9255, 9615, MHz(9)));
            // 13.5 MHz gives 6.75 MHz half-width, or 67 steps, so the bounds are 9277 and 9659 -
            // 66 = 9593.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendDL, ChannelStyle.Five,
                    9277, 9593, MHz(13.5)));
            // 18 MHz gives insets of 90 and 89, leaving 9300 to 9570.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendDL, ChannelStyle.Six,
                    9300, 9570, MHz(18)));
            // The UL rows start here. They repeat the DL styles and widths in the same order.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendUL, ChannelStyle.One,
                    27210, 27659, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendUL, ChannelStyle.Zero,
                    27215, 27655, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendUL, ChannelStyle.Two,
                    27223, 27647, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendUL, ChannelStyle.Three,
                    27232, 27638, MHz(4.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendUL, ChannelStyle.Four,
                    27255, 27615, MHz(9)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendUL, ChannelStyle.Five,
                    27277, 27593, MHz(13.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz700DigitalDividendUL, ChannelStyle.Six,
                    27300, 27570, MHz(18)));
        }
        /// <summary>
        /// Band 29 has a single band code and no UL rows. Its range starts at 9660, one past band
        /// 28's DL upper bound of 9769's neighbour 9659. Style Five would give 9660 + 67 = 9727 and
        /// 9769 - 66 = 9703, an inverted range, so the rows stop at Four.
        /// </summary>
        private static void AddLteBand29(Collection<PctelBandInformation> collection)
        {
            // The full range is 110 integers, 9660 to 9769.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand29, ChannelStyle.One, 9660,
                    9769, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand29, ChannelStyle.Zero, 9665,
                    9765, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand29, ChannelStyle.Two, 9673,
                    9757, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand29, ChannelStyle.Three, 9682,
                    9748, MHz(4.5)));
            // 9 MHz narrows the range to 9705 to 9725, which is still non-empty.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand29, ChannelStyle.Four, 9705,
                    9725, MHz(9)));
        }
        /// <summary>
        /// Band 30 starts at 9770, one past band 29's 9769. Its UL bounds sit 17890 above the DL
        /// bounds (9770 becomes 27660), not 18000 as in band 28. Like band 29, it has 100 integers
        /// in its full range, so styles Five and Six would invert and are left out.
        /// </summary>
        private static void AddLteBand30(Collection<PctelBandInformation> collection)
        {
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30DL, ChannelStyle.One, 9770,
                    9869, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30DL, ChannelStyle.Zero, 9775,
                    9865, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30DL, ChannelStyle.Two, 9783,
                    9857, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30DL, ChannelStyle.Three,
                    9792, 9848, MHz(4.5)));
            // With 9 MHz only 11 integers remain, 9815 to 9825.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30DL, ChannelStyle.Four,
                    9815, 9825, MHz(9)));
            // UL counterpart of the DL rows above, in the same style order.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30UL, ChannelStyle.One, 27660,
                    27759, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30UL, ChannelStyle.Zero, 27665,
                    27755, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30UL, ChannelStyle.Two, 27673,
                    27747, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30UL, ChannelStyle.Three,
                    27682, 27738, MHz(4.5)));
            // Same narrowing as the DL Four row, shifted by 17890: 27705 to 27715.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand30UL, ChannelStyle.Four,
                    27705, 27715, MHz(9)));
        }
        /// <summary>
        /// Band 33 uses one band code for all of its rows. Its 200-integer range, 36000 to 36199,
        /// is wide enough for all seven styles.
        /// </summary>
        private static void AddLteBand33(Collection<PctelBandInformation> collection)
        {
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand33, ChannelStyle.One, 36000,
                    36199, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand33, ChannelStyle.Zero, 36005,
                    36195, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand33, ChannelStyle.Two, 36013,
                    36187, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand33, ChannelStyle.Three, 36022,
                    36178, MHz(4.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand33, ChannelStyle.Four, 36045,
                    36155, MHz(9)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand33, ChannelStyle.Five, 36067,
                    36133, MHz(13.5)));
            // 36000 + 90 = 36090 and 36199 - 89 = 36110.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand33, ChannelStyle.Six, 36090,
                    36110, MHz(18)));
        }
        /// <summary>
        /// Band 34 continues directly from band 33, starting at 36200 after 36199. With 150
        /// integers, style Six would give 36290 to 36260, which inverts, so the list ends at Five.
        /// </summary>
        private static void AddLteBand34(Collection<PctelBandInformation> collection)
        {
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand34, ChannelStyle.One, 36200,
                    36349, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand34, ChannelStyle.Zero, 36205,
                    36345, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand34, ChannelStyle.Two, 36213,
                    36337, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand34, ChannelStyle.Three, 36222,
                    36328, MHz(4.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand34, ChannelStyle.Four, 36245,
                    36305, MHz(9)));
            // The 13.5 MHz insets of 67 and 66 leave 36267 to 36283.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand34, ChannelStyle.Five, 36267,
                    36283, MHz(13.5)));
        }
        /// <summary>
        /// Band 35 runs from 36350 to 36949, 600 integers, and picks up one past band 34's upper
        /// bound.
        /// </summary>
        private static void AddLteBand35(Collection<PctelBandInformation> collection)
        {
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand35, ChannelStyle.One, 36350,
                    36949, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand35, ChannelStyle.Zero, 36355,
                    36945, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand35, ChannelStyle.Two, 36363,
                    36937, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand35, ChannelStyle.Three, 36372,
                    36928, MHz(4.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand35, ChannelStyle.Four, 36395,
                    36905, MHz(9)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand35, ChannelStyle.Five, 36417,
                    36883, MHz(13.5)));
            // 36350 + 90 = 36440 and 36949 - 89 = 36860.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand35, ChannelStyle.Six, 36440,
                    36860, MHz(18)));
        }
        /// <summary>
        /// Band 36 covers 36950 to 37549, 600 integers, again contiguous with the band before it.
        /// </summary>
        private static void AddLteBand36(Collection<PctelBandInformation> collection)
        {
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand36, ChannelStyle.One, 36950,
                    37549, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand36, ChannelStyle.Zero, 36955,
                    37545, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand36, ChannelStyle.Two, 36963,
                    37537, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand36, ChannelStyle.Three, 36972,
                    37528, MHz(4.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand36, ChannelStyle.Four, 36995,
                    37505, MHz(9)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand36, ChannelStyle.Five, 37017,
                    37483, MHz(13.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand36, ChannelStyle.Six, 37040,
                    37460, MHz(18)));
        }
        /// <summary>
        /// Band 37 has 200 integers, 37550 to 37749, the same width as band 33, so all seven styles
        /// fit.
        /// </summary>
        private static void AddLteBand37(Collection<PctelBandInformation> collection)
        {
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand37, ChannelStyle.One, 37550,
                    37749, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand37, ChannelStyle.Zero, 37555,
                    37745, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand37, ChannelStyle.Two, 37563,
                    37737, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand37, ChannelStyle.Three, 37572,
                    37728, MHz(4.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand37, ChannelStyle.Four, 37595,
                    37705, MHz(9)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand37, ChannelStyle.Five, 37617,
                    37683, MHz(13.5)));
            // The narrowest row here still has 21 integers, 37640 to 37660.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand37, ChannelStyle.Six, 37640,
                    37660, MHz(18)));
        }
        /// <summary>
        /// Band 38 covers 37750 to 38249, 500 integers, starting one past band 37.
        /// </summary>
        private static void AddLteBand38(Collection<PctelBandInformation> collection)
        {
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand38, ChannelStyle.One, 37750,
                    38249, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand38, ChannelStyle.Zero, 37755,
                    38245, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand38, ChannelStyle.Two, 37763,
                    38237, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand38, ChannelStyle.Three, 37772,
                    38228, MHz(4.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand38, ChannelStyle.Four, 37795,
                    38205, MHz(9)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand38, ChannelStyle.Five, 37817,
                    38183, MHz(13.5)));
            // 37750 + 90 = 37840 and 38249 - 89 = 38160.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand38, ChannelStyle.Six, 37840,
                    38160, MHz(18)));
        }
        /// <summary>
        /// Band 39 is the last method here. It covers 38250 to 38649, 400 integers, and carries all
        /// seven styles with the same insets.
        /// </summary>
        private static void AddLteBand39(Collection<PctelBandInformation> collection)
        {
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand39, ChannelStyle.One, 38250,
                    38649, KHz(100)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand39, ChannelStyle.Zero, 38255,
                    38645, MHz(1.08)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand39, ChannelStyle.Two, 38263,
                    38637, MHz(2.7)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand39, ChannelStyle.Three, 38272,
                    38628, MHz(4.5)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand39, ChannelStyle.Four, 38295,
                    38605, MHz(9)));
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand39, ChannelStyle.Five, 38317,
                    38583, MHz(13.5)));
            // 38250 + 90 = 38340 and 38649 - 89 = 38560.
            collection.Add(
                new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand39, ChannelStyle.Six, 38340,
                    38560, MHz(18)));
        }
    }
}
