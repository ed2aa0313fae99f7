/*
 * Reads single values and lists out of a decoded RADIO BEARER RELEASE r8 information element,
 * through extension methods on IeRadioBearerRelease_r8_IEs. Each method walks a chain of optional
 * sub-elements and stops at the first absent one. When something is missing, a method returns
 * null, an empty list or Uarfcn.InvalidValue, depending on the method. Unit conversions and list
 * building are handed to shared helper classes and to the extension classes of nested elements.
 * The methods keep no state and do not depend on each other, so they can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Extension methods for RADIO BEARER RELEASE R8 message.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReleaseR8
    {
        /// <summary>
        /// Null means the message carried no new C-RNTI; otherwise the decoded value is cast to
        /// int.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? (int?)null : (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Follows the same null-or-cast pattern as GetCrnti, for the new H-RNTI.
        /// </summary>
        internal static int? GetHrnti(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? (int?)null : (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Both the secondary cell element and its newConfiguration must be present; if either is
        /// absent the result is null.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerRelease_r8_IEs ie)
        {
            // Only available in FDD mode.
            return ie.Optionaldl_SecondaryCellInfoFDD == null || ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration == null
                    ? (int?)null
                    : (int)ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.new_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Unlike the C-RNTI and H-RNTI, the value is not a plain cast.
        /// UrntiHelper.CalculateUrntiValue builds it from the whole U-RNTI element, and the result
        /// is unsigned.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Returns the Uarfcn.InvalidValue sentinel, not null, when frequency info is absent, so
        /// callers must compare against that sentinel.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                    ? Uarfcn.InvalidValue
                    : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Uses the same sentinel rule as GetDownlinkUarfcn, but reads the uplink channel number.
        /// </summary>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                    ? Uarfcn.InvalidValue
                    : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// When the per-radio-link list is absent this returns a new empty list rather than null,
        /// so callers can enumerate it without a check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                    ? new List<byte>()
                    : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Null unless the common info, its FDD branch and the compressed mode info are all
        /// present. Otherwise the result is true if any TGP sequence entry carries an activation
        /// TGCFN. For example, three sequences with one activated give true; an empty sequence list
        /// gives false.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionalfdd == null ||
                   ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null
                    ? (bool?)null
                    : ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(
                            item => item.Optionalactivatetgcfn != null);
        }

        /// <summary>
        /// Both arguments are passed as they are and may be null; the helper pairs each scrambling
        /// code with its ConfigurationType.
        /// </summary>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
                this IeRadioBearerRelease_r8_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List,
                                                                                  ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Only the secondary cell FDD info is consulted; the per-radio-link list plays no part in
        /// the extra UARFCNs.
        /// </summary>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRadioBearerRelease_r8_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Uses the same empty-list-on-absence rule as GetCellParameterIdList.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                    ? new List<ScramblingCode>()
                    : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Needs ul_DPCH_Info, its FDD branch and the 'present' element. The decoded spreading
        /// factor is then mapped to a number by SpreadingFactorHelper.MapSfIndicator.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionalul_DPCH_Info == null || ie.Optionalul_DPCH_Info.Optionalfdd == null || ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent == null
                    ? (short?)null
                    : SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
        }

        /// <summary>
        /// Four nested optionals are checked. The second choice of spreadingFactorAndPilot is cast
        /// to SpreadingFactor, so the same mapper as the uplink method can be used.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon == null ||
                   ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon == null ||
                   ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd == null
                    ? (short?)null
                    : SpreadingFactorHelper.MapSfIndicator(
                            (SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot
                                              ._choice_2);
        }

        /// <summary>
        /// ul_DPCH_Info is handed to the helper even when it is null.
        /// </summary>
        internal static int? GetScramblingCode(this IeRadioBearerRelease_r8_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// The whole element is passed to the helper, which decides which parts feed the BLER
        /// target map.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerRelease_r8_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Null unless the HS-PDSCH info, its feedback info and that info's FDD branch are all
        /// present; the feedback cycle is cast to int.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info == null ||
                   ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd == null ? (int?)null
                            : (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
        }

        /// <summary>
        /// Guarded by the same three-level check as GetCqiFeedbackCycle; the repetition factor is
        /// returned unchanged.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info == null ||
                   ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd == null
                           ? (byte?)null
                           : ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
        }

        /// <summary>
        /// Checks run in a fixed priority: secondary cell info first, then MIMO, then E-DCH, then
        /// HS-PDSCH alone. A message with both secondary cell info and MIMO parameters reports
        /// HspaPlusDualCarrier. A message with E-DCH and HS-PDSCH but neither of the first two
        /// reports Hspa. None of the four gives null.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_SecondaryCellInfoFDD != null
                    ? HspaSessionTypeValue.HspaPlusDualCarrier
                    : ie.OptionalmimoParameters != null
                            ? HspaSessionTypeValue.HspaPlusMimo
                            : ie.Optionalul_EDCH_Information != null
                                    ? HspaSessionTypeValue.Hspa
                                    : ie.Optionaldl_HSPDSCH_Information != null ? HspaSessionTypeValue.Hsdpa : (HspaSessionTypeValue?)null;
        }

        /// <summary>
        /// Returns null, not an empty list, when no codes can be read. The FDD branch is checked
        /// first, so it wins if both branches are present.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerRelease_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r7 hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null)
                {
                    if (hsScchInfo.Optionalfdd != null)
                    {
                        return hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    // Only the TDD 1.28 variant is read. A TDD branch without it falls through to
                    // null. Each entry's first channelisation code is narrowed to byte.
                    if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// HS-SICH codes are read only from the TDD 1.28 HS-SCCH entries.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerRelease_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r7 hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    IeHS_SCCH_Info_r7.Tagtdd.Tagtdd128 tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    // The Any() check makes an empty entry list return null rather than an empty
                    // list.
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        List<byte> sichChannelizationCodes = new List<byte>();

                        foreach (IeHS_SCCH_TDD128_r6 item in tdd128._sequence_4)
                        {
                            // Entries without an HS-SICH configuration are skipped. For example,
                            // three entries with one lacking configuration yield two codes, so
                            // positions need not line up with the HS-SCCH code list.
                            if (item.hs_sich_configuration != null)
                            {
                                sichChannelizationCodes.Add((byte)item.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return sichChannelizationCodes;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gives one value per TDD 1.28 HS-SCCH entry, in entry order, taken from each entry's
        /// second choice; null when there are no entries.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerRelease_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r7 hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    IeHS_SCCH_Info_r7.Tagtdd.Tagtdd128 tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        return tdd128._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Null without the FDD branch. Otherwise true only when the 64QAM element is present; its
        /// content is not read.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalfdd == null
                    ? (bool?)null
                    : ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null;
        }

        /// <summary>
        /// Each downlink transport channel that has a MAC header type overwrites the result, so the
        /// last such channel decides. Channels without a header type leave the earlier value alone.
        /// For example, channel one with renbebex and channel two with a header type but no
        /// renbebex give false.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerRelease_r8_IEs ie)
        {
            bool? retVal = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (IeDL_AddReconfTransChInformation_r7 item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        retVal = item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// The per-channel count comes from ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerRelease_r8_IEs ie)
        {
            int? retVal = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (IeDL_AddReconfTransChInformation_r7 item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        // As with the MAC-renbebex flag, the last transport channel with HARQ info
                        // wins. Null is returned only when no channel carries it.
                        retVal = ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses(item.Optionalhsdsch.OptionalharqInfo);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// The result reflects only whether the TB size table field has a value, not what that
        /// value is; it is null without the FDD branch.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalfdd == null
                    ? (bool?)null
                    : ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue;
        }

        /// <summary>
        /// Follows the same presence rule as GetTransportBlockSizeTableOctetAligned, applied to the
        /// secondary cell's newConfiguration.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_SecondaryCellInfoFDD == null || ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration == null
                    ? (bool?)null
                    : ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
        }

        /// <summary>
        /// The TTI is converted to milliseconds by EdchTtiHelper. The result is null when the
        /// uplink list is absent or no entry has an FDD TTI.
        /// </summary>
        internal static byte? GetEdchTti(this IeRadioBearerRelease_r8_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // This walks the list backwards and returns the first hit, so the last entry with
                // an FDD E-DCH TTI wins. That matches the last-wins rule used for MAC-renbebex and
                // HARQ.
                for (int i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    IeUL_AddReconfTransChInformation_r8 itemUlAddReconfTransChInformationR8 = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    // Entries without E-DCH info or without an FDD TTI are passed over. For
                    // example, with entries 0 and 2 carrying a TTI and entry 1 lacking one, entry
                    // 2 is used.
                    if (itemUlAddReconfTransChInformationR8.Optionale_dch != null && itemUlAddReconfTransChInformationR8.Optionale_dch.Optionalfddtti != null)
                    {
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(itemUlAddReconfTransChInformationR8.Optionale_dch.Optionalfddtti.Value);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a single cell parameter id, or null when the per-radio-link list is absent.
        /// Which entry supplies the id is decided by the per-radio-link extension.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerRelease_r8_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                    ? (byte?)null
                    : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }
    }
}
