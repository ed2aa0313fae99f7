/*
 * Extension methods that read the optional fields of a decoded r10 radio bearer reconfiguration
 * element and return them as plain values. Each method walks a chain of optional members and stops
 * as soon as one link is absent. Depending on the method, an absent link gives null,
 * Uarfcn.InvalidValue or an empty list. Otherwise the method converts the value itself or passes
 * it to a helper or another extension class. The class holds no fields, so the methods are
 * independent and can be called in any order. Several of them scan transport channel lists, and in
 * those scans the last matching entry decides the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeRadioBearerReconfigurationR10
    {
        /// <summary>
        /// Null means the message carries no new C-RNTI. When it is present, the value is cast to
        /// int.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null) return null;
            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null) return null;
            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Yields a value only when both the secondary cell info and its newConfiguration are
        /// present. A secondary cell entry without a new configuration gives null.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null 
                && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null) 
                return (int)ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.new_H_RNTI.H_RNTI;

            return null;
        }

        /// <summary>
        /// Returns null when no new U-RNTI is present. Otherwise the unsigned value is built by
        /// UrntiHelper from the whole U-RNTI element, not from a single field.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null) return null;
            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// A missing frequencyInfo gives the Uarfcn.InvalidValue sentinel instead of null, so
        /// callers must compare against that value.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : 
                ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Works like the downlink variant: no frequencyInfo gives Uarfcn.InvalidValue.
        /// </summary>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : 
                ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Returns an empty list rather than null when there is no per-radio-link list, so callers
        /// can enumerate the result without checking for null.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List != null
                ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List)
                : new List<byte>();
        }

        /// <summary>
        /// Has three outcomes. Null means downlink common info, its fdd part or the compressed mode
        /// info is missing. True means at least one TGP sequence carries an activation CFN. False
        /// means compressed mode info is present but no sequence has one.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionalfdd != null
                && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // Any returns false for an empty sequence list. For example, two sequences where
                // only the second has activatetgcfn give true.
                return
                    ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1
                        .Any(item => item.Optionalactivatetgcfn != null);
            }
            return null;
        }

        /// <summary>
        /// Both inputs may be null and are passed through unchecked, so null handling is left to
        /// the helper.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Only the secondary cell info is used. Additional secondary cell lists play no part here.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gives an empty list when no per-radio-link list is present, like GetCellParameterIdList.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List != null
                ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List)
                : new List<ScramblingCode>();
        }

        /// <summary>
        /// Reads only the FDD "present" branch of the uplink DPCH info. Any other shape of that
        /// info gives null.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                var fdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (fdd != null
                    && fdd.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(fdd.Optionalpresent.spreadingFactor);
                }
            }
            return null;
        }

        /// <summary>
        /// The path runs through dl_CommonInformation, dl_dpchInfoCommon, dl_DPCH_InfoCommon and
        /// then fdd. A missing level anywhere gives null.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dlDpchInfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (dlDpchInfoCommon != null
                    && dlDpchInfoCommon.Optionalfdd != null)
                {
                    // The _choice_2 member of spreadingFactorAndPilot is cast to SpreadingFactor.
                    // This lets the uplink mapper SpreadingFactorHelper.MapSfIndicator convert the
                    // downlink value too.
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)dlDpchInfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }
            return null;
        }

        /// <summary>
        /// Despite the method name, this returns the uplink DPCH scrambling code. The null check on
        /// ul_DPCH_Info is left to the helper.
        /// </summary>
        internal static int? GetScramblingCode(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// The whole element is passed on, so the helper decides which parts feed the map.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Null unless HS-PDSCH info, its measurement feedback info and that info's fdd part are
        /// all present. The feedback cycle value is cast to int.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measFeedbackInfo != null
                    && measFeedbackInfo.Optionalfdd != null)
                {
                    return (int) measFeedbackInfo.Optionalfdd.feedback_cycle;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same presence chain as the CQI feedback cycle. Only the repetition factor field
        /// is read.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measFeedbackInfo != null
                    && measFeedbackInfo.Optionalfdd != null)
                {
                    return measFeedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks run from most to least advanced, and the first match wins. For example, a message
        /// carrying both MIMO parameters and E-DCH info is reported as HspaPlusMimo. A message with
        /// both an additional secondary cell list and secondary cell info is reported as
        /// multi-carrier. If none of the five fields is present, the result is null.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null) return HspaSessionTypeValue.HspaPlusMultiCarrier;
            if (ie.Optionaldl_SecondaryCellInfoFDD != null) return HspaSessionTypeValue.HspaPlusDualCarrier;
            if (ie.OptionalmimoParameters != null) return HspaSessionTypeValue.HspaPlusMimo;
            if (ie.Optionalul_EDCH_Information != null) return HspaSessionTypeValue.Hspa;
            if (ie.Optionaldl_HSPDSCH_Information != null) return HspaSessionTypeValue.Hsdpa;
            return null;
        }

        /// <summary>
        /// The FDD branch is checked first. TDD 1.28 codes are read only when there is no fdd part.
        /// Unlike the list getters above, this returns null, not an empty list, when nothing
        /// matches. The FDD branch can still return an empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null)
                {
                    if (hsScchInfo.Optionalfdd != null)
                    {
                        return hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }
                    if (hsScchInfo.Optionaltdd != null 
                        && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        // Each TDD 1.28 entry contributes its firstChannelisationCode, cast to
                        // byte.
                        return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4
                            .Select(code => (byte) code.firstChannelisationCode).ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Only the TDD 1.28 branch carries HS-SICH data. An empty sequence gives null. Entries
        /// without hs_sich_configuration are skipped, so the list can be shorter than the sequence,
        /// and it can be empty if every entry lacks the configuration.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null
                    && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null
                        && tdd128._sequence_4.Any())
                    {
                        var hsSichCodes = new List<byte>();
                        foreach (var code in tdd128._sequence_4)
                        {
                            if (code.hs_sich_configuration != null)
                            {
                                hsSichCodes.Add((byte)code.hs_sich_configuration.channelisationCode);
                            }
                        }
                        return hsSichCodes;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns one element per TDD 1.28 HS-SCCH entry, taken unchanged from _choice_2. It gives
        /// null when the branch is missing or the sequence is empty.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null
                    && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null
                        && tdd128._sequence_4.Any())
                    {
                        return tdd128._sequence_4
                            .Select(item => item._choice_2).ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Presence of dl_64QAM_Configured under the fdd part means true and absence means false.
        /// Null only when HS-PDSCH info or its fdd part is missing.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var fdd = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (fdd != null)
                {
                    return (fdd.Optionaldl_64QAM_Configured != null);
                }
            }
            return null;
        }

        /// <summary>
        /// Every HS-DSCH entry that has a MAC header type overwrites the result, so the last such
        /// entry wins. Example: the first entry has mac_renbebex and the second has a header type
        /// without it, which gives false. Entries without a header type leave the earlier value
        /// untouched.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            bool? renbeBexEnabled = null;

            if (ie.Optionalcomplete != null)
            {
                var dlAddReconfTransChInfoList = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;
                if (dlAddReconfTransChInfoList != null)
                {
                    foreach (var info in dlAddReconfTransChInfoList._sequence_1)
                    {
                        var hsDsch = info.Optionalhsdsch;
                        if (hsDsch != null
                            && hsDsch.Optionaldl_MAC_HeaderType != null)
                        {
                            renbeBexEnabled = hsDsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                        }
                    }
                }
            }

            return renbeBexEnabled;
        }

        /// <summary>
        /// Uses the same last-entry-wins scan as the MAC header check. The count from the final
        /// HS-DSCH entry with HARQ info is returned. Null when no entry has HARQ info.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            int? numberOfHarqProcesses = null;

            if (ie.Optionalcomplete != null)
            {
                var dlAddReconfTransChInfoList = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;
                if (dlAddReconfTransChInfoList != null)
                {
                    foreach (var info in dlAddReconfTransChInfoList._sequence_1)
                    {
                        var hsDsch = info.Optionalhsdsch;
                        if (hsDsch != null
                            && hsDsch.OptionalharqInfo != null)
                        {
                            numberOfHarqProcesses =
                                ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses(hsDsch.OptionalharqInfo);
                        }
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// The presence of hs_DSCH_TBSizeTable in the primary cell's fdd info is reported as true,
        /// and its absence as false.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null 
                && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
            }
            return null;
        }

        /// <summary>
        /// The same presence test, applied to the secondary cell's newConfiguration. Null when
        /// either of those parts is missing.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(
            this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null 
                && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null;
            }
            return null;
        }

        internal static byte? GetEdchTti(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionalcomplete != null)
            {
                var ulAddReconfTransChInfoList = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList;
                if (ulAddReconfTransChInfoList != null)
                {
                    // we are looking for the last E-DCH info entry
                    for (var i = ulAddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                    {
                        var ulAddReconfTransChInfo = ulAddReconfTransChInfoList._sequence_1[i];
                        // Entries that have E-DCH info but no fddtti are skipped, so the scan
                        // continues to earlier entries.
                        if (ulAddReconfTransChInfo.Optionale_dch != null
                            && ulAddReconfTransChInfo.Optionale_dch.Optionalfddtti != null)
                        {
                            // The TTI enumeration is converted to milliseconds by EdchTtiHelper
                            // before it is returned.
                            return EdchTtiHelper.ConvertEdchTtiToMilliseconds(ulAddReconfTransChInfo.Optionale_dch.Optionalfddtti.Value);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a single cell parameter ID, picked by the downlink per-radio-link extension. The
        /// list variant above returns all of them.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null) return null;
            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Each added or reconfigured downlink transport channel entry adds one element, in list
        /// order. The result is empty when the complete part or its list is absent.
        /// </summary>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            var dlTransChTypes = new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionalcomplete != null 
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                dlTransChTypes.AddRange(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(
                        item => ExtendsRrcIeDownlinkAddReconfTransChInformation.GetDownlinkTransportChannelTypes(item)));
            }

            return dlTransChTypes;
        }

        /// <summary>
        /// Mirrors the added-channel method, but maps the deleted transport channel identities
        /// instead. The result is empty when there is nothing to read.
        /// </summary>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetDeletedDownlinkTransportChannelTypes(
            this IeRadioBearerReconfiguration_r10_IEs ie)
        {
            var dlTransChTypes = new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionalcomplete != null 
                && ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
            {
                dlTransChTypes.AddRange(
                    ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList._sequence_1.Select(
                        item => ExtendsRrcIeDownlinkTransportChannelIdentity.GetDownlinkTransportChannelTypes(item)));
            }

            return dlTransChTypes;
        }
    }
}
