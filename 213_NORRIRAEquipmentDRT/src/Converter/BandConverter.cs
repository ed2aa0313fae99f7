/*
 * Translates between the human-readable band and profile names used on the DRT side and the shared
 * Band objects, covering WiMAX profiles and LTE E-UTRA bands. One static dictionary, filled once
 * by the static constructor before either method can run, holds the name-to-Band pairs and serves
 * both directions. ToBand searches forward by matching a name inside a larger string, while
 * ToIdentityString searches the values in reverse to recover the name. Neither method changes the
 * table after it has been built.
 */
namespace NORRIRA.Equipment.DRT.Converter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Wimax = NORRIRA.Business.Wimax;
    using Lte = NORRIRA.Business.Lte;
    using NORRIRA.Business;

    /// <summary>
    /// Extension methods to convert a Band class type to some other type.
    /// </summary>
    internal static class BandConverter
    {
        #region Fields

        // 2300-1.A (8,75MHz)
        private const string Profile_1A_2300_8_75 = "2300-1.A (8.75MHz)";

        // 2300-1.B (5MHz)
        private const string Profile_1B_2300_5 = "2300-1.B (5MHz)";

        // 2300-1.B (10MHz)
        private const string Profile_1B_2300_10 = "2300-1.B (10MHz)";

        // 2300-2.A1 (3.5MHz)
        private const string Profile_2A1_2300_3_5 = "2300-2.A1 (3.5MHz)";

        // 2300-2.A2 (3.5MHz)
        private const string Profile_2A2_2300_3_5 = "2300-2.A2 (3.5MHz)";

        // 2300-2.B1 (5MHz)
        private const string Profile_2B1_2300_5 = "2300-2.B1 (5MHz)";

        // 2300-2.B2 (5MHz)
        private const string Profile_2B2_2300_5 = "2300-2.B2 (5MHz)";

        // 2300-2.C1 (10MHz)
        private const string Profile_2C1_2300_10 = "2300-2.C1 (10MHz)";

        // 2300-2.C2 (10MHz)
        private const string Profile_2C2_2300_10 = "2300-2.C2 (10MHz)";

        // 2500-3.A (5MHz)
        private const string Profile_3A_2500_5 = "2500-3.A (5MHz)";

        // 2500-3.A (10MHz)
        private const string Profile_3A_2500_10 = "2500-3.A (10MHz)";

        // 3500-4.A (5MHz)
        private const string Profile_4A_3500_5 = "3500-4.A (5MHz)";

        // 3500-4.B (7MHz)
        private const string Profile_4B_3500_7 = "3500-4.B (7MHz)";

        // 3400-5.x (3.5MHz)
        private const string Profile_5X_3400_3_5 = "3400-5.x (3.5MHz)";

        // 3500-5.A (5MHz)
        private const string Profile_5A_3500_5 = "3500-5.A (5MHz)";

        // 3500-5.C (10MHz)
        private const string Profile_5C_3500_5 = "3500-5.C (10MHz)";

        // 3500-5.B (7MHz)
        private const string Profile_5B_3500_7 = "3500-5.B (7MHz)";

        // 2500-BRS.AB (10MHz)
        private const string Profile_BRS_AB_2500_10 = "2500-BRS.AB (10MHz)";

        // 2500-BRS.BC (10MHz)
        private const string Profile_BRS_BC_2500_10 = "2500-BRS.BC (10MHz)";

        // 2500-BRS.CD (10MHz)
        private const string Profile_BRS_CD_2500_10 = "2500-BRS.CD (10MHz)";

        // 2500-BRS.EF (10MHz)
        private const string Profile_BRS_EF_2500_10 = "2500-BRS.EF (10MHz)";

        // 2500-BRS.FH (10MHz)
        private const string Profile_BRS_FH_2500_10 = "2500-BRS.FH (10MHz)";

        // 2500-BRS.HG (10MHz)
        private const string Profile_BRS_HG_2500_10 = "2500-BRS.HG (10MHz)";

        // 2490-ATC (10MHz)
        private const string Profile_ATC_2490_10 = "2490-ATC (10MHz)";

        // E-UTRA 01 (2100)
        private const string Band1 = "E-UTRA 01 (2100)";

        // E-UTRA 02 (1900)
        private const string Band2 = "E-UTRA 02 (1900)";

        // E-UTRA 03 (1800)
        private const string Band3 = "E-UTRA 03 (1800)";

        // E-UTRA 04 (2100)
        private const string Band4 = "E-UTRA 04 (2100)";

        // E-UTRA 05 (850)
        private const string Band5 = "E-UTRA 05 (850)";

        // E-UTRA 06 (850)
        private const string Band6 = "E-UTRA 06 (850)";

        // E-UTRA 07 (2600)
        private const string Band7 = "E-UTRA 07 (2600)";

        // E-UTRA 08 (900)
        private const string Band8 = "E-UTRA 08 (900)";

        // E-UTRA 09 (1800)
        private const string Band9 = "E-UTRA 09 (1800)";

        // E-UTRA 10 (2100)
        private const string Band10 = "E-UTRA 10 (2100)";

        // E-UTRA 11 (1500)
        private const string Band11 = "E-UTRA 11 (1500)";

        // E-UTRA 12 (700)
        private const string Band12 = "E-UTRA 12 (700)";

        // E-UTRA 13 (700)
        private const string Band13 = "E-UTRA 13 (700)";

        // E-UTRA 14 (700)
        private const string Band14 = "E-UTRA 14 (700)";

        // E-UTRA 17 (700)
        private const string Band17 = "E-UTRA 17 (700)";

        // E-UTRA 25 (1900-G)
        private const string Band25 = "E-UTRA 25 (1900-G)";

        /// <summary>
        /// Maps each name constant to its Band. Keys are unique because Dictionary requires it, but
        /// the reverse lookup only finds the first key whose value matches a given band.
        /// </summary>
        private static Dictionary<string, Band> conversionTable;
        #endregion

        #region Internal methods
        /// <summary>
        /// Tells what the identity string is for the band.
        /// </summary>
        /// <param name="band">Band to get the identity string for</param>
        /// <returns>The string that identifies the supplied band.</returns>
        internal static string ToIdentityString(Band band)
        {
            // Empty string is the result when no entry matches, so callers must treat an empty
            // return as "unknown band".
            string returnValue = string.Empty;

            // First throws InvalidOperationException when no pair satisfies the predicate.
            // Catching it here turns a missing band into the empty-string result instead of an
            // exception.
            try
            {
                // Values are compared with ==, so the match depends on how Band defines equality.
                // For example, passing Lte.Band3 returns "E-UTRA 03 (1800)".
                returnValue = conversionTable.First(pair => pair.Value == band).Key;
            }
            catch (ArgumentNullException)
            {
                // Do nothing, return empty string.
            }
            catch (InvalidOperationException)
            {
                // Do nothing, return empty string.
            }

            // Holds either the matched key or the initial empty string.
            return returnValue;
        }

        /// <summary>
        /// Converts the identityString to the Band type object
        /// </summary>
        /// <param name="identityString">The identity string to convert</param>
        /// <returns>The Band type object corresponding to the supplied validIdentityString</returns>
        internal static Band ToBand(string identityString)
        {
            // Null is returned when no key occurs anywhere in identityString.
            Band returnValue = null;
            // Every key is checked and the loop does not stop at the first hit. If several keys
            // occur in the input, the one enumerated last overwrites the earlier results.
            foreach (string key in conversionTable.Keys)
            {
                // This is a substring test rather than exact equality, so identityString may carry
                // extra text around the name. For example, "Band: E-UTRA 07 (2600) selected"
                // contains "E-UTRA 07 (2600)" and maps to Lte.Band7. The test is case-sensitive,
                // and identityString must not be null because Contains is called on it.
                if (identityString.Contains(key))
                {
                    // The indexer is safe here because key comes straight from the table's own key
                    // set.
                    returnValue = conversionTable[key];
                }
            }

            // Holds the Band for the last key found, or null when there was none.
            return returnValue;
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Runs once, before the first use of either method, so conversionTable is always populated
        /// by the time a lookup runs.
        /// </summary>
        static BandConverter()
        {
            // Built fresh here and never modified elsewhere in this class.
            conversionTable = new Dictionary<string, Band>();

            // Dictionary.Add throws on a duplicate key. Two constants with the same text would
            // make the type initializer fail, which would break every call into this class.
            conversionTable.Add(Profile_1A_2300_8_75, Wimax.Prof1A_23);
            conversionTable.Add(Profile_1B_2300_5, Wimax.Prof1B_23_5);
            conversionTable.Add(Profile_1B_2300_10, Wimax.Prof1B_23_10);
            conversionTable.Add(Profile_2A1_2300_3_5, Wimax.Prof2A1_2305);
            conversionTable.Add(Profile_2A2_2300_3_5, Wimax.Prof2A2_2305);
            conversionTable.Add(Profile_2B1_2300_5, Wimax.Prof2B1_2305);
            conversionTable.Add(Profile_2B2_2300_5, Wimax.Prof2B2_2305);
            conversionTable.Add(Profile_2C1_2300_10, Wimax.Prof2C1_2305);
            conversionTable.Add(Profile_2C2_2300_10, Wimax.Prof2C2_2305);
            conversionTable.Add(Profile_3A_2500_5, Wimax.Prof3_A_2496_5);
            conversionTable.Add(Profile_3A_2500_10, Wimax.Prof3_A_2496_10);
            conversionTable.Add(Profile_4A_3500_5, Wimax.Prof4_A_33);
            conversionTable.Add(Profile_4B_3500_7, Wimax.Prof4_B_33);
            conversionTable.Add(Profile_5X_3400_3_5, Wimax.Prof5_X);
            conversionTable.Add(Profile_5A_3500_5, Wimax.Prof5_A_34);
            conversionTable.Add(Profile_5C_3500_5, Wimax.Prof5_C_34);
            conversionTable.Add(Profile_5B_3500_7, Wimax.Prof5_B_34);
            conversionTable.Add(Profile_BRS_AB_2500_10, Wimax.Prof_BRS_AB);
            conversionTable.Add(Profile_BRS_BC_2500_10, Wimax.Prof_BRS_BC);
            conversionTable.Add(Profile_BRS_CD_2500_10, Wimax.Prof_BRS_CD);
            conversionTable.Add(Profile_BRS_EF_2500_10, Wimax.Prof_BRS_EF);
            conversionTable.Add(Profile_BRS_FH_2500_10, Wimax.Prof_BRS_FH);
            conversionTable.Add(Profile_BRS_HG_2500_10, Wimax.Prof_BRS_HG);
            conversionTable.Add(Profile_ATC_2490_10, Wimax.Prof_ATC);
            // LTE entries follow the WiMAX profiles. ToBand relies on no key being a substring of
            // another, so a new name that contains an existing one would be matched together with
            // it.
            conversionTable.Add(Band1, Lte.Band1);
            conversionTable.Add(Band2, Lte.Band2);
            conversionTable.Add(Band3, Lte.Band3);
            conversionTable.Add(Band4, Lte.Band4);
            conversionTable.Add(Band5, Lte.Band5);
            conversionTable.Add(Band6, Lte.Band6);
            conversionTable.Add(Band7, Lte.Band7);
            conversionTable.Add(Band8, Lte.Band8);
            conversionTable.Add(Band9, Lte.Band9);
            conversionTable.Add(Band10, Lte.Band10);
            conversionTable.Add(Band11, Lte.Band11);
            conversionTable.Add(Band12, Lte.Band12);
            conversionTable.Add(Band13, Lte.Band13);
            conversionTable.Add(Band14, Lte.Band14);
            conversionTable.Add(Band17, Lte.Band17);
            conversionTable.Add(Band25, Lte.Band25);
        }
        #endregion
    }
}
