/*
 * Turns decoded Feature Group Indicator values and GSM system information message type bytes into
 * display text, using lookup tables built once in the static constructor. A caller passes an
 * indicator index, its bit value and a packed 32-bit contents word to
 * GetFeatureGroupIndicatorValueText. That method asks IsFeatureGroupIndicatorApplicable whether
 * the indicator counts, given other bits of the word, and then appends the text from
 * GetFeatureGroupIndicatorDescription. Both checks read the contents word through IsBitActive,
 * which maps an index to one of 32 bit positions counted from the most significant bit.
 * GetGsmSystemInformationMessageName maps the first byte of a message to a system information type
 * name, falling back to "Unknown". The tables are only written during type initialisation, so the
 * methods share no state that changes between calls.
 */
namespace NORRIRA.Decoder.Text.L3Eps
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Text.L3;

    #endregion

    /// <summary>
    /// Container class for text utilities.
    /// </summary>
    public static class TextUtilities
    {
        #region Static Fields

        /// <summary>
        /// Gsm System Information Message Types
        /// </summary>
        private static readonly Dictionary<byte, string> GsmSystemInformationMessageTypes;

        /// <summary>
        /// Feature Group Indicator Descriptions.
        /// </summary>
        private static readonly Dictionary<int, string> FeatureGroupIndicatorDescriptions;

        /// <summary>
        /// Feature Group Indicator Alternative Descriptions.
        /// </summary>
        private static readonly Dictionary<int, string> FeatureGroupIndicatorAlternativeDescriptions;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Tries to get description based on bit position.
        /// </summary>
        /// <param name="fgi">
        /// Feature Group Indicator index
        /// </param>
        /// <param name="fgiContents">
        /// The Feature Group Indicator Contents.
        /// </param>
        /// <returns>
        /// A Feature Group name or string.Empty
        /// </returns>
        public static string GetFeatureGroupIndicatorDescription(
            int fgi,
            uint fgiContents)
        {
            /*
             * If fgiContents ch 7 is true and fgi is 20 then set
             * alternative description.
             */
            var ignoreUnknown = false;
            // Only index 20 has an alternative text, so this switch tests a single case and leaves
            // ignoreUnknown false for every other index.
            switch (fgi)
            {
                case 20:
                        // Index 7 maps to shift 6, so this tests mask 0x02000000 of fgiContents.
                        // When that bit is set, index 20 is described from the alternative table
                        // instead of the main one.
                        ignoreUnknown = IsBitActive(7, fgiContents);
                        break;
            }

            // The alternative table is consulted only when the check above succeeded. If it lacks
            // the index, the result is string.Empty and there is no fallback to the main table.
            if (ignoreUnknown)
            {
                string alternative;
                // TryGetValue avoids a KeyNotFoundException, so an index without an entry yields
                // string.Empty rather than an error.
                return FeatureGroupIndicatorAlternativeDescriptions.TryGetValue(fgi, out alternative)
                    ? alternative
                    : string.Empty;
            }

            // The main table has entries for 1 to 31, 33 to 41 and 101 to 116. Any other index,
            // such as 32, 50 or 0, gets string.Empty here.
            string description;
            return FeatureGroupIndicatorDescriptions.TryGetValue(fgi, out description)
                ? description
                : string.Empty;
        }

        /// <summary>
        /// Gets the feature group indicator value text.
        /// </summary>
        /// <param name="fgi">
        /// The feature group indicator.
        /// </param>
        /// <param name="fgiValue">
        /// The feature group indicator value.
        /// </param>
        /// <param name="fgiContents">
        /// The Feature Group Indicator Contents.
        /// </param>
        /// <returns>
        /// A formated Feature Group Indicator contents string.
        /// </returns>
        public static string GetFeatureGroupIndicatorValueText(int fgi, byte fgiValue, uint fgiContents)
        {
            // Holds the applicability result. When it is false, the indicator's own bit value is
            // not shown at all.
            var reserved = IsFeatureGroupIndicatorApplicable(fgi, fgiContents);
            // "-" marks an indicator whose value does not apply because the bits it depends on are
            // clear.
            var text = "-";
            if (reserved)
            {
                // Any non-zero fgiValue is shown as "1", so a value of 2 or 255 prints the same as
                // 1.
                text = fgiValue == 0 ? "0" : "1";
            }

            // The description is appended after a single space even when it is empty. For example,
            // applicable index 2 with value 1 gives "1 A/Gb mode", while an unknown index 50 with
            // value 0 gives "0 " with a trailing space.
            return text + " " + GetFeatureGroupIndicatorDescription(fgi, fgiContents);
        }

        /// <summary>
        /// Checks if fgi index is valid.
        /// </summary>
        /// <param name="fgi">
        /// The Feature Group Indicator.
        /// </param>
        /// <param name="fgiContents">
        /// The Feature Group Indicator contents.
        /// </param>
        /// <returns>
        /// A boolean.
        /// </returns>
        public static bool IsFeatureGroupIndicatorApplicable(int fgi, uint fgiContents)
        {
            // Each listed index depends on one or more other indexes being set in fgiContents.
            // Every index not listed falls through to return true, including ones with no
            // description and ones outside every bit range.
            switch (fgi)
            {
                case 3:
                case 4:
                case 9:
                case 11:
                case 12:
                case 13:
                case 15:
                case 17:
                case 18:
                case 19:
                case 27:
                case 30:
                case 37:
                case 38:
                case 40:
                case 105:
                case 107:
                    // The inner switch repeats the outer case list, so each index reaching it
                    // returns the result of its own dependency test.
                    switch (fgi)
                    {
                        case 3:
                            // Index 3 depends on index 7, which is shift 6 and mask 0x02000000. So
                            // with fgiContents 0x02000000, index 3 counts as applicable.
                            return IsBitActive(7, fgiContents);
                        case 4:
                            return IsBitActive(5, fgiContents);
                        case 9:
                            // Index 9 depends on index 23, which is shift 22 and mask 0x00000200.
                            return IsBitActive(23, fgiContents);
                        case 11:
                            return IsBitActive(24, fgiContents);
                        case 12:
                            return IsBitActive(26, fgiContents);
                        case 13:
                            return IsBitActive(25, fgiContents);
                        // Index 15 counts as applicable when any one of indexes 22, 23, 24 or 26
                        // is set. The tests stop at the first set bit.
                        case 15:
                            {
                                // Index 22 is shift 21, mask 0x00000400. The following tests cover
                                // masks 0x00000200 for index 23, 0x00000100 for index 24 and
                                // 0x00000040 for index 26.
                                if (IsBitActive(22, fgiContents))
                                {
                                    return true;
                                }

                                if (IsBitActive(23, fgiContents))
                                {
                                    return true;
                                }

                                // When all four dependency bits are clear, index 15 is reported as
                                // not applicable and shown as "-".
                                return IsBitActive(24, fgiContents) || IsBitActive(26, fgiContents);
                            }

                        case 17:
                        case 18:
                        case 19:
                            return IsBitActive(5, fgiContents);
                        case 27:
                            return IsBitActive(8, fgiContents);
                        case 30:
                            return IsBitActive(13, fgiContents);
                        case 37:
                        case 38:
                            // Index 39 falls in the 33 to 64 range and maps to shift 6. It
                            // therefore tests the same bit as index 7: indexes 37 and 38 depend on
                            // mask 0x02000000.
                            return IsBitActive(39, fgiContents);
                        case 40:
                            // Index 38 maps to shift 5, mask 0x04000000, which is the same bit
                            // that index 6 would test.
                            return IsBitActive(38, fgiContents);
                        case 105:
                        case 107:
                            // Index 103 falls in the 101 to 132 range and maps to shift 2, mask
                            // 0x20000000. This is the same bit as index 3 or index 35.
                            return IsBitActive(103, fgiContents);
                    }

                    break;
            }

            // Reached by any index outside the case list, so such indexes always show their actual
            // 0 or 1 value.
            return true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets Gsm System Information Message Name.
        /// </summary>
        /// <param name="message">
        /// A gsm message.
        /// </param>
        /// <returns>
        /// A <see cref="string"/>.
        /// </returns>
        internal static string GetGsmSystemInformationMessageName(IReadOnlyCollection<byte> message)
        {
            string messageName;
            // First() reads only the leading byte as the message type and ignores the rest. An
            // empty collection makes First() throw InvalidOperationException, and a null one makes
            // it throw ArgumentNullException. A byte missing from the table, such as 8, returns
            // "Unknown".
            return GsmSystemInformationMessageTypes.TryGetValue(message.First(), out messageName)
                       ? messageName
                       : "Unknown";
        }

        /// <summary>
        /// Checks if bit is active based on bit position in fgi content where 0 is inactive.
        /// </summary>
        /// <param name="fgi">
        /// The fgi.
        /// </param>
        /// <param name="fgiContents">
        /// The fgi contents.
        /// </param>
        /// <returns>
        /// True or False depending on if position is active in this instance.
        /// </returns>
        private static bool IsBitActive(int fgi, uint fgiContents)
        {
            // The value passed as fgi is an indicator index, not a shift amount. It is translated
            // first, because indexes are not consecutive bit numbers.
            var shift = ConvertFgiIndexToBitPosition(fgi);
            // An index outside every supported range gets -1, and that index is treated as an
            // inactive bit rather than shifting by a negative amount.
            if (shift != -1)
            {
                // Bits are counted from the most significant end. Shift 0 gives 0x80000000 for
                // indexes 1, 33 and 101, and shift 31 gives 0x00000001 for indexes 32, 64 and 132.
                var position = 0x80000000 >> shift;
                return (fgiContents & position) != 0;
            }

            // Indexes such as 0, 65 to 100, values above 132 and negatives always read as
            // inactive, whatever fgiContents holds.
            return false;
        }

        /// <summary>
        /// Converts FGi Id to bit position as it's not a consecutive set of integers.
        /// Bit position has been shifted right to fit a single uint.
        /// </summary>
        /// <param name="fgi">
        /// The Fgi Index.
        /// </param>
        /// <returns>
        /// The shift needed to pass fgiContents for a certain bit position.
        /// </returns>
        private static int ConvertFgiIndexToBitPosition(int fgi)
        {
            // The three ranges each cover 32 indexes and all map onto the same shifts 0 to 31 of
            // one uint. For example, indexes 7, 39 and 107 all return shift 6.
            if (fgi >= 1 && fgi <= 32)
            {
                return fgi - 1;
            }

            // The ranges are disjoint, so the else before the next test does not change the
            // result.
            if (fgi >= 33 && fgi <= 64)
            {
                return fgi - 33;
            }

            else if (fgi >= 101 && fgi <= 132)
            {
                // For example, index 105 returns 4 and index 116 returns 15.
                return fgi - 101;
            }

            // Callers treat -1 as "no bit", so this sentinel must stay outside the 0 to 31 shift
            // range.
            return -1;
        }

        #endregion

        /// <summary>
        /// Initializes static members of the <see cref="TextUtilities"/> class.
        /// </summary>
        static TextUtilities()
        {
            // Dictionary initializers call Add. A duplicate key in any of these tables would throw
            // during type initialisation and make every member of the class unusable, so keys must
            // stay unique. Bytes 0 and 31 are distinct keys that both map to "SYSTEM INFORMATION
            // TYPE 1".
            GsmSystemInformationMessageTypes = new Dictionary<byte, string>
                                                                {
                                                                    {
                                                                        3,
                                                                        "SYSTEM INFORMATION TYPE 4"
                                                                    }, 
                                                                    {
                                                                        6,
                                                                        "SYSTEM INFORMATION TYPE 3 QUATER"
                                                                    }, 
                                                                    {
                                                                        2,
                                                                        "SYSTEM INFORMATION TYPE 5"
                                                                    }, 
                                                                    {
                                                                        5,
                                                                        "SYSTEM INFORMATION TYPE 6"
                                                                    }, 
                                                                    {
                                                                        4,
                                                                        "SYSTEM INFORMATION TYPE 5BIS"
                                                                    }, 
                                                                    {
                                                                        0,
                                                                        "SYSTEM INFORMATION TYPE 1"
                                                                    }, 
                                                                    {
                                                                        1,
                                                                        "SYSTEM INFORMATION TYPE 2"
                                                                    }, 
                                                                    {
                                                                        31,
                                                                        "SYSTEM INFORMATION TYPE 1"
                                                                    }, 
                                                                    {
                                                                        24,
                                                                        "SYSTEM INFORMATION TYPE 7"
                                                                    }, 
                                                                    {
                                                                        25,
                                                                        "SYSTEM INFORMATION TYPE 8"
                                                                    }, 
                                                                    {
                                                                        26,
                                                                        "SYSTEM INFORMATION TYPE 9"
                                                                    }, 
                                                                    {
                                                                        27,
                                                                        "SYSTEM INFORMATION TYPE 13"
                                                                    }, 
                                                                    {
                                                                        28,
                                                                        "SYSTEM INFORMATION TYPE 17 "
                                                                    }, 
                                                                    {
                                                                        29,
                                                                        "SYSTEM INFORMATION TYPE 16"
                                                                    }, 
                                                                    {
                                                                        30,
                                                                        "SYSTEM INFORMATION TYPE 2bis"
                                                                    }, 
                                                                    {
                                                                        61,
                                                                        "SYSTEM INFORMATION TYPE 18"
                                                                    }, 
                                                                    {
                                                                        67,
                                                                        "SYSTEM INFORMATION TYPE 19"
                                                                    }, 
                                                                    {
                                                                        62,
                                                                        "SYSTEM INFORMATION TYPE 20"
                                                                    }, 
                                                                    {
                                                                        66,
                                                                        "SYSTEM INFORMATION TYPE 21"
                                                                    }, 
                                                                    {
                                                                        65,
                                                                        "SYSTEM INFORMATION TYPE 22"
                                                                    }, 
                                                                    {
                                                                        64,
                                                                        "SYSTEM INFORMATION TYPE 2quater"
                                                                    }, 
                                                                    {
                                                                        7,
                                                                        "SYSTEM INFORMATION TYPE 3"
                                                                    }, 
                                                                    {
                                                                        68,
                                                                        "SYSTEM INFORMATION TYPE 7/8"
                                                                    }
                                                                };

            // Keyed by indicator index rather than bit shift, so indexes that share a bit, such as
            // 7 and 39, still get separate descriptions. Indexes 32, 42 to 100 and 117 and above
            // have no entry, so they are described as string.Empty.
            FeatureGroupIndicatorDescriptions = new Dictionary<int, string>
                                                     {
                                                         { 1, "Gs mode" }, 
                                                         { 2, "A/Gb mode" }, 
                                                         { 3, "PS capability (pseudo-synchronised PCCCH & PBCCCH)" }, 
                                                         { 4, "3GPP encyption algorithms A5/5..A5/7" }, 
                                                         { 5, "3GPP encyption algorithms  A5/3 and A5/4" }, 
                                                         { 6, "3GPP encyption algorithms  A5/2" }, 
                                                         {
                                                             7,
                                                             "SMS value, SM value, and reception of uplink free indication"
                                                         }, 
                                                         { 8, "SM capability  (dedicated channels)" }, 
                                                         { 9, "Intra-band operation of an ME supporting DCS 1 800" }, 
                                                         { 10, "48 kbits/sec (7.25 kHz) Vocoder" }, 
                                                         { 11, "Enhanced Measurement Reporting" }, 
                                                         { 12, "Ciphering-related IEs must be sent" }, 
                                                         { 13, "VGCS Notification reception" }, { 14, "Dedicated mode" }, 
                                                         { 15, "PS capability" }, { 16, "Controlled Early Classmark Sending" }, 
                                                         { 17, "Controlled Early Classmark Sending for frequency capabilities" }, 
                                                         { 18, "AGCH reception" }, { 19, "PCH reception" }, 
                                                         { 20, "14.4 kbits/sec data service" }, 
                                                         { 21, "29 kbits/sec data service" }, 
                                                         { 22, "43.5 kbits/sec data service" }, 
                                                         { 23, "GSM 400 intra-band operation" }, 
                                                         { 24, "GSM 700 intra-band operation" }, 
                                                         { 25, "GSM 850 intra-band operation" }, 
                                                         { 26, "P-GSM 900 intra-band operation" }, 
                                                         { 27, "E-GSM operation" }, { 28, "R-GGSM operation" }, 
                                                         { 29, "ER-GSM operation" }, 
                                                         { 30, "timer for Network controlled Cell Selection" }, 
                                                         {
                                                             31,
                                                             "Network control of DTX (timer at the MS for T3176 and T3177)"
                                                         
                                                             }, 
                                                         { 33, "Intra-band operation of an ME supporting GSM 700" }, 
                                                         { 34, "Intra-band operation of an ME supporting GSM 850" }, 
                                                         { 35, "Intra-band operation of an ME supporting GSM 900" }, 
                                                         { 36, "Reserved" }, 
                                                         {
                                                             37,
                                                             "Support of network sharing, Network Sharing Sys. Info., & Additional access tech."
                                                         }, 
                                                         { 38, "Extended Paging for GSM" }, { 39, "Extended Paging for UMTS" }, 
                                                         { 40, "Paging Response with search support" }, 
                                                         { 41, "MTM Speech" }, { 101, "Reserved for INNER_TP" }, 
                                                         { 102, "Driver Mode" }, { 103, "Device registered for ICE" }, 
                                                         { 104, "Streaming" }, { 105, "Emergency Calls" }, 
                                                         { 106, "GEA/1" }, { 107, "GEA/2" }, { 108, "GEA/3" }, 
                                                         { 109, "GEA/4" }, { 110, "Service specific type of MS" }, 
                                                         { 111, "Reserved" }, { 112, "UCS2 support" }, 
                                                         { 113, "Reserved" }, { 114, "Access Control Class 11..15 used" }, 
                                                         { 115, "Reserved" }, { 116, "Extended TLLI in Access Network" }
                                                     };

            // GetFeatureGroupIndicatorDescription reads this table only for index 20 when index 7
            // is set. An entry added here for another index would never be shown unless that
            // method's switch also selects it.
            FeatureGroupIndicatorAlternativeDescriptions = new Dictionary<int, string>
                                                                    {
                                                                        { 20, "Secondary ACCH" }
                                                                    };
        }
    }
}
