using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Provides extension methods for <see cref="IeTransportChannelReconfiguration_r8_IEs"/> from the L3 RRC protocol.
    /// </summary>
    internal static class ExtendsRrcIeTransportChannelReconfigurationR8
    {
        /// <summary>
        /// Returns the value of the Cell Radio Network Temporary Identity (C-RNTI) provided in the transport
        /// channel reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The Cell RNTI.</returns>
        internal static int? GetCrnti(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Returns the value of the High Speed Radio Network Temporary Identifier (H-RNTI) provided in the transport
        /// channel reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The High Speed RNTI.</returns>
        internal static int? GetHrnti(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Returns the value of the New H-RNTI Secondary Carrier provided in the transport channel reconfiguration L3
        /// RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The High Speed RNTI for the secondary carrier.</returns>
        internal static int? GetHrntiSecondaryCarrier(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // Both the secondary cell info and its new configuration must be present; otherwise
            // the result is null.
            if (ie.Optionaldl_SecondaryCellInfoFDD != null
                && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return (int)ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.new_H_RNTI.H_RNTI;
            }

            return null;
        }

        /// <summary>
        /// Returns the value of the URNTI Short provided in the transport channel reconfiguration L3 RRC message if
        /// present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The URNTI.</returns>
        internal static uint? GetUrnti(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            // Unlike the other RNTIs, the U-RNTI is returned unsigned and is computed by the
            // helper from the whole IE.
            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Returns the value of the downlink UARFCN provided in the transport channel reconfiguration L3 RRC message
        /// if present; otherwise, NORRIRA.Business.Uarfcn.InvalidValue.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The downlink UARFCN.</returns>
        internal static Uarfcn GetDownlinkUarfcn(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // Uarfcn is not nullable here, so InvalidValue marks absent frequency info.
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Returns the value of the uplink UARFCN provided in the transport channel reconfiguration L3 RRC message if
        /// present; otherwise, NORRIRA.Business.Uarfcn.InvalidValue.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The uplink UARFCN.</returns>
        internal static Uarfcn GetUplinkUarfcn(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // Same sentinel rule as for the downlink UARFCN.
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Returns the list of all cell parameter ID values provided in the transport channel reconfiguration L3
        /// RRC message if present, otherwise an empty list.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The cell parameter ID list.</returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // List getters return a fresh empty list for an absent IE, while scalar getters such
            // as GetCellParameterId return null.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Returns a value indicating whether compressed mode is active, as provided in the transport channel
        /// reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The compressed mode active flag.</returns>
        internal static bool? GetCompressedModeActive(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionalfdd != null
                && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // True when at least one gap pattern sequence carries an activation CFN. A present
                // but empty sequence list gives false, since Any is false on empty input. Null is
                // kept for messages without compressed mode info.
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo
                    .tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        /// <summary>
        /// Returns the list of configuration types and high speed scrambling codes for each cell.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The list of scrambling codes for each configuration type.</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // Either IE may be null; both are passed on without a check here.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List, 
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Returns the list of configuration types and high speed additional UARFCNs for each cell.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The list of additional UARFCNs for each configuration type.</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // The secondary cell info may be null; it is passed on without a check.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Returns the list of downlink scrambling codes provided in the transport channel reconfiguration L3 RRC
        /// message if present, otherwise an empty list.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The downlink scrambling code list.</returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Returns the uplink Spreading Factor provided in the transport channel reconfiguration L3 RRC message if
        /// present; otherwise, null. If the Spreading Factor is not present then the uplink Spreading Factor was not
        /// reconfigured.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The uplink Spreading Factor.</returns>
        internal static short? GetSpreadingFactorUplink(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null &&
                ie.Optionalul_DPCH_Info.Optionalfdd != null &&
                ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null)
            {
                return SpreadingFactorHelper.MapSfIndicator(
                    ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
            }

            return null;
        }

        /// <summary>
        /// Returns the downlink Spreading Factor provided in the transport channel reconfiguration L3 RRC message if
        /// present; otherwise, null.  If the Spreading Factor is not present then the downlink Spreading Factor was
        /// not reconfigured.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The downlink Spreading Factor.</returns>
        internal static short? GetSpreadingFactorDownlink(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // Every level down to the FDD part must be present. A missing level means the downlink
            // spreading factor was not reconfigured.
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null
                && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null
                && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd
                != null)
            {
                // The downlink value arrives as a choice field and is cast to SpreadingFactor, so
                // the same mapping as for the uplink applies.
                return SpreadingFactorHelper.MapSfIndicator(
                    (SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon
                    .Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// Returns the uplink scrambling code provided in the transport channel reconfiguration L3 RRC message if
        /// present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The uplink scrambling code.</returns>
        internal static int? GetScramblingCode(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // The uplink DPCH info may be null; it is passed on without a check.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// Returns the dictionary of TFCI to BLER Target according to the relevant transport channel reconfiguration
        /// L3 RRC message if present; otherwise, an empty dictionary.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>A collection of BLER Targets for each TFCI.</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // The whole IE is handed over, and the helper picks the fields it needs.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Returns the value of the measurement feedback CQI Feedback Cycle provided in the transport channel
        /// reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The feedback cycle.</returns>
        internal static int? GetCqiFeedbackCycle(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // All three levels must be present. Only the FDD part carries the feedback cycle, so
            // feedback info without an FDD part gives null.
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                return (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
            }

            return null;
        }

        /// <summary>
        /// Returns the value of the Channel Quality Indicator (CQI) repetition factor provided in the transport
        /// channel reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The CQI repetition factor.</returns>
        internal static byte? GetCqiRepetitionFactor(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // Same presence chain as for the feedback cycle; feedback info without an FDD part
            // gives null.
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
            }

            return null;
        }

        /// <summary>
        /// Determines the HSPA Session Type based on the Information Elements (IEs) present in the transport channel
        /// reconfiguration L3 RRC message if HS-DSCH information is present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The HS session type.</returns>
        internal static HspaSessionTypeValue? GetHsSessionType(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // The checks run in order of precedence and the first match wins. A message carrying
            // both secondary cell info and MIMO parameters reports Mc, and one carrying E-DCH and
            // HS-PDSCH information but neither of the first two reports Dchs. Reordering these
            // tests changes the reported session type for such messages.
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                return HspaSessionTypeValue.HspaPlusDualCarrier;
            }

            if (ie.OptionalmimoParameters != null)
            {
                return HspaSessionTypeValue.HspaPlusMimo;
            }

            if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hsdpa;
            }

            // Null means none of the four IEs is present, so the message says nothing about the HS
            // session type.
            return null;
        }

        /// <summary>
        /// Returns the value(s) of the High Speed Shared Control Channel (HS-SCCH) channelization codes provided in
        /// the transport channel reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The HS SCCH channelization codes.</returns>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
            {
                // FDD takes precedence: when FDD info is present, any TDD info is ignored.
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd != null)
                {
                    return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd._sequence_1.Select(
                        code => code.HS_SCCH_Codes).ToList();
                }
                // Only the 1.28 Mcps TDD variant is read; other TDD variants fall through to null.
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null
                    && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null)
                {
                    // Each first channelisation code is narrowed to a byte to match the FDD result
                    // type.
                    return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4
                        .Select(code => (byte)code.firstChannelisationCode)
                        .ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the value(s) of the High Speed Shared Information Channel (HS-SICH) channelization codes provided
        /// in the transport channel reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The HS SICH channelization codes.</returns>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // An empty sequence gives null, not an empty list.
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128
                ._sequence_4.Any())
            {
                var sichChannelization = new List<byte>();
                foreach (var code in ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4)
                {
                    // Entries without an HS-SICH configuration are skipped. The result can
                    // therefore be shorter than the sequence, and its positions need not line up
                    // with the HS-SCCH codes read from the same entries. If no entry has a
                    // configuration, the result is an empty list.
                    if (code.hs_sich_configuration != null)
                    {
                        sichChannelization.Add((byte)code.hs_sich_configuration.channelisationCode);
                    }
                }

                return sichChannelization;
            }

            return null;
        }

        /// <summary>
        /// Returns the value(s) of the High Speed Shared Control Channel (HS-SCCH) midamble mode provided in the
        /// transport channel reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The HS SCCH midamble mode.</returns>
        internal static IReadOnlyList<byte> GetScchMidambleMode(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // As for the HS-SICH codes, an empty sequence gives null. Otherwise the result holds
            // one midamble mode per entry, in sequence order.
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128
                ._sequence_4.Any())
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4
                    .Select(item => (byte)item._choice_2)
                    .ToList();
            }

            return null;
        }

        /// <summary>
        /// Returns a value indicating whether 64QAM is configured, as provided in the transport channel
        /// reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The 64QAM configured flag.</returns>
        internal static bool? Get64QamConfigured(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                // The 64QAM IE is a presence marker. When FDD info is present, its absence means
                // 64QAM is not configured, so the result is false rather than null.
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null;
            }

            return null;
        }
        
        /// <summary>
        /// Returns a value indicating whether MAC-renbebex is enabled, as provided in the transport channel reconfiguration
        /// L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The MAC renbebex enabled flag.</returns>
        internal static bool? GetMacRenbebexEnabled(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // Stays null when the list is absent or empty, or when no entry carries a MAC header
            // type.
            bool? macRenbebexEnabled = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // The loop does not stop at the first match. Each entry with a header type
                // overwrites the value, so the last such entry decides. For entry A with mac-renbebex
                // followed by entry B with another header type, the result is false.
                foreach (var t in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (t.Optionalhsdsch != null && t.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        macRenbebexEnabled = t.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return macRenbebexEnabled;
        }
        
        /// <summary>
        /// Gets the number of HARQ processes as provided in the transport channel reconfiguration L3 RRC message if
        /// present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The maximum number of HARQ processes.</returns>
        internal static int? GetNumberOfHarqProcesses(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // Stays null unless some entry carries HARQ info.
            int? numberOfHarqProcesses = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // As with the MAC-renbebex flag, every matching entry overwrites the count, so the last
                // entry with HARQ info wins.
                foreach (var t in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (t.Optionalhsdsch != null && t.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        numberOfHarqProcesses = t.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// Returns a value indicating whether the DSCH transport block size table is octet aligned, for a primary cell
        /// as provided in the transport channel reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The octet aligned flag.</returns>
        internal static bool? GetTransportBlockSizeTableOctetAligned(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                // The same presence rule applies here: a TB size table IE means octet aligned.
                // Only a missing FDD block gives null.
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        /// <summary>
        /// Returns a value indicating whether the DSCH transport block size table is octet aligned, for a secondary
        /// cell as provided in the transport channel reconfiguration L3 RRC message if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The octet aligned flag.</returns>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null
                && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                // The same presence rule applies to the secondary cell, read from its new
                // configuration.
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable
                       != null;
            }

            return null;
        }

        /// <summary>
        /// Returns the value of the E-DCH TTI as provided in the transport channel reconfiguration L3 RRC message if
        /// present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The TTI length.</returns>
        internal static byte? GetEdchTti(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walks the list backwards and returns at the first hit. This yields the last
                // entry in list order that has an FDD TTI, which matches the last-wins rule of the
                // HS-DSCH getters above. Entries with E-DCH but no FDD TTI are skipped.
                for (int i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var transportChannel = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (transportChannel.Optionale_dch != null)
                    {
                        var optionalfddtti = transportChannel.Optionale_dch.Optionalfddtti;
                        if (optionalfddtti != null)
                        {
                            return EdchTtiHelper.ConvertEdchTtiToMilliseconds(
                                transportChannel.Optionale_dch.Optionalfddtti.Value);
                        }
                    }
                }
            }

            // Null when the list is absent or empty, or when no E-DCH entry has an FDD TTI.
            return null;
        }

        /// <summary>
        /// Returns the cell parameter ID value provided in the transport channel reconfiguration L3 RRC message
        /// if present; otherwise, null.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>The Cell Parameter ID.</returns>
        internal static byte? GetCellParameterId(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // Unlike GetCellParameterIdList, an absent list gives null rather than an empty
            // result.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(
                ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Returns the list of added downlink transport channel types as provided in the transport channel
        /// reconfiguration L3 RRC message if present; otherwise, an empty list.
        /// </summary>
        /// <param name="ie">The instance of the L3 RRC message class.</param>
        /// <returns>A collection of downlink transport channel types.</returns>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(
            this IeTransportChannelReconfiguration_r8_IEs ie)
        {
            // One type is added per list entry, in list order. An absent list gives an empty
            // result.
            var downlinkTransportTypes = new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                downlinkTransportTypes.AddRange(
                    ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(
                        item => item.GetDownlinkTransportChannelTypes()));
            }

            return downlinkTransportTypes;
        }
    }
}
