using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Offers the same accessors as the release-5 extensions for the release-6 information
    /// elements. It differs in where the uplink and downlink DPCH info sit, in the E-DCH session
    /// type and in the E-DCH TTI.
    /// </summary>
    internal static class ExtendsRrcIeTransportChannelReconfigurationR6
    {
        /// <summary>
        /// Gets the new C-RNTI if present.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// Nullable integer being the new C-RNTI value if present.
        /// </returns>
        internal static int? GetCrnti(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Null only when the new C-RNTI is absent. A present value is passed through as an
            // int.
            return ie.Optionalnew_C_RNTI == null ? (int?)null : (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Gets the new H-RNTI if present.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// Nullable integer being the new H-RNTI value if present.
        /// </returns>
        internal static int? GetHrnti(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // As with the C-RNTI, absence gives null and a present H-RNTI is widened to int
            // unchanged.
            return ie.Optionalnew_H_RNTI == null ? (int?)null : (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Gets the new U-RNTI if present.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// Nullable URNTI value if present.
        /// </returns>
        internal static uint? GetUrnti(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // UrntiHelper combines the U-RNTI structure into one unsigned value. Absence gives
            // null, never zero.
            return ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink UARFCN if present.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// Downlink UARFCN value if found, otherwise <see cref="Uarfcn.InvalidValue"/>
        /// </returns>
        internal static Uarfcn GetDownlinkUarfcn(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Absent frequency info yields the Uarfcn.InvalidValue sentinel, not null, so callers
            // must compare against that value.
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        /// <summary>
        /// Gets the uplink UARFCN if present.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// Uplink UARFCN value if present, otherwise <see cref="Uarfcn.InvalidValue"/>
        /// </returns>
        internal static Uarfcn GetUplinkUarfcn(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Same sentinel rule as the downlink UARFCN.
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Gets the downlink cell parameter for each radio link
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// A list of cell parameters.
        /// </returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // An absent per-radio-link list gives a new empty list, never null.
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Gets if the compressed mode is activated by network
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// Bool value for indicating whether compressed mode is active.
        /// </returns>
        internal static bool? GetCompressedModeActive(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Null means no compressed-mode info was signalled, which callers must keep distinct
            // from false.
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // True when any transmission gap pattern sequence carries an activation CFN. None,
                // or an empty list, gives false.
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1
                    .Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        /// <summary>
        /// Gets any high speed scrambling codes
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// A list of high speed scrambling codes.
        /// </returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List.BuildHighSpeedScramblingCodeList();
        }

        /// <summary>
        /// Gets the new set of scrambling codes
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The new scrambling codes if present, otherwise an empty list.
        /// </returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
            this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // An empty list, not null, when no per-radio-link list is present.
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<ScramblingCode>()
                : ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Gets the uplink spreading factor
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// Uplink spreading factor if present, otherwise null.
        /// </returns>
        internal static short? GetSpreadingFactorUplink(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Here the uplink DPCH info is a direct member, not under a channel requirement. The
            // factor is read only when the FDD "present" branch exists, and otherwise null is
            // returned.
            if (ie.Optionalul_DPCH_Info != null &&
                ie.Optionalul_DPCH_Info.Optionalfdd != null &&
                ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null)
            {
                // The indicator is mapped to the numeric spreading factor, as in the release-5
                // extensions.
                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
            }

            return null;
        }

        /// <summary>
        /// Gets the downlink spreading factor
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// Downlink spreading factor if present, otherwise null.
        /// </returns>
        internal static short? GetSpreadingFactorDownlink(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // The downlink DPCH common info is nested one level deeper than in release 5, and
            // every level must be present or null is returned.
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
            {
                // The second choice of spreading-factor-and-pilot is cast to SpreadingFactor so
                // the shared indicator mapping applies.
                return SpreadingFactorHelper.MapSfIndicator(
                    (SpreadingFactor)
                    ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.
                        spreadingFactorAndPilot._choice_2);
            }
            return null;
        }

        /// <summary>
        /// Gets the uplink scrambling code to be used
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The uplink scrambling code to be used.
        /// </returns>
        internal static int? GetScramblingCode(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // The uplink scrambling code is read from the uplink DPCH info directly, matching
            // where this version keeps it.
            return ie.Optionalul_DPCH_Info.GetUplinkScramblingCode();
        }

        /// <summary>
        /// Gets the BLER target map
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The chosen BLER targets.
        /// </returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(
            this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets the chosen CQI feedback cycle.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The chosen CQI feedback cycle if present, otherwise null.
        /// </returns>
        internal static int? GetCqiFeedbackCycle(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // A missing HS-PDSCH info, measurement feedback info or FDD part gives null.
            return ie.Optionaldl_HSPDSCH_Information != null &&
                   ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null &&
                   ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null
                ? (int?)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle
                : null;
        }

        /// <summary>
        /// Gets the CQI repetition factor.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The chosen CQI repetition factor if present, otherwise null.
        /// </returns>
        internal static byte? GetCqiRepetitionFactor(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Same presence rule as the feedback cycle, so the two are either both null or both
            // set.
            return ie.Optionaldl_HSPDSCH_Information != null &&
                   ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null &&
                   ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null
                ? ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor
                    .CQI_RepetitionFactor
                : (byte?)null;
        }

        #region HS-DSCH parameters

        /// <summary>
        /// Gets the session type of the HS-DSCH.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The <see cref="HspaSessionTypeValue.Hspa"/> if E-DCH is present, otherwise <see cref="HspaSessionTypeValue.Hspa"/> value if present,
        /// otherwise null.
        /// </returns>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // E-DCH is checked before HS-PDSCH, so a message carrying both reports the E-DCH result.
            // Swapping these checks would change the session type reported.
            if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            // Null only when neither E-DCH nor HS-PDSCH information is present.
            return null;
        }

        /// <summary>
        /// Gets the channelization codes.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The list of channelization codes for HS-SCCH.
        /// </returns>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(
            this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Null is returned, not an empty list, whenever no HS-SCCH codes can be read.
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScch = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScch != null)
                {
                    // FDD is tested first, so if both branches were present the FDD codes win.
                    if (hsScch.Optionalfdd != null)
                    {
                        return hsScch.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    // Only the 1.28 Mcps TDD variant is read. Any other TDD variant gives null.
                    if (hsScch.Optionaltdd != null && hsScch.Optionaltdd.Optionaltdd128 != null)
                    {
                        return hsScch.Optionaltdd.Optionaltdd128._sequence_3
                            .Select(code => (byte)code.firstChannelisationCode)
                            .ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the HS-SICH Channelization Codes if TDD
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The HS-SICH Channelization Codes if TDD, otherwise null.
        /// </returns>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(
            this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // This list is only returned on the TDD 1.28 path. Every other path returns null.
            var channelizationCodes = new List<byte>();

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScch = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScch != null && hsScch.Optionaltdd != null)
                {
                    var tdd128 = hsScch.Optionaltdd.Optionaltdd128;
                    // An empty HS-SCCH sequence gives null. A non-empty one with no HS-SICH
                    // configuration anywhere gives an empty list.
                    if (tdd128 != null && tdd128._sequence_3.Any())
                    {
                        foreach (var code in tdd128._sequence_3)
                        {
                            // Entries without HS-SICH configuration are skipped, so positions need
                            // not match the HS-SCCH list.
                            if (code.hs_sich_configuration != null)
                            {
                                channelizationCodes.Add((byte)code.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return channelizationCodes;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the SCCH midamble mode if TDD.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The SCCH midamble mode if TDD, otherwise null.
        /// </returns>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScch = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScch != null && hsScch.Optionaltdd != null)
                {
                    var tdd128 = hsScch.Optionaltdd.Optionaltdd128;
                    // As with the HS-SICH codes, an empty HS-SCCH sequence gives null.
                    if (tdd128 != null && tdd128._sequence_3.Any())
                    {
                        // One raw midamble-mode value per HS-SCCH entry, in list order, unmapped.
                        return tdd128._sequence_3.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the MAC-renbebex/MAC-i flag
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The MAC-renbebex/MAC-i flag
        /// </returns>
        internal static bool? GetMacRenbebexEnabled(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Only false or null is ever reported. Any HS-DSCH entry among the added downlink
            // transport channels gives false, and none gives null.
            if (ie.Optionaldl_AddReconfTransChInfoList != null &&
                ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Any(item => item.Optionalhsdsch != null))
            {
                return false;
            }

            return null;
        }

        /// <summary>
        /// Gets the number of HARQ processes.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The new number of HARQ processes if present, otherwise null.
        /// </returns>
        internal static int? GetNumberOfHarqProcesses(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Stays null when no added transport channel carries HS-DSCH HARQ info.
            var numHarq = (int?)null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Later matches overwrite earlier ones, so the last HS-DSCH with HARQ info decides
                // the result.
                foreach (var hsDsch in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (hsDsch.Optionalhsdsch != null && hsDsch.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        numHarq = hsDsch.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return numHarq;
        }

        /// <summary>
        /// Gets the E-DCH TTI in milliseconds.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The new E-DCH TTI value if present, otherwise null.
        /// </returns>
        internal static byte? GetEdchTti(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Null when there is no uplink transport channel list, or when no entry in it carries
            // E-DCH info.
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walking backwards and returning on the first match picks the last E-DCH entry,
                // which keeps the same last-wins rule as the HARQ process count.
                for (var index = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; index >= 0; index--)
                {
                    var upTrCh = ie.Optionalul_AddReconfTransChInfoList._sequence_1[index];
                    if (upTrCh.Optionale_dch != null)
                    {
                        // The TTI value is first converted to milliseconds and only then narrowed
                        // to a byte.
                        return (byte)upTrCh.Optionale_dch.tti.ConvertEdchTtiToMilliseconds();
                    }
                }
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Gets the new primary cell parameter id
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// A new primary cell parameter id if present otherwise null.
        /// </returns>
        internal static byte? GetCellParameterId(this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // Null when the per-radio-link list is absent. Otherwise the list extension picks the
            // value.
            return ie.Optionaldl_InformationPerRL_List == null
                ? (byte?)null
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        /// <summary>
        /// Gets the added/reconfigured downlink transport channel types.
        /// </summary>
        /// <param name="ie">
        /// The <see cref="IeTransportChannelReconfiguration_r6_IEs"/> instance to extend.
        /// </param>
        /// <returns>
        /// The found downlink transport channel types, otherwise an empty list.
        /// </returns>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(
            this IeTransportChannelReconfiguration_r6_IEs ie)
        {
            // An empty list, never null, when no added or reconfigured downlink transport channels
            // are signalled.
            var types = new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // One type per list entry, in list order, with duplicates kept.
                types.AddRange(
                    ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(
                        item => item.GetDownlinkTransportChannelTypes()));
            }

            return types;
        }
    }
}
