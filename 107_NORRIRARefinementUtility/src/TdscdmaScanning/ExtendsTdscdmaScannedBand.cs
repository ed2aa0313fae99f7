/*
 * Maps each TDSCDMA scanned band value to a short label for display through a StringValue
 * extension method on the band enum. A static constructor fills one shared dictionary before the
 * class is first used, and StringValue only reads from it afterwards. A value with no entry, such
 * as an integer cast to the enum that matches none of the listed members, yields an empty string
 * rather than null or an exception.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.TdscdmaScanning
{
    /// <summary>
    /// This class is used to provide a string value
    /// that is suitable for displaying to a user from a
    /// TDSCDMA scanned band.
    /// </summary>
    public static class ExtendsTdscdmaScannedBand
    {
        /// <summary>
        /// Keyed by band and holding its label; written only by the static constructor, where each
        /// key may be added once.
        /// </summary>
        private static Dictionary<TdscdmaScannedBand, string> TdscdmaScannedBandStrings;

        /// <summary>
        /// Gets a user friendly string value for this band.
        /// </summary>
        public static string StringValue(this TdscdmaScannedBand value)
        {
            string str;
            // TryGetValue leaves str null when the band is absent; its bool result is ignored
            // because the null check below covers that case.
            TdscdmaScannedBandStrings.TryGetValue(value, out str);
            // The result is never null, so a caller can concatenate or pad the label without
            // checking it first.
            return (null != str) ? str : string.Empty;
        }

        /// <summary>
        /// Runs once, before the first StringValue call; Dictionary.Add throws on a repeated key,
        /// so listing a band twice would make the type fail to initialize and every StringValue
        /// call throw TypeInitializationException.
        /// </summary>
        static ExtendsTdscdmaScannedBand()
        {
            TdscdmaScannedBandStrings = new Dictionary<TdscdmaScannedBand, string>();

            // The invalid and not-installed values get labels too, so they print as readable text
            // instead of an empty string.
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.BandInvalid, "Invalid");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelNotInstalled, "Not Installed");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.Pctel3400, "3.4G");

            // Entries whose label starts with "Rev" are separate enum members, so each needs its
            // own line here to get a label.
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevAmericanCellular, "Rev Am Cell");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelFullAmericanCellular, "Full Am Cell");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelBrs2500, "BRS 2500");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevAmericanPcs, "Rev AM PCS");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelImt2000, "IMT 2000");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevImt2000, "Rev IMT 2000");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelFullImt2000, "Full IMT 2000");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevExtUsPcs, "Rev Ext US PCS");

            // Three different reserved members share the label "Reserved", so a label cannot be
            // mapped back to one unique band.
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelReserved401, "Reserved");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelReserved402, "Reserved");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelJapanese800Bc0, "Jpn 800 BC0");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelJapanese800Bc3, "Jpn 800 BC3");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelReserved502, "Reserved");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelEuropean900, "Eur 900");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelFullAmericanPcs, "Full Am PCS");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelUl800EUtra6, "UL 800 E UTRA6");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelEuropean1800, "Eur 1800");

            // Labels are free text and do not follow one pattern, e.g. "800-ESMR" uses a hyphen
            // and the 1.5 entries mix "G" and "GHz"; the displayed string is exactly what is
            // written here.
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.Pctel800ExtendedSmr, "800-ESMR");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.Pctel900Smr, "900 SMR");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelAws2100, "AWS 2100");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevAws2100, "Rev AWS 2100");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevUsUpper700CD, "Rev US Up 700CD");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelKorean1800, "Kor 1800");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevUsLower700ABC, "Rev US Low 700ABC");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelUsUpper700CD, "US Up 700CD");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.Pctel450MHz, "450 MHz");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelUsUpper700C, "US Up 700C");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevUsUpper700C, "Rev US Up 700C");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelUsLower700ABC, "US Low 700ABC");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelAmericanPcs, "Am PCS");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevUsLower700BC, "Rev US Low 700BC");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelExtImt2000, "Ext IMT 2000");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevEuropean900, "Rev Eur 900");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelAmericanCellular, "Am Cell");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevExtImt2000, "Rev Ext IMT 2000");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.Pctel1500Band, "1.5 G");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelUsLower700BC, "US Low 700BC");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRev1500Band, "Rev 1.5 GHz");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelExt1500Band, "Ext 1.5 GHz");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevExt1500Band, "Rev Ext 1.5 GHz");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelChinese2000, "Chinese 2000");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelExtUsPcs, "Ext US PCS");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelDl800EUtra6, "DL 800 E UTRA6");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelEuropeanR900, "Eur R 900");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevEuropeanR900, "Rev Eur R 900");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelDlJapanLower800, "DL Jpn Low 800");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelUlJapanLower800, "UL Jpn Low 800");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelDlJapanUpper800, "DL Jpn Up 800");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelUlJapanUpper800, "UL Jpn Up 800");

            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelRevEuropean1800, "Rev Eur 1800");

            // The last pair has no "Eur" prefix unlike other entries, which matters if labels are
            // matched or sorted as text.
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelDlEuropean800, "DL 800");
            TdscdmaScannedBandStrings.Add(TdscdmaScannedBand.PctelUlEuropean800, "UL 800");
        }
    }
}
