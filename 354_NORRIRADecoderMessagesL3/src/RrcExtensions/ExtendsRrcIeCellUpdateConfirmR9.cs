using System;
using System.Linq;
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// This class is used to add extension methods for the SIG generated class called IeCellUpdateConfirm_r9_IEs which contains the Cell Update Confirm data.
    /// </summary>
    internal static class ExtendsRrcIeCellUpdateConfirmR9
    {
        /// <summary>
        /// Returns the CRNTI assigned to the user.
        /// </summary>
        /// <returns>The CRNTI assigned to the user.</returns>
        internal static int? GetCrnti(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // An absent optional element yields null rather than a default, so callers can tell an
            // unassigned C-RNTI from the value zero.
            return ie.Optionalnew_C_RNTI == null ? (int?)null : ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Returns the H-RNTI assigned to the user.
        /// </summary>
        /// <returns>The H-RNTI assigned to the user.</returns>
        internal static int? GetHrnti(this IeCellUpdateConfirm_r9_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? (int?)null : ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Returns the H-RNTI assigned to the user in the secondary cell.
        /// </summary>
        /// <returns>The H-RNTI assigned to the user in the secondary cell.</returns>
        internal static int? GetHrntiSecondaryCarrier(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // The H-RNTI is read only when the secondary cell carries a new configuration. A
            // secondary cell without one returns null, the same as having no secondary cell at
            // all.
            if (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.new_H_RNTI.H_RNTI;
            }

            return null;
        }

        /// <summary>
        /// Returns the new U-RNTI assigned to the user for URA updates.
        /// </summary>
        /// <returns>The new U-RNTI assigned to the user for URA updates.</returns>
        internal static uint? GetUrnti(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // Null only when the U-RNTI element is absent. Otherwise the helper turns the element
            // into one unsigned number.
            return ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Returns the UMTS Absolute radio frequency channel number (Uarfcn) in the downlink.
        /// </summary>
        /// <remarks>Identifies the RF frequency used together with the carrier identity.</remarks>
        internal static Uarfcn GetDownlinkUarfcn(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // Absence is reported with the Uarfcn.InvalidValue sentinel, not null, so callers must
            // compare against that value.
            return ie.OptionalfrequencyInfo != null ? ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo) : Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Returns the UMTS Absolute radio frequency channel number (Uarfcn) in the uplink.
        /// </summary>
        /// <remarks>Identifies the RF frequency used together with the carrier identity.</remarks>
        internal static Uarfcn GetUplinkUarfcn(this IeCellUpdateConfirm_r9_IEs ie)
        {
            return ie.OptionalfrequencyInfo != null ? ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo) : Uarfcn.InvalidValue;
        }

        /// <summary>
        ///  Returns a list of cell parameter ids used in the active set.
        /// </summary>
        /// <remarks>Identifies the cell site which is used together with the carrier identity.</remarks>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // An absent radio link list yields an empty list, never null. The HS-SCCH and HS-SICH
            // getters below return null instead.
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        ///  Returns whether compressed mode is activated for any transmission gap pattern sequence.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // This has three states. It is null when no compressed mode info is sent, and true
            // when at least one gap pattern sequence carries an activation CFN. It is false when
            // sequences exist but none of them is activated.
            return (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
                    ? ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null)
                    : (bool?)null;
        }

        /// <summary>
        ///  Returns a list of High speed scrambling codes used in the both cells.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // Both optional parts are passed as they are, either of which may be null.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Returns a list of UplinkFrequencies used in the both cells
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeCellUpdateConfirm_r9_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        ///  Returns the downlink scrambling code used in this message, for each of the active cells.
        /// </summary>
        /// <remarks>Identifies the cell site which is used together with the carrier identity. This field has been deprecated. Use GetCellParameterIdList().</remarks>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // Gives an empty list when no per-radio-link info is present, matching
            // GetCellParameterIdList.
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        ///  Returns the spreading factor used in the uplink.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeCellUpdateConfirm_r9_IEs ie)
        {
            return ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.Optionalfdd != null && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null ? (short?)SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor) : null;
        }

        /// <summary>
        ///  Returns the spreading factor used in the downlink.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // The downlink value is the second choice of spreadingFactorAndPilot and must be cast
            // to SpreadingFactor before mapping. The uplink value above is passed without a cast.
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? (short?)SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : null;
        }

        /// <summary>
        /// Returns the U/DPCH Uplink scrambling code (spinning code).
        /// </summary>
        /// <returns>The U/DPCH Uplink scrambling code (spinning code).</returns>
        /// <remarks>Returns the value of the ul-ScramblingCode if populated, or the default.</remarks>
        internal static int? GetScramblingCode(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // The optional uplink DPCH info is handed over without a null check, so the helper
            // decides what an absent element gives.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        ///  Returns a new Map(Key:TransChid,Value:BlerTarget)
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // The whole IE is passed, so the helper chooses which transport channel list to read.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Returns the HS-DSCH CQI reporting cycle.
        /// </summary>
        /// <returns>The HS-DSCH CQI reporting cycle.</returns>
        internal static int? GetCqiFeedbackCycle(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // The feedback cycle and the repetition factor below share one null chain. Both are
            // null unless FDD measurement feedback info is present.
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null ? (int?)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle : null;
        }

        /// <summary>
        /// Returns the CQI repetition factor.
        /// </summary>
        /// <returns>The CQI repetition factor.</returns>
        internal static byte? GetCqiRepetitionFactor(this IeCellUpdateConfirm_r9_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null ? (byte?)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor : null;
        }

        /// <summary>Returns the HS session type used in this message.</summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // Checks run in priority order and the first match wins. A secondary cell means
            // dual-carrier even when MIMO, E-DCH or HS-PDSCH info is also present. Reordering the
            // checks changes the reported session type. Null when none of the four is present.
            return ie.Optionaldl_SecondaryCellInfoFDD != null ? (HspaSessionTypeValue?)HspaSessionTypeValue.HspaPlusDualCarrier :
                ie.OptionalmimoParameters != null ? (HspaSessionTypeValue?)HspaSessionTypeValue.HspaPlusMimo :
                ie.Optionalul_EDCH_Information != null ? (HspaSessionTypeValue?)HspaSessionTypeValue.Hspa :
                ie.Optionaldl_HSPDSCH_Information != null ? (HspaSessionTypeValue?)HspaSessionTypeValue.Hsdpa : null;
        }

        /// <summary>Returns the channelization code used by the HS-SCCH control portion of the HS-DSCH.</summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeCellUpdateConfirm_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
            {
                var item = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                // FDD codes take precedence. TDD 1.28 codes are read only when no FDD part exists.
                if (item.Optionalfdd != null)
                {
                    return item.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                }
                
                if (item.Optionaltdd != null && item.Optionaltdd.Optionaltdd128 != null)
                {
                    // The TDD first channelisation code is narrowed to a byte to match the FDD
                    // list type.
                    return item.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                }
            }

            // Returns null, not an empty list, when no HS-SCCH info can be read. This includes a
            // TDD part without tdd128.
            return null;
        }

        /// <summary>Returns the channelization code used by the HS-SICH control portion of the HS-DSCH.</summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // An empty tdd128 sequence gives null rather than an empty list.
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Any())
            {
                var hsScchTdd128List = new List<byte>();

                foreach (var channelization in ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4)
                {
                    // HS-SCCH entries without an HS-SICH configuration are skipped. The result can
                    // therefore be shorter than the HS-SCCH list, and positions need not line up
                    // with it.
                    if (channelization.hs_sich_configuration != null)
                    {
                        hsScchTdd128List.Add((byte)channelization.hs_sich_configuration.channelisationCode);
                    }
                }

                return hsScchTdd128List;
            }

            return null;
        }

        /// <summary>Returns the midamble configuration of each HS-SCCH.</summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeCellUpdateConfirm_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Any())
            {
                // Gives one entry per HS-SCCH, in sequence order, so positions match the HS-SCCH
                // list.
                return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Select(item => item._choice_2).ToList();
            }

            return null;
        }

        /// <summary>Returns whether the IE indicates this is a 64-QAM configured session.</summary>
        internal static bool? Get64QamConfigured(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // 64-QAM counts as configured whenever the optional element is present; its content is
            // not read. Null when there is no FDD HS-PDSCH part.
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null
                ? (bool?)(ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null) : null;
        }

        /// <summary>Returns whether the Ordered Queue Delivery information is in use for MAC-renbebex, 2ms TTI HS-DSCHs only.</summary>
        internal static bool? GetMacRenbebexEnabled(this IeCellUpdateConfirm_r9_IEs ie)
        {
            bool? value = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Each HS-DSCH entry with a MAC header type overwrites the value, so the last such
                // entry in the list decides. Null when no entry has one.
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        value = (item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null);
                    }
                }
            }

            return value;
        }

        /// <summary>Returns the number of H-ARQ process that are at the HS-SCCH, HS-DSCH and UE H-ARQ Interleaver.</summary>
        internal static int? GetNumberOfHarqProcesses(this IeCellUpdateConfirm_r9_IEs ie)
        {
            int? value = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // The same rule applies here: the HARQ info of the last HS-DSCH entry that has one
                // wins, and the result is null when no entry does.
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        value = ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses(item.Optionalhsdsch.OptionalharqInfo);
                    }
                }
            }

            return value;
        }

        /// <summary>Returns whether the transport block size table are the octet aligned transport block sizes.</summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // True means the optional TB size table field is present, whatever its value. False
            // means it was omitted.
            return (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
                ? (bool?)ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue : null;
        }

        /// <summary>Returns whether the transport block size table for the secondary HSDPA cell are the octet aligned transport block sizes.</summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // Null when there is no secondary cell or it has no new configuration. Otherwise
            // presence of the field gives true, as for the primary cell.
            return (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
                ? (bool?)ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue : null;
        }

        /// <summary>
        /// Gets the E-DCH transmission time interval in milliseconds.
        /// </summary>
        /// <param name="ie">A Cell Update Confirm IE.</param>
        /// <returns>The E-DCH TTI in Milliseconds.</returns>
        internal static byte? GetEdchTti(this IeCellUpdateConfirm_r9_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walks from the end and returns on the first hit. The last E-DCH entry with an
                // FDD TTI therefore decides, consistent with the last-wins rule above.
                for (int j = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; j >= 0; j--)
                {
                    var transportChannel = ie.Optionalul_AddReconfTransChInfoList._sequence_1[j];
                    if (transportChannel.Optionale_dch != null
                        && transportChannel.Optionale_dch.Optionalfddtti.HasValue)
                    {
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(transportChannel.Optionale_dch.Optionalfddtti.Value);
                    }
                }
            }

            return null;
        }

        /// <summary>Returns the cell parameter id.</summary>
        internal static byte? GetCellParameterId(this IeCellUpdateConfirm_r9_IEs ie)
        {
            // Null when the per-radio-link list is absent.
            return ie.Optionaldl_InformationPerRL_List == null ? (byte?)null : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }
    }
}
