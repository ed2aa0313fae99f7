/*
 * Read-only extension methods over the decoded radio bearer reconfiguration (r9) information
 * element, each walking a chain of optional sub-elements and turning one configured value into a
 * plain nullable number, flag, enum or list. Most methods stop at the first absent optional part
 * and return null, Uarfcn.InvalidValue or an empty list, so a missing sub-element reads as not
 * configured. Several methods pass a sub-element, possibly null, to shared helpers for U-RNTI,
 * UARFCN, scrambling code, BLER target and spreading factor values, and return the helper's result
 * unchanged. The methods share no state and can be called in any order. In the three methods that
 * scan a transport channel list for a single value, the last matching entry wins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    // Extends the generated class: RadioBearerReconfiguration_r9_IEs
    internal static class ExtendsRrcIeRadioBearerReconfigurationR9
    {
        /// <summary>
        /// Null when no new C-RNTI element is carried; otherwise its C-RNTI value converted to int.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? null : (int?)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Same pattern as the C-RNTI getter, reading the new H-RNTI element instead.
        /// </summary>
        internal static int? GetHrnti(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? null : (int?)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Reads the H-RNTI given for the secondary downlink FDD carrier. The result is null when
        /// either the secondary cell info or its new configuration is absent; once a new
        /// configuration exists, the value comes from its new_H_RNTI member.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD == null)
                return null;

            var optionalNewConfiguration = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;

            if (optionalNewConfiguration == null)
                return null;

            var newHRnti = optionalNewConfiguration.new_H_RNTI;

            return (int?)newHRnti.H_RNTI;
        }

        /// <summary>
        /// The whole new U-RNTI element goes to UrntiHelper.CalculateUrntiValue, which builds the
        /// value; the result is typed uint? rather than int? like the other RNTI getters.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null ? (uint?)null
                : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Frequency getters return Uarfcn.InvalidValue instead of null when no frequency info is
        /// present, so callers must compare against that value rather than test for null.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        /// <summary>
        /// Same rule as the downlink getter, using the frequency info's uplink extension.
        /// </summary>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// An absent per-radio-link list yields a new empty list, never null, so callers can
        /// enumerate the result directly.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>()
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Checks whether compressed mode is active in the downlink.
        /// </summary>
        /// <param name="ie">A reference to the top level information element for this message.</param>
        /// <returns>A Boolean indicating whether the message enables compressed mode.</returns>
        internal static bool? GetCompressedModeActive(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // Any missing link in the DL common info to fdd to compressed-mode info chain yields
            // null, which means unknown rather than inactive.
            if (ie.Optionaldl_CommonInformation == null ||
                ie.Optionaldl_CommonInformation.Optionalfdd == null ||
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null)
            {
                return null;
            }

            // An empty sequence list gives false, since Any returns false when there are no
            // elements.
            var tgps = ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList;

            // Check whether any TGP sequence carries an activation CFN.

            return tgps._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // Both elements are passed as they are, possibly null, to
            // HighSpeedScramblingCodeHelper, which combines per-radio-link and secondary-cell
            // codes into one list tagged with a ConfigurationType.
            var dlListIe = ie.Optionaldl_InformationPerRL_List;
            var dlSecondaryCellInfoFdd = ie.Optionaldl_SecondaryCellInfoFDD;

            return HighSpeedScramblingCodeHelper
                .BuildHighSpeedScramblingCodeList(dlListIe, dlSecondaryCellInfoFdd);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(
            this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // The secondary FDD cell info, possibly null, is the only input; the helper builds the
            // list of configuration-tagged UARFCNs from it.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                    ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// An absent per-radio-link list gives an empty list rather than null, matching the cell
        /// parameter id list getter.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>()
                : ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Walks UL DPCH info to fdd to present; any absent level yields null. The spreading factor
        /// enum is turned into a number by SpreadingFactorHelper.MapSfIndicator.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info == null)
                return null;

            var fddInfo = ie.Optionalul_DPCH_Info.Optionalfdd;

            if (fddInfo == null)
                return null;

            var uplinkInfo = fddInfo.Optionalpresent;

            return uplinkInfo == null ?
                (short?)null : SpreadingFactorHelper.MapSfIndicator(uplinkInfo.spreadingFactor);
        }

        /// <summary>
        /// Four optional levels are checked in turn: DL common info, DPCH info common wrapper, DPCH
        /// info common, and its fdd part. Any absent level gives null.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation == null)
                return null;

            var dlCommonInformation = ie.Optionaldl_CommonInformation;

            if (dlCommonInformation.Optionaldl_dpchInfoCommon == null)
                return null;

            var dlDpchInfoCommon = dlCommonInformation.Optionaldl_dpchInfoCommon;

            if (dlDpchInfoCommon.Optionaldl_DPCH_InfoCommon == null)
                return null;

            var dpchInfoCommon = dlDpchInfoCommon.Optionaldl_DPCH_InfoCommon;

            if (dpchInfoCommon.Optionalfdd == null)
                return null;

            var instance = dpchInfoCommon.Optionalfdd.spreadingFactorAndPilot;

            // The _choice_2 member of spreadingFactorAndPilot is cast to SpreadingFactor so the
            // same mapping helper used for the uplink can convert it.
            return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)instance._choice_2);
        }

        /// <summary>
        /// Checks for a value indicating the UE uplink scrambling code.
        /// </summary>
        /// <param name="ie">A reference to the top level information element for this message.</param>
        /// <returns>A nullable value indicating the scrambling code to use in the uplink.</returns>
        internal static int? GetScramblingCode(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // The UL DPCH info is passed even when null; the helper decides what an absent element
            // returns.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // The whole message element is handed over, since the helper reads the parts it needs
            // itself.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Path is HS-PDSCH info to measurement feedback info to fdd; any missing level gives null.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information == null)
                return null;

            var measurementFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;

            if (measurementFeedbackInfo == null)
                return null;

            var feedbackCfg = measurementFeedbackInfo.Optionalfdd;

            // feedback_cycle is cast to int, so the result is that value's underlying number.
            return feedbackCfg == null ? (int?)null : (int)feedbackCfg.feedback_cycle;
        }

        /// <summary>
        /// Same path as the CQI feedback cycle getter; the byte comes from the nested
        /// CQI_RepetitionFactor member.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information == null)
                return null;

            var measurementFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;

            if (measurementFeedbackInfo == null)
                return null;

            var feedbackCfg = measurementFeedbackInfo.Optionalfdd;

            return feedbackCfg == null ? (byte?)null : feedbackCfg.cqi_RepetitionFactor.CQI_RepetitionFactor;
        }

        /// <summary>
        /// Checks run in priority order: a secondary FDD cell wins over MIMO, MIMO over E-DCH,
        /// E-DCH over HS-PDSCH. Example: a message carrying both E-DCH info and MIMO parameters
        /// reports HspaPlusMimo. Null when none of the four elements is present.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
                return HspaSessionTypeValue.HspaPlusDualCarrier;

            if (ie.OptionalmimoParameters != null)
                return HspaSessionTypeValue.HspaPlusMimo;

            if (ie.Optionalul_EDCH_Information != null)
                return HspaSessionTypeValue.Hspa;

            if (ie.Optionaldl_HSPDSCH_Information != null)
                return HspaSessionTypeValue.Hsdpa;

            return null;
        }

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // Is there an information element for shared high speed control channel data?

            var hsDpchInfo = ie.Optionaldl_HSPDSCH_Information;

            // Returns null, not an empty list, when nothing applies; an empty FDD sequence,
            // however, gives an empty list.
            if (hsDpchInfo == null)
                return null;

            if (hsDpchInfo.Optionalhs_scch_Info == null)
                return null;

            var hsScchInfo = hsDpchInfo.Optionalhs_scch_Info;

            // FDD codes are tried before TDD, so if both fdd and tdd parts exist only the FDD
            // codes are returned.
            if (hsScchInfo.Optionalfdd != null)
            {
                var hsScchCodes = hsScchInfo.Optionalfdd._sequence_1;

                // Each entry's HS_SCCH_Codes value becomes one list element, in sequence order.
                return hsScchCodes.Select(code => code.HS_SCCH_Codes).ToList();
            }

            if (hsScchInfo.Optionaltdd == null)
                return null;

            var tddHsScchInfo = hsScchInfo.Optionaltdd;

            // Only the tdd128 variant is read; a tdd element without tdd128 yields null.
            if (tddHsScchInfo.Optionaltdd128 != null)
            {
                // There are 4 channelization codes in this IE body.

                var hsScchCodes = tddHsScchInfo.Optionaltdd128._sequence_4;

                // Take the first channelization code of each entry.

                return hsScchCodes.Select(code => (byte)code.firstChannelisationCode).ToList();
            }

            return null;
        }

        /// <summary>
        /// Unlike the SCCH getter there is no FDD branch: only tdd128 entries are read, and every
        /// other shape yields null.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // Is there an information element for shared high speed control channel data?

            var hsDpchInfo = ie.Optionaldl_HSPDSCH_Information;

            if (hsDpchInfo == null)
                return null;

            if (hsDpchInfo.Optionalhs_scch_Info == null)
                return null;

            var hsScchInfo = hsDpchInfo.Optionalhs_scch_Info;

            if (hsScchInfo.Optionaltdd == null)
                return null;

            var tddHsScchInfo = hsScchInfo.Optionaltdd;

            if (tddHsScchInfo.Optionaltdd128 != null)
            {
                // There are 4 channelization codes in this IE body.

                var hsScchCodes = tddHsScchInfo.Optionaltdd128._sequence_4;

                // An empty tdd128 sequence returns null, but a non-empty one whose entries all
                // lack SICH configuration returns an empty list.
                if (!hsScchCodes.Any())
                    return null;

                var sichCodes = new List<byte>();

                // We need to iterate through the list and collect each configured SICH code.

                foreach (var code in hsScchCodes)
                {
                    // The SICH codes are optional on the SCCH positions.

                    if (code.hs_sich_configuration == null)
                        continue;

                    // The list keeps entry order but skips unconfigured positions, so index i need
                    // not match SCCH entry i.
                    sichCodes.Add((byte)code.hs_sich_configuration.channelisationCode);
                }

                return sichCodes;
            }

            return null;
        }

        /// <summary>
        /// Same path and null rules as the SICH getter, returning each tdd128 entry's _choice_2
        /// byte in sequence order.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // Is there an information element for shared high speed control channel data?

            var hsDpchInfo = ie.Optionaldl_HSPDSCH_Information;

            if (hsDpchInfo == null)
                return null;

            if (hsDpchInfo.Optionalhs_scch_Info == null)
                return null;

            var hsScchInfo = hsDpchInfo.Optionalhs_scch_Info;

            if (hsScchInfo.Optionaltdd == null)
                return null;

            var tddHsScchInfo = hsScchInfo.Optionaltdd;

            if (tddHsScchInfo.Optionaltdd128 != null)
            {
                // There are 4 channelization codes in this IE body.

                var hsScchCodes = tddHsScchInfo.Optionaltdd128._sequence_4;

                if (!hsScchCodes.Any())
                    return null;

                // We need to iterate through the list and find each midamble shift mode.

                // Select each item from the list of codes and use the midamble value.
                return hsScchCodes.Select(item => item._choice_2).ToList();
            }

            return null;
        }

        /// <summary>
        /// True when dl_64QAM_Configured is present and false when absent; null only if HS-PDSCH
        /// info or its fdd part is missing. Only presence counts, the element's content isn't read.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // Is there an information element for shared high speed control channel data?

            var hsDpchInfo = ie.Optionaldl_HSPDSCH_Information;

            if (hsDpchInfo == null)
                return null;

            var fddHsdpchInfo = hsDpchInfo.Optionalfdd;

            return fddHsdpchInfo == null ? (bool?)null : fddHsdpchInfo.Optionaldl_64QAM_Configured != null;
        }

        /// <summary>
        /// Scans every added or reconfigured DL transport channel; each HS-DSCH entry with a MAC
        /// header type overwrites the result, so the last such entry decides. Example: entries with
        /// renbebex present, with no header type, then with renbebex absent give false. Null if no
        /// entry has a MAC header type.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            var macRenbebexEnabled = default(bool?);

            if (ie.Optionalcomplete != null)
            {
                var transportChannelIdInfo = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;

                if (transportChannelIdInfo != null)
                {
                    foreach (var item in transportChannelIdInfo._sequence_1)
                    {
                        if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                        {
                            macRenbebexEnabled =
                                item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                        }
                    }
                }
            }

            return macRenbebexEnabled;
        }

        /// <summary>
        /// Null when the complete element, its list, or every HS-DSCH HARQ info is absent; the
        /// count itself comes from the HARQ info's own GetNumberOfHarqProcesses extension.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            var numberOfHarqProcesses = default(int?);

            if (ie.Optionalcomplete != null)
            {
                var transportChannelIdInfo = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;

                if (transportChannelIdInfo != null)
                {
                    foreach (var item in transportChannelIdInfo._sequence_1)
                    {
                        if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                        {
                            // This follows the same last-match rule as the MAC-renbebex check: a later
                            // HS-DSCH entry with HARQ info replaces the count taken from an
                            // earlier one.
                            numberOfHarqProcesses =
                                item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                        }
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// True exactly when hs_DSCH_TBSizeTable has a value, false when it doesn't; the value
        /// itself isn't inspected. Null if HS-PDSCH info or its fdd part is absent.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information == null)
                return null;

            var fddInfo = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;

            return fddInfo == null ? (bool?)null : fddInfo.Optionalhs_DSCH_TBSizeTable.HasValue;
        }

        /// <summary>
        /// Same presence test as the primary-cell getter, applied to the secondary FDD cell's new
        /// configuration; null if either element is missing.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD == null)
                return null;

            var secondaryCellInfoFdd = ie.Optionaldl_SecondaryCellInfoFDD;

            return secondaryCellInfoFdd.OptionalnewConfiguration == null
                ? null : (bool?)secondaryCellInfoFdd.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
        }

        internal static byte? GetEdchTti(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // The TTI is taken from the last E-DCH transport channel entry that carries an FDD TTI.

            if (ie.Optionalcomplete != null)
            {
                var transportChannelIdInfo = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList;

                if (transportChannelIdInfo != null)
                {
                    // Walking backwards and returning on the first hit gives the same answer as a
                    // forward loop that keeps overwriting, which matches the last-entry rule used
                    // for HARQ and MAC-renbebex. Entries without E-DCH or without an FDD TTI are
                    // skipped.
                    for (var i = transportChannelIdInfo._sequence_1.Count - 1; i >= 0; i--)
                    {
                        var item = transportChannelIdInfo._sequence_1[i];

                        if (item.Optionale_dch == null)
                            continue;

                        if (item.Optionale_dch.Optionalfddtti != null)
                        {
                            // The FDD TTI value is converted to a millisecond byte by
                            // ConvertEdchTtiToMilliseconds.
                            return item.Optionale_dch.Optionalfddtti.Value.ConvertEdchTtiToMilliseconds();
                        }
                    }
                }
            }

            // Null also covers a list whose entries all lack E-DCH or an FDD TTI, including an
            // empty list.
            return null;
        }

        /// <summary>
        /// The single cell parameter id comes from the per-radio-link list's own extension; null
        /// only if the list is absent.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? (byte?)null : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        /// <summary>
        /// A list identifying each new or existing downlink transport channel affected by the
        /// configuration change.
        /// </summary>
        /// <param name="ie">A reference to the top-level radio bearer reconfiguration message structure.</param>
        /// <returns>A list of downlink transport channel types.</returns>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(
            this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            // Each transport channel entry contributes exactly one type, so the result keeps entry
            // order and count, duplicates included; a missing complete element or list gives an
            // empty list.
            var list = new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                var dlInformationList = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;

                list.AddRange(dlInformationList._sequence_1.Select(
                    item => item.GetDownlinkTransportChannelTypes())
                    );
            }

            return list;
        }

        /// <summary>
        /// Same shape as the added-channel getter but over the deleted transport channel list,
        /// again empty rather than null when nothing is present.
        /// </summary>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetDeletedDownlinkTransportChannelTypes(
            this IeRadioBearerReconfiguration_r9_IEs ie)
        {
            var list = new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
            {
                var dlInformationList = ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList;

                list.AddRange(dlInformationList._sequence_1.Select(
                    item => item.GetDownlinkTransportChannelTypes())
                    );
            }

            return list;
        }
    }
}
