/*
 * Extension methods read individual values out of a decoded RRC Cell Update Confirm r8 information
 * element, for callers that need single parameters such as RNTIs, frequencies, spreading factors,
 * scrambling codes and HSPA settings. Each getter walks the IE's chain of optional members, where
 * null means the member is absent, and turns a missing path into null, an empty list or
 * Uarfcn.InvalidValue, depending on the getter. Several getters pass sub-elements to helper
 * classes for the actual conversion. The class keeps no state, so the getters are independent and
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Holds no fields; every getter takes the IE as its only argument and reads nothing else from
    /// this class.
    /// </summary>
    internal static class ExtendsRrcIeCellUpdateConfirmR8
    {
        internal static int? GetCrnti(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // The cast to int? lets the conditional unify with null, so an absent C-RNTI comes
            // back as null rather than 0.
            return ie.Optionalnew_C_RNTI != null
                ? (int?) ie.Optionalnew_C_RNTI.C_RNTI
                : null;
        }

        internal static int? GetHrnti(this IeCellUpdateConfirm_r8_IEs ie)
        {
            return ie.Optionalnew_H_RNTI != null
                ? (int?)ie.Optionalnew_H_RNTI.H_RNTI
                : null;
        }

        internal static int? GetHrntiSecondaryCarrier(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // An H-RNTI is returned only when both the secondary cell info and its
            // newConfiguration are present; any other shape gives null.
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                var secondaryCellInfo = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (secondaryCellInfo != null)
                {
                    return (int?)secondaryCellInfo.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }

        internal static uint? GetUrnti(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // Building the value is left to UrntiHelper; the (uint?) cast on null is needed for
            // the conditional's type.
            return ie.Optionalnew_U_RNTI != null
                ? UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI)
                : (uint?)null;
        }

        internal static Uarfcn GetDownlinkUarfcn(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // Absence is signalled by the Uarfcn.InvalidValue sentinel rather than null, so
            // callers must compare against it.
            return ie.OptionalfrequencyInfo != null
                    ? ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo)
                    : Uarfcn.InvalidValue;
        }

        internal static Uarfcn GetUplinkUarfcn(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // Same sentinel rule as the downlink getter, with the uplink value taken from the same
            // frequencyInfo.
            return ie.OptionalfrequencyInfo != null
                ? ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo)
                : Uarfcn.InvalidValue;
        }

        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // Without a per-radio-link list a new empty list is returned, never null, so callers
            // can enumerate the result directly.
            return ie.Optionaldl_InformationPerRL_List != null
                ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(
                    ie.Optionaldl_InformationPerRL_List)
                : new List<byte>();
        }

        internal static bool? GetCompressedModeActive(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionalfdd != null
                && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // Compressed mode counts as active if any gap pattern sequence carries an
                // activation CFN. For example, three sequences with one activatetgcfn set give
                // true; an empty sequence list gives false, while a missing path gives null.
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList
                    ._sequence_1
                    .Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeCellUpdateConfirm_r8_IEs ie)
        {
            // Either value may be null here; the helper is handed both as they are and builds the
            // list from whatever is present.
            var downlinkRadioLink = ie.Optionaldl_InformationPerRL_List;
            var secondaryScramblingCode = ie.Optionaldl_SecondaryCellInfoFDD;

            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                downlinkRadioLink,
                secondaryScramblingCode);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(
            this IeCellUpdateConfirm_r8_IEs ie)
        {
            var secondaryScramblingCode = ie.Optionaldl_SecondaryCellInfoFDD;

            // Only the secondary cell info is needed, because the additional UARFCNs come from the
            // secondary carrier.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                secondaryScramblingCode);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // As with the cell parameter id list, a missing radio-link list yields a new empty
            // list rather than null.
            return ie.Optionaldl_InformationPerRL_List != null
                ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(
                    ie.Optionaldl_InformationPerRL_List)
                : new List<ScramblingCode>();
        }

        internal static short? GetSpreadingFactorUplink(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                var fdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (fdd != null && fdd.Optionalpresent != null)
                {
                    // Only the "present" branch of the FDD uplink DPCH info carries a spreading
                    // factor; other shapes fall through to null.
                    return SpreadingFactorHelper.MapSfIndicator(fdd.Optionalpresent.spreadingFactor);
                }
            }

            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dlDpchInfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (dlDpchInfoCommon != null && dlDpchInfoCommon.Optionalfdd != null)
                {
                    // The raw _choice_2 value is cast to SpreadingFactor so it goes through the
                    // same MapSfIndicator mapping as the uplink value.
                    return SpreadingFactorHelper.MapSfIndicator(
                        (SpreadingFactor)dlDpchInfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        internal static int? GetScramblingCode(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // ul_DPCH_Info is passed through even when null; the helper alone decides the result.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // The whole IE is handed over, because the map is built by the helper from several
            // parts of it.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        internal static int? GetCqiFeedbackCycle(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measurementFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measurementFeedbackInfo != null && measurementFeedbackInfo.Optionalfdd != null)
                {
                    // The result is the numeric value of the feedback_cycle enum, with no further
                    // conversion.
                    return (int)measurementFeedbackInfo.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measurementFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measurementFeedbackInfo != null && measurementFeedbackInfo.Optionalfdd != null)
                {
                    return measurementFeedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        /// <summary>
        /// The checks run in a fixed priority order and the first match wins: an IE with both
        /// secondary cell info and MIMO parameters reports HspaPlusDualCarrier. Reordering them
        /// changes the result.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                return HspaSessionTypeValue.HspaPlusDualCarrier;
            }

            if (ie.OptionalmimoParameters != null)
            {
                return HspaSessionTypeValue.HspaPlusMimo;
            }

            // Uplink E-DCH information ranks above plain downlink HS-PDSCH, so an IE with both
            // reports Hspa rather than Hsdpa.
            if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hsdpa;
            }

            return null;
        }

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var dlHsPdschInformation = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (dlHsPdschInformation != null)
                {
                    // The FDD branch is tried before TDD; FDD codes are taken as they are, one per
                    // sequence entry.
                    if (dlHsPdschInformation.Optionalfdd != null)
                    {
                        return dlHsPdschInformation.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    // Only the TDD 1.28 variant is read, using each entry's
                    // firstChannelisationCode cast to byte; other TDD shapes end in null.
                    if (dlHsPdschInformation.Optionaltdd != null
                     && dlHsPdschInformation.Optionaltdd.Optionaltdd128 != null)
                    {
                        return
                            dlHsPdschInformation.Optionaltdd.Optionaltdd128._sequence_4.Select(
                                code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var dlHsPdschInformation = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (dlHsPdschInformation != null && dlHsPdschInformation.Optionaltdd != null)
                {
                    var configuration = dlHsPdschInformation.Optionaltdd.Optionaltdd128;
                    // An empty sequence gives null, not an empty list.
                    if (configuration != null && configuration._sequence_4.Any())
                    {
                        var sichChannelizationCodeList = new List<byte>();
                        foreach (var sequenceElement in configuration._sequence_4)
                        {
                            // Entries without an HS-SICH configuration are skipped, so the result
                            // can be shorter than the sequence, or even empty.
                            if (sequenceElement.hs_sich_configuration != null)
                            {
                                sichChannelizationCodeList.Add(
                                    (byte)sequenceElement.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return sichChannelizationCodeList;
                    }
                }
            }

            return null;
        }

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var dlHsPdschInformation = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (dlHsPdschInformation != null && dlHsPdschInformation.Optionaltdd != null)
                {
                    var configuration = dlHsPdschInformation.Optionaltdd.Optionaltdd128;
                    if (configuration != null && configuration._sequence_4.Any())
                    {
                        // One _choice_2 value is returned per sequence entry, in sequence order.
                        return configuration._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        internal static bool? Get64QamConfigured(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var fddInformation = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (fddInformation != null)
                {
                    // 64QAM is reported configured when the dl_64QAM_Configured member is present
                    // at all; an FDD part without it gives false, and no FDD part gives null.
                    return fddInformation.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        internal static bool? GetMacRenbebexEnabled(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // Stays null unless some HS-DSCH channel carries a MAC header type.
            bool? isEnabled = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var transportChannel in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (transportChannel.Optionalhsdsch != null
                        && transportChannel.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        var isMacRenbebex = transportChannel.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                        // Assigned on every match, so the last matching channel wins. If channel 1
                        // has mac_renbebex and channel 2 has a header type without it, the result
                        // is false.
                        isEnabled = isMacRenbebex;
                    }
                }
            }

            return isEnabled;
        }

        /// <summary>
        /// As with the MAC-renbebex flag, the last HS-DSCH channel with HARQ info wins. The result is
        /// null when none has it.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeCellUpdateConfirm_r8_IEs ie)
        {
            int? numberOfHarqProcesses = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var transportChannel in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (transportChannel.Optionalhsdsch != null
                        && transportChannel.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        // The count itself comes from the harqInfo's own GetNumberOfHarqProcesses
                        // method.
                        numberOfHarqProcesses =
                            transportChannel.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                // The presence of the TB size table member is read as octet alignment; its content
                // is not examined.
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null
                && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                // Same presence test as for the primary cell, applied to the secondary carrier's
                // new configuration.
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        internal static byte? GetEdchTti(this IeCellUpdateConfirm_r8_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walking backwards makes the last E-DCH channel with an FDD TTI win and lets the
                // loop stop at the first hit. With three channels where entries 0 and 2 have a
                // TTI, entry 2 is used.
                for (var i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var transportChannelInfo = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];

                    // Channels without E-DCH info, or whose E-DCH has no FDD TTI, are passed over
                    // and the scan continues towards the start.
                    if (transportChannelInfo.Optionale_dch != null)
                    {
                        var tti = transportChannelInfo.Optionale_dch.Optionalfddtti;
                        if (tti != null)
                        {
                            // The nullable TTI's Value is converted to milliseconds by
                            // EdchTtiHelper.
                            return
                                EdchTtiHelper.ConvertEdchTtiToMilliseconds(
                                    transportChannelInfo.Optionale_dch.Optionalfddtti.Value);
                        }
                    }
                }
            }

            return null;
        }

        internal static byte? GetCellParameterId(this IeCellUpdateConfirm_r8_IEs ie)
        {
            // A single cell parameter id is taken from the radio-link list by the helper; no list
            // gives null.
            return ie.Optionaldl_InformationPerRL_List != null
                ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List)
                : (byte?)null;
        }
    }
}
