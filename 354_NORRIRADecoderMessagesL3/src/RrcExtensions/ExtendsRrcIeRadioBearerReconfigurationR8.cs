/*
 * Extension methods that pull individual HSPA and radio settings out of a decoded Radio Bearer
 * Reconfiguration r8 message. Each method walks the optional nested fields from the root, checks
 * for null at each step, and then either returns a value, returns a null or empty result, or hands
 * the sub-structure to a helper. The methods share no state and read the message without changing
 * it, so they can be called in any order. When a branch is missing, the scalar getters return
 * null, the list getters return null or an empty list (it varies by method), and the UARFCN
 * getters return Uarfcn.InvalidValue.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeRadioBearerReconfigurationR8
    {
        #region HSDSCH Methods
        internal static int? GetCrnti(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? (int?)null : ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? (int?)null : ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// The secondary carrier H-RNTI is read only when both the secondary cell info and its new
        /// configuration are present; otherwise null.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null
                && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.new_H_RNTI.H_RNTI;
            }

            return null;
        }

        internal static uint? GetUrnti(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            // The U-RNTI is a structure, so UrntiHelper turns it into one unsigned value instead
            // of it being read from a single field.
            return ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// If frequencyInfo is absent, both this method and GetUplinkUarfcn return the
        /// Uarfcn.InvalidValue marker rather than null, so callers must compare against that
        /// marker.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// This returns an empty list, not null, when there is no per-radio-link list, unlike
        /// GetCellParameterId below, which returns null in the same case.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(
                    ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Null means no compressed mode info was sent. Otherwise the result is true if at least
        /// one transmission gap pattern sequence carries an activation CFN, and false if none does,
        /// including when the sequence list is empty.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation?.Optionalfdd?.Optionaldpch_CompressedModeInfo != null)
            {
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList
                    ._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        /// <summary>
        /// Both arguments may be null; the helper receives them as they are and builds the
        /// configuration-tagged scrambling code list from the radio link list and the secondary
        /// cell.
        /// </summary>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, ScramblingCode>>
            GetHighSpeedScramblingCodes(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List,
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<System.Tuple<ConfigurationType, Uarfcn>>
            GetHighSpeedAdditionalUarfcns(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Returns an empty list when there is no per-radio-link list, so callers can enumerate the
        /// result without a null check.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
            this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<ScramblingCode>()
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(
                    ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// All three levels (the UL DPCH info, its FDD branch and the present branch) must exist
        /// before the spreading factor indicator is mapped; if any is missing the result is null.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null
                && ie.Optionalul_DPCH_Info.Optionalfdd != null
                && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null)
            {
                return SpreadingFactorHelper.MapSfIndicator(
                    ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
            }

            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null
                && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null
                && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
            {
                // The downlink spreading-factor-and-pilot choice is cast to SpreadingFactor so
                // that it goes through the same MapSfIndicator mapping as the uplink value.
                return SpreadingFactorHelper.MapSfIndicator(
                    (SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// The null check on the UL DPCH info is left to the helper, which receives the optional
        /// field directly.
        /// </summary>
        internal static int? GetScramblingCode(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// The whole message is passed on, so the helper decides which parts supply the map from
        /// byte keys to signed BLER targets.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(
            this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        internal static int? GetCqiFeedbackCycle(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                // This returns the underlying numeric value of the feedback_cycle enumeration, not
                // a converted time.
                return (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
            }

            return null;
        }

        /// <summary>
        /// Uses the same three-level presence check as GetCqiFeedbackCycle and returns the
        /// repetition factor byte, or null when any level is missing.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null
                ? ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd
                    .cqi_RepetitionFactor.CQI_RepetitionFactor
                : (byte?)null;
        }

        /// <summary>
        /// The checks are ordered by priority, and the first match wins. For example, a message
        /// that has both a secondary cell and MIMO parameters is reported as HspaPlusDualCarrier.
        /// One with E-DCH and HS-PDSCH info but neither of those is reported as Hspa. If none of
        /// the four parts is present, the result is null.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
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

            return null;
        }

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(
            this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information?.Optionalhs_scch_Info != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd != null)
                {
                    // The FDD branch is checked first, so if it is present the TDD branch is never
                    // examined.
                    return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd._sequence_1.Select(
                        code => code.HS_SCCH_Codes).ToList();
                }

                // For TDD, only the 1.28 Mcps branch is read, and each entry's first
                // channelisation code is narrowed to a byte.
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null
                    && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null)
                {
                    return
                        ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128
                            ._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                }
            }

            // Null is returned when HS-SCCH info is missing or has neither an FDD nor a TDD 1.28
            // Mcps branch.
            return null;
        }

        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(
            this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            // A missing or empty TDD 1.28 Mcps HS-SCCH sequence yields null rather than an empty
            // list.
            if (ie.Optionaldl_HSPDSCH_Information?.Optionalhs_scch_Info?.Optionaltdd?.Optionaltdd128?._sequence_4
                    ?.Any() == true)
            {
                var channelizationCodeList = new List<byte>();
                foreach (var code in ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128
                    ._sequence_4)
                {
                    // Entries without an HS-SICH configuration are skipped. The result can
                    // therefore be shorter than the HS-SCCH list and can be empty even though the
                    // sequence was not; for example, three entries with one missing configuration
                    // give two codes.
                    if (code.hs_sich_configuration != null)
                    {
                        channelizationCodeList.Add((byte)code.hs_sich_configuration.channelisationCode);
                    }
                }

                return channelizationCodeList;
            }

            return null;
        }

        /// <summary>
        /// Like the HS-SICH getter, this returns null for a missing or empty TDD 1.28 Mcps
        /// sequence; otherwise it returns one value per entry, in the same order.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information?.Optionalhs_scch_Info?.Optionaltdd?.Optionaltdd128?._sequence_4
                    ?.Any() == true)
            {
                return
                    ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4
                        .Select(item => item._choice_2).ToList();
            }

            return null;
        }

        /// <summary>
        /// Null means there is no FDD HS-PDSCH branch; otherwise the result says only whether the
        /// 64QAM-configured field is present.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information?.Optionalfdd != null
                ? ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null
                : (bool?)null;
        }

        /// <summary>
        /// Every HS-DSCH entry with a MAC header type overwrites the result, so the last such entry
        /// decides it. For example, a first entry with mac_renbebex and a second without it gives
        /// false. If no entry qualifies, the result stays null.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            bool? ret = null;
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var channelInformationR7 in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1
                    .Where(channelInformationR7 => channelInformationR7.Optionalhsdsch != null
                                                   && channelInformationR7.Optionalhsdsch
                                                       .Optionaldl_MAC_HeaderType != null))
                {
                    ret = channelInformationR7.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                }
            }

            return ret;
        }

        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            int? ret = null;
            // As with MAC-renbebex, the last HS-DSCH entry carrying HARQ info decides the result.
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var channelInformationR7 in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1
                    .Where(
                        channelInformationR7 => channelInformationR7.Optionalhsdsch != null
                                                && channelInformationR7.Optionalhsdsch.OptionalharqInfo != null))
                {
                    // Each qualifying entry overwrites ret, so the count from earlier entries is
                    // discarded.
                    ret = ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses(
                        channelInformationR7.Optionalhsdsch.OptionalharqInfo);
                }
            }

            return ret;
        }

        /// <summary>
        /// The result reports only whether the TB size table field is present in the FDD HS-PDSCH
        /// info, not its value; it is null when that FDD branch is absent.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null
                ? ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue
                : (bool?)null;
        }

        /// <summary>
        /// This is the secondary-carrier version of the check above; it is null unless the
        /// secondary cell info and its new configuration both exist.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(
            this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.Optionaldl_SecondaryCellInfoFDD != null
                   && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null
                ? ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue
                : (bool?)null;
        }

        internal static byte? GetEdchTti(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            if (ie.Optionalcomplete != null
                && ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
            {
                // The loop runs backwards from the last uplink transport channel, so the last
                // entry with an FDD E-DCH TTI wins, and the method returns at the first match
                // found from the end.
                for (var i = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var transportChannelInformation =
                        ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (transportChannelInformation.Optionale_dch != null
                        && transportChannelInformation.Optionale_dch.Optionalfddtti != null)
                    {
                        // The helper turns the TTI enumeration value into milliseconds returned as
                        // a byte.
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(
                            transportChannelInformation.Optionale_dch.Optionalfddtti.Value);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// This returns null when there is no radio link list, while GetCellParameterIdList returns
        /// an empty list in that case.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List != null
                ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(
                    ie.Optionaldl_InformationPerRL_List)
                : (byte?)null;
        }

        /// <summary>
        /// The result is never null: it holds one type per added or reconfigured downlink transport
        /// channel, in message order, or is empty when the list is absent.
        /// </summary>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(
            this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            var ret = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionalcomplete?.Optionaldl_AddReconfTransChInfoList != null)
            {
                ret.AddRange(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(
                        item => ExtendsRrcIeDownlinkAddReconfTransChInformation.GetDownlinkTransportChannelTypes(item)));
            }

            return ret;
        }

        /// <summary>
        /// This mirrors the added-channel getter for the deleted list: the result is never null and
        /// has one type per deleted channel identity.
        /// </summary>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetDeletedDownlinkTransportChannelTypes(
            this IeRadioBearerReconfiguration_r8_IEs ie)
        {
            var ret = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionalcomplete?.Optionaldl_DeletedTransChInfoList != null)
            {
                ret.AddRange(
                    ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList._sequence_1.Select(
                        item => ExtendsRrcIeDownlinkTransportChannelIdentity.GetDownlinkTransportChannelTypes(item)));
            }

            return ret;
        }
        #endregion
    }
}
