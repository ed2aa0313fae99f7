/*
 * Fills a caller-supplied collection with LTE number ranges for five bands. Each row holds a band
 * code, a channel style, an inclusive first and last number, and a width value built with KHz or
 * MHz. Each method only appends rows, in the order written, and keeps no state, so calling one
 * twice adds its rows twice. Across the methods the Hundred rows tile one unbroken span with no
 * overlap: 7500 to 9219 for the first code in each method, and 25500 to 27219 for the second. In
 * every method the second code's numbers equal the first code's plus 18000.
 */
using System.Collections.ObjectModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    internal static partial class PctelAirInterfaceDescription
    {
        /// <summary>
        /// Band 27 has the narrowest Hundred span here, 180 numbers from 9040 to 9219. That is why
        /// its Sixty row shrinks to a single number.
        /// </summary>
        private static void AddLteBand27(Collection<PctelBandInformation> collection)
        {
            // The Hundred row is the base range for its code; every other style's row lies inside
            // it, trimmed at both ends.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Hundred, 9040, 9219, KHz(100.0)));
            // A narrower row's first number is the Hundred first number plus half its width value
            // divided by 100 kHz, rounded down; its last number is the Hundred last minus one less
            // than that. For 1.08 MHz: 540 kHz gives 5.4, rounded to 5, so 9040+5=9045 and
            // 9219-4=9215.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850DL, ChannelStyle.HundredAndFifteen, 9045, 9215, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Twenty, 9053, 9207, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Thirty, 9062, 9198, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Forty, 9085, 9175, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850DL, ChannelStyle.FiftyFive, 9107, 9153, MHz(13.5)));
            // Sixty trims 90 and 89, since 18.0 MHz halves to 9 MHz, which is 90 steps. So 9040+90
            // and 9219-89 both land on 9130, and the range holds exactly one number.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850DL, ChannelStyle.Sixty, 9130, 9130, MHz(18.0)));
            // The LowerExt850UL rows repeat the seven rows above with every number raised by 18000
            // and the same width values, so 9040 becomes 27040.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850UL, ChannelStyle.Hundred, 27040, 27219, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850UL, ChannelStyle.HundredAndFifteen, 27045, 27215, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850UL, ChannelStyle.Twenty, 27053, 27207, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850UL, ChannelStyle.Thirty, 27062, 27198, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850UL, ChannelStyle.Forty, 27085, 27175, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850UL, ChannelStyle.FiftyFive, 27107, 27153, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.LowerExt850UL, ChannelStyle.Sixty, 27130, 27130, MHz(18.0)));
        }

        /// <summary>
        /// Band 26 covers 350 numbers, 8690 to 9039, starting right after band 25's last Hundred
        /// number and ending right before band 27's first.
        /// </summary>
        private static void AddLteBand26(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850DL, ChannelStyle.Hundred, 8690, 9039, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850DL, ChannelStyle.HundredAndFifteen, 8695, 9035, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850DL, ChannelStyle.Twenty, 8703, 9027, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850DL, ChannelStyle.Thirty, 8712, 9018, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850DL, ChannelStyle.Forty, 8735, 8995, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850DL, ChannelStyle.FiftyFive, 8757, 8973, MHz(13.5)));
            // Unlike band 27, Sixty here still spans a range: 8690+90=8780 to 9039-89=8950.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850DL, ChannelStyle.Sixty, 8780, 8950, MHz(18.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850UL, ChannelStyle.Hundred, 26690, 27039, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850UL, ChannelStyle.HundredAndFifteen, 26695, 27035, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850UL, ChannelStyle.Twenty, 26703, 27027, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850UL, ChannelStyle.Thirty, 26712, 27018, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850UL, ChannelStyle.Forty, 26735, 26995, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850UL, ChannelStyle.FiftyFive, 26757, 26973, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.UpperExt850UL, ChannelStyle.Sixty, 26780, 26950, MHz(18.0)));
        }

        /// <summary>
        /// Band 25 pairs ExtUsBand5 with RevExtUsBand5, but the rows keep the same shape. There is
        /// a 650-number Hundred span from 8040 to 8689, and the second code sits 18000 higher.
        /// </summary>
        private static void AddLteBand25(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Hundred, 8040, 8689, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtUsBand5, ChannelStyle.HundredAndFifteen, 8045, 8685, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Twenty, 8053, 8677, MHz(2.7)));
            // Thirty trims 22 and 21: 4.5 MHz halves to 2.25 MHz, 22.5 steps, rounded down to 22,
            // so 8040+22=8062 and 8689-21=8668.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Thirty, 8062, 8668, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Forty, 8085, 8645, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtUsBand5, ChannelStyle.FiftyFive, 8107, 8623, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.ExtUsBand5, ChannelStyle.Sixty, 8130, 8600, MHz(18.0)));
            // The RevExtUsBand5 span runs from 26040 to 26689, directly after band 24's 26039 and
            // before band 26's 26690.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtUsBand5, ChannelStyle.Hundred, 26040, 26689, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtUsBand5, ChannelStyle.HundredAndFifteen, 26045, 26685, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtUsBand5, ChannelStyle.Twenty, 26053, 26677, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtUsBand5, ChannelStyle.Thirty, 26062, 26668, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtUsBand5, ChannelStyle.Forty, 26085, 26645, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtUsBand5, ChannelStyle.FiftyFive, 26107, 26623, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.RevExtUsBand5, ChannelStyle.Sixty, 26130, 26600, MHz(18.0)));
        }

        /// <summary>
        /// Band 24 adds only Hundred, HundredAndFifteen, Twenty, Thirty and Forty for each code,
        /// ten rows in all. FiftyFive and Sixty therefore have no entry for MHz1600LBandDL or
        /// MHz1600LBandUL.
        /// </summary>
        private static void AddLteBand24(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Hundred, 7700, 8039, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.HundredAndFifteen, 7705, 8035, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Twenty, 7713, 8027, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Thirty, 7722, 8018, MHz(4.5)));
            // Forty trims 45 and 44, since 9.0 MHz halves to 4.5 MHz: 7700+45=7745 and
            // 8039-44=7995.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandDL, ChannelStyle.Forty, 7745, 7995, MHz(9.0)));
            // The second code starts at 25700, which is 7700 plus 18000, and its Hundred row ends
            // at 26039.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandUL, ChannelStyle.Hundred, 25700, 26039, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandUL, ChannelStyle.HundredAndFifteen, 25705, 26035, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandUL, ChannelStyle.Twenty, 25713, 26027, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandUL, ChannelStyle.Thirty, 25722, 26018, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.MHz1600LBandUL, ChannelStyle.Forty, 25745, 25995, MHz(9.0)));
        }

        /// <summary>
        /// Band 23 opens the whole span at 7500 and 25500. Its 200-number Hundred range ends at
        /// 7699, one below band 24's start.
        /// </summary>
        private static void AddLteBand23(Collection<PctelBandInformation> collection)
        {
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23DL, ChannelStyle.Hundred, 7500, 7699, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23DL, ChannelStyle.HundredAndFifteen, 7505, 7695, MHz(1.08)));
            // Twenty trims 13 and 12: 2.7 MHz halves to 1.35 MHz, 13.5 steps, rounded down to 13,
            // so 7500+13=7513 and 7699-12=7687.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23DL, ChannelStyle.Twenty, 7513, 7687, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23DL, ChannelStyle.Thirty, 7522, 7678, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23DL, ChannelStyle.Forty, 7545, 7655, MHz(9.0)));
            // FiftyFive trims 67 and 66, since 13.5 MHz halves to 6.75 MHz, 67.5 steps:
            // 7500+67=7567 and 7699-66=7633.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23DL, ChannelStyle.FiftyFive, 7567, 7633, MHz(13.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23DL, ChannelStyle.Sixty, 7590, 7610, MHz(18.0)));
            // The EutraBand23UL rows mirror the EutraBand23DL rows at plus 18000, from 25500 to
            // 25699 for Hundred.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23UL, ChannelStyle.Hundred, 25500, 25699, KHz(100.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23UL, ChannelStyle.HundredAndFifteen, 25505, 25695, MHz(1.08)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23UL, ChannelStyle.Twenty, 25513, 25687, MHz(2.7)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23UL, ChannelStyle.Thirty, 25522, 25678, MHz(4.5)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23UL, ChannelStyle.Forty, 25545, 25655, MHz(9.0)));
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23UL, ChannelStyle.FiftyFive, 25567, 25633, MHz(13.5)));
            // Sixty leaves 21 numbers here, 25590 to 25610, against the single number it leaves in
            // band 27.
            collection.Add(new PctelBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand23UL, ChannelStyle.Sixty, 25590, 25610, MHz(18.0)));
        }
    }
}
