using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Static class that adds features to the class IeRRCConnectionSetup_r10_IEs.
    /// </summary>
    internal static class ExtendsRrcIeRrcConnectionSetupR10
    {
        /// <summary>
        /// Get the C-RNTI value from RRCConnectionSetup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>C-RNTI value</returns>
        internal static int? GetCrnti(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            if (ie.Optionalnew_c_RNTI == null)
            {
                // Null lets callers tell an absent C-RNTI apart from a C-RNTI of zero.
                return null;
            }

            return ie.Optionalnew_c_RNTI.C_RNTI;
        }

        /// <summary>
        /// Get the H-RNTI value from RRCConnectionSetup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>H-RNTI value</returns>
        internal static int? GetHrnti(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                // Null lets callers tell an absent H-RNTI apart from an H-RNTI of zero.
                return null;
            }

            return ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Gets the H-RNTI value for the Secondary Carrier if any.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>Secondary Carrier H-RNTI value</returns>
        internal static int? GetHrntiSecondaryCarrier(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // Null when there is no secondary cell or no new configuration for it.
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                var newConfiguration = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (newConfiguration == null)
                {
                    return null;
                }

                // Only the new configuration's H-RNTI is read.
                return newConfiguration.new_H_RNTI.H_RNTI;
            }

            return null;
        }

        /// <summary>
        /// Get the U-RNTI value from RRCConnection Setup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>U-RNTI value</returns>
        internal static uint? GetUrnti(this IeRRCConnectionSetup_r10_IEs ie)
        {
            return UrntiHelper.CalculateUrntiValue(ie.new_U_RNTI);
        }

        /// <summary>
        /// Get the downlink UARFCN from the RRCConnectionSetup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>Uarfcn value</returns>
        internal static Uarfcn GetDownlinkUarfcn(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // Absence is reported as Uarfcn.InvalidValue, not null, so callers compare against
            // that value.
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        /// <summary>
        /// Get the uplink UARFCN from the RRCConnectionSetup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>Uarfcn value</returns>
        internal static Uarfcn GetUplinkUarfcn(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // Same sentinel as the downlink lookup when frequency info is absent.
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Get the Downlink Cell Parameter Ids from RRCConnectionSetup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>List of downlink Cell Parameter Ids</returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                // Returns an empty list rather than null, so callers can enumerate without a null
                // check.
                return new List<byte>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Gets Compressed Mode Active status from RRCConnectionSetup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>True if Compressed Mode is active else False</returns>
        internal static bool? GetCompressedModeActive(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // All three levels must be present, otherwise the state is unknown and null is
            // returned.
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                var sequenceList =
                    ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList;

                // One sequence with an activation CFN is enough to count compressed mode as
                // active.
                foreach (var sequence in sequenceList._sequence_1)
                {
                    if (sequence.Optionalactivatetgcfn != null)
                    {
                        return true;
                    }
                }

                // Compressed mode info is present, but no sequence carries an activation CFN. This
                // includes an empty sequence list.
                return false;
            }

            return null;
        }

        /// <summary>
        /// Gets a list of secondary high speed scrambling codes from the reconfiguration.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <remarks>This method may only be called when HS-DSCH is enabled</remarks>
        /// <returns>A list of scrambling codes</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // Either argument may be null here; neither is checked before the call.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List,
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gets a list of HS Uarfcns from the reconfiguration. Each Uarfcn has a configuration type
        /// i.e. primary, dual cell or multiflow.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>A list of HS Uarfcns</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // The secondary cell info may be null here; it is passed through unchecked.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gets a list of scrambling codes from the reconfiguration.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>A list of scrambling codes</returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                // Empty rather than null when there is no per-radio-link list, matching
                // GetCellParameterIdList.
                return new List<ScramblingCode>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Gets spreading factor for uplink DPCH.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <remarks>This method may only be called when DPCH is enabled</remarks>
        /// <returns>The uplink spreading factor</returns>
        internal static short? GetSpreadingFactorUplink(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // The uplink spreading factor is read directly. Null unless the DPCH info, its FDD
            // branch and the present branch all exist.
            return
                ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.Optionalfdd != null
                && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null
                    ? (short?)
                        SpreadingFactorHelper.MapSfIndicator(
                            ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor)
                    : null;
        }

        /// <summary>
        /// Gets spreading factor for downlink DPCH.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <remarks>This method may only be called when DPCH is enabled</remarks>
        /// <returns>The downlink spreading factor</returns>
        internal static short? GetSpreadingFactorDownlink(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            return ie.Optionaldl_CommonInformation != null
                   && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null
                   && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null
                   && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null
                   ? (short?)SpreadingFactorHelper.MapSfIndicator(
                     (SpreadingFactor)
                     ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd
                       .spreadingFactorAndPilot._choice_2)
                   : null;
        }

        /// <summary>
        /// Gets the scrambling code for the primary uplink.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>Value of the scrambling code</returns>
        internal static int? GetScramblingCode(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // The uplink DPCH info is passed even when it is absent.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// Gets BLER target map per queue for high speed operation.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>BLER target map per queue</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // The whole IE is passed, because the map draws on more than one part of the message.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets CQI Feedback Cycle for HSDSCH from RRC Connection Setup
        ///  message.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <remarks>This method may only be called when HS-DSCH is enabled</remarks>
        /// <returns>The CQI Feedback Cycle</returns>
        internal static int? GetCqiFeedbackCycle(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null
                ? (int?)
                  ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle
                : null;
        }

        /// <summary>
        /// Gets CQI Repetition Factor for HSDSCH from RRC Connection Setup message.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <remarks>This method may only be called when HS-DSCH is enabled</remarks>
        /// <returns>The CQI Repetition Factor</returns>
        internal static byte? GetCqiRepetitionFactor(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null
                ? (byte?)
                  ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor
                      .CQI_RepetitionFactor
                : null;
        }

        /// <summary>
        /// Gets the HS-DSCH session type from RRC Connection Setup message.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>The HSDSCH session type</returns>
        internal static HspaSessionTypeValue? GetHsSessionType(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // Checks run from the most specific configuration down, and the first one present
            // wins. A message with both a secondary cell and E-DCH therefore reports DualCell, not
            // HspaPlus, so reordering these checks changes the result.
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                // An additional secondary cell list outranks a single secondary cell, whatever
                // else the message carries.
                return HspaSessionTypeValue.HspaPlusMultiCarrier;
            }

            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                return HspaSessionTypeValue.HspaPlusDualCarrier;
            }

            if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            // Null means no high-speed configuration was found at all, which is different from a
            // plain Hspa session.
            return null;
        }

        /// <summary>
        /// Gets the HS-SCCH channelization code(s) from the RRC Connection Setup message.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>The channelization code(s)</returns>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo.Optionalfdd != null)
                {
                    // FDD is checked before TDD, so FDD codes are returned whenever both are
                    // present.
                    return hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                }

                if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                {
                    // Only TDD 1.28 is read. Each first channelisation code is narrowed to a byte.
                    return
                        hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode)
                            .ToList();
                }
            }

            // Null, not an empty list, when no usable HS-SCCH info exists. Callers must check
            // before enumerating.
            return null;
        }

        /// <summary>
        /// Gets list of sich channelization codes for tdd 128.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>List of sich channelization codes</returns>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
            {
                var tdd = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd;
                // An empty TDD 1.28 sequence yields null rather than an empty list.
                if (tdd != null && tdd.Optionaltdd128 != null && tdd.Optionaltdd128._sequence_4.Any())
                {
                    var list = new List<byte>();
                    foreach (var channelCode in tdd.Optionaltdd128._sequence_4)
                    {
                        // Entries without an HS-SICH configuration are skipped. The result can be
                        // shorter than the sequence, or even empty.
                        if (channelCode.hs_sich_configuration != null)
                        {
                            list.Add((byte)channelCode.hs_sich_configuration.channelisationCode);
                        }
                    }

                    return list;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the list of scch midamble mode from RRC Connection Setup message.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>The list of scch midamble mode</returns>
        internal static IReadOnlyList<byte> GetScchMidambleMode(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
            {
                var tdd = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd;
                if (tdd != null && tdd.Optionaltdd128 != null && tdd.Optionaltdd128._sequence_4.Any())
                {
                    // One entry per sequence item, in sequence order, so positions line up with
                    // the HS-SCCH codes from GetHsScchChannelizationCodes.
                    return tdd.Optionaltdd128._sequence_4.Select(item => item._choice_2).ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Gets 64-QAM status from RRCConnectionSetup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <remarks>This method may only be called when HS-DSCH is enabled</remarks>
        /// <returns>True if 64-QAM is enabled else False</returns>
        internal static bool? Get64QamConfigured(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null
                ? (bool?)(ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null)
                : null;
        }

        /// <summary>
        /// Gets MAC RENBEBEX value from RRCConnectionSetup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <remarks>This method may only be called when HS-DSCH is enabled</remarks>
        /// <returns>True if MAC RENBEBEX is enabled else False</returns>
        internal static bool? GetMacRenbebexEnabled(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // Null means no HS-DSCH entry carries a MAC header type. False means a header type is
            // present but it is not MAC-renbebex.
            bool? result = null;

            if (ie.Optionalcomplete != null)
            {
                var completeAddReconfTransChInfoList = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;
                if (completeAddReconfTransChInfoList != null)
                {
                    // Every matching entry overwrites the result, so the last HS-DSCH entry with a
                    // header type decides the answer.
                    foreach (var item in completeAddReconfTransChInfoList._sequence_1)
                    {
                        if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                        {
                            result = item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets Number Of Harq Processes from RRCConnection Setup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>Number Of Harq Processes</returns>
        internal static int? GetNumberOfHarqProcesses(
            this IeRRCConnectionSetup_r10_IEs ie)
        {
            // Stays null when no HS-DSCH entry carries HARQ info.
            int? result = null;

            if (ie.Optionalcomplete != null)
            {
                var completeAddReconfTransChInfoList = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;
                if (completeAddReconfTransChInfoList != null)
                {
                    // The last HS-DSCH entry with HARQ info wins, because later entries overwrite
                    // earlier ones.
                    foreach (var item in completeAddReconfTransChInfoList._sequence_1)
                    {
                        if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                        {
                            result = item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets Transport block size table octet alignment from RRCConnection Setup IE.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>Octet alignment of Transport block size table</returns>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRRCConnectionSetup_r10_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null
                       ? (bool?)ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue
                       : null;
        }

        /// <summary>
        /// Gets the octet alignment for secondary cell transport block size from RRC
        /// Connection Setup message.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>Alignment of secondary cell transport block size table</returns>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRRCConnectionSetup_r10_IEs ie)
        {
            return ie.Optionaldl_SecondaryCellInfoFDD != null
                   && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null
                       ? (bool?)ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable
                           .HasValue
                       : null;
        }

        /// <summary>
        /// Gets the E-DCH frame TTI from RRC Connection Setup message.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <returns>The E-DCH frame TTI</returns>
        internal static byte? GetEdchTti(this IeRRCConnectionSetup_r10_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walks the list from the end and returns on the first match. This gives the last
                // E-DCH entry with an FDD TTI, the same last-entry rule the MAC-renbebex and HARQ
                // lookups follow.
                for (var index = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1;
                     index >= 0;
                     index--)
                {
                    var item = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[index];
                    if (item.Optionale_dch != null &&
                        item.Optionale_dch.Optionalfddtti != null)
                    {
                        return
                            EdchTtiHelper.ConvertEdchTtiToMilliseconds(
                                ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[index]
                                    .Optionale_dch.Optionalfddtti.Value);
                    }
                }
            }

            // Null when the complete block, the uplink list or every FDD TTI is absent, including
            // when the list is empty.
            return null;
        }

       /// <summary>
        /// Gets Cell Parameter Id from RRC Connection setup message.
        /// </summary>
        /// <param name="ie">RRC Connection Setup IE</param>
        /// <remarks>This method may only be called when HS-DSCH is enabled</remarks>
        /// <returns>CellParameterId</returns>
        internal static byte? GetCellParameterId(this IeRRCConnectionSetup_r10_IEs ie)
        {
            // Unlike GetCellParameterIdList, this returns null when the per-radio-link list is
            // absent.
            return ie.Optionaldl_InformationPerRL_List == null ? 
                   null : 
                   ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        /// <summary>
        /// Gets MaxAllowedUL_TX_Power from rrc connection setup message
        /// </summary>
        /// <param name="ie">IeRRCConnectionSetup_r10_IEs</param>
        /// <returns>Rrc connection setup IE. Max allowed ul tx power</returns>
        internal static int? GetMaxAllowedUplinkTxPower(this IeRRCConnectionSetup_r10_IEs ie)
        {
            // Null when the message carries no maximum uplink power, so it is not confused with a
            // limit of zero.
            return ie.OptionalmaxAllowedUL_TX_Power == null
                       ? null
                       : (int?)ie.OptionalmaxAllowedUL_TX_Power.MaxAllowedUL_TX_Power;
        }
    }
}
