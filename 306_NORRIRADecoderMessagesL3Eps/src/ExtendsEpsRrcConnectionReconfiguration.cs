/*
 * Extension methods that walk the optional branches of a decoded RRC Connection Reconfiguration
 * message. GetR8 is the shared entry point: GetMobilityControlInfo and GetSecondaryCellBandwidths
 * both start from it. They return null or an empty list when any level on their path is absent, so
 * callers need no null checks of their own. A private index table turns each encoded
 * secondary-cell downlink bandwidth into an EpsBandwidth value.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendsEpsRrcConnectionReconfiguration
    {
        // Table 4.2.6-1 as defined in NOTE 2 of section DB.3 in 3GPP TS 36.331 version 10.3.0 Release 10.
        private static readonly Dictionary<int, EpsBandwidth?> BandwidthDictionary = new Dictionary<int, EpsBandwidth?>
            {
                { 0, EpsBandwidth.Bandwidth1p4MHz },
                { 1, EpsBandwidth.Bandwidth3MHz },
                { 2, EpsBandwidth.Bandwidth5MHz },
                { 3, EpsBandwidth.Bandwidth10MHz },
                { 4, EpsBandwidth.Bandwidth15MHz },
                { 5, EpsBandwidth.Bandwidth20MHz },
            };

        /// <summary>
        /// Null when the c1 choice is absent or holds no r8 body.
        /// </summary>
        public static IeRRCConnectionReconfiguration_r8_IEs GetR8(this EpsRrcConnectionReconfiguration msg)
        {
            return msg.Optionalc1 != null ? msg.Optionalc1.OptionalrrcConnectionReconfiguration_r8 : null;
        }

        public static IeMobilityControlInfo GetMobilityControlInfo(this EpsRrcConnectionReconfiguration msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.OptionalmobilityControlInfo;

            return null;
        }

        /// <summary>
        /// Always returns a list and never null. The list is empty when the r8 body, any of the
        /// three nested non-critical extensions or the SCell add/modify list is missing.
        /// </summary>
        public static List<EpsBandwidth?> GetSecondaryCellBandwidths(this EpsRrcConnectionReconfiguration msg)
        {
            var secondaryCellBandwidths = new List<EpsBandwidth?>();
            var r8 = msg.GetR8();
            if (r8 != null && r8.OptionalnonCriticalExtension != null && r8.OptionalnonCriticalExtension.OptionalnonCriticalExtension != null)
            {
                var nonCriticalExtensionSequence_v1020 = r8.OptionalnonCriticalExtension.OptionalnonCriticalExtension.OptionalnonCriticalExtension;
                if (nonCriticalExtensionSequence_v1020 != null)
                {
                    var sCellToAddModList_r10 = nonCriticalExtensionSequence_v1020.OptionalsCellToAddModList_r10;
                    if (sCellToAddModList_r10 != null)
                    {
                        // Skips entries that lack a cell identification or a common SCell radio
                        // configuration, then drops bandwidth codes outside the table, so the
                        // result can be shorter than the list.
                        secondaryCellBandwidths.AddRange(sCellToAddModList_r10._sequence_1
                            .Select(element => new
                            {
                                element,
                                optionalcellIdentificationR10 = element.OptionalcellIdentification_r10
                            })
                            .Where(a => a.optionalcellIdentificationR10 != null && a.element.OptionalradioResourceConfigCommonSCell_r10 != null)
                            .Select(a => ConvertSecondaryCellBandwidths(a.element.OptionalradioResourceConfigCommonSCell_r10.dl_Bandwidth_r10))
                            .Where(secondaryCellBandwidth => secondaryCellBandwidth.HasValue));
                    }
                }
            }
            return secondaryCellBandwidths;
        }

        /// <summary>
        /// Codes 0 to 5 map to Bandwidth1p4MHz through Bandwidth20MHz in ascending order; for
        /// example, 3 gives 10 MHz and 6 gives null.
        /// </summary>
        private static EpsBandwidth? ConvertSecondaryCellBandwidths(byte value)
        {
            EpsBandwidth? bandwidth;
            if (BandwidthDictionary.TryGetValue(value, out bandwidth))
                return bandwidth;
            else
                return null;
        }
    }
}
