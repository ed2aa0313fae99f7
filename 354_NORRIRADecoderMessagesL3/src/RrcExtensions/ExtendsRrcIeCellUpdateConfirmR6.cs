/*
 * Reads optional fields of a Release 6 cell update confirmation IE and turns them into plain
 * values for the decoder. It follows the same pattern as the Release 5 extensions: each getter
 * walks nested optional members and returns null, an empty list or Uarfcn.InvalidValue when a
 * block is missing. The Release 6 layout moves the uplink DPCH info onto the IE itself and adds an
 * extra level around the downlink DPCH common info. E-DCH information feeds a TTI getter and
 * changes the reported session type. The methods share no state, and several delegate to the same
 * helpers as the Release 5 set.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Extend specialized version of <see cref="IeCellUpdateConfirm_r6_IEs"/> IE
    /// </summary>
    internal static class ExtendsRrcIeCellUpdateConfirmR6
    {
        /// <summary>
        /// The C-RNTI and H-RNTI getters cast the decoded identity to int. Null means the field was
        /// not sent, not an identity of zero.
        /// </summary>
        internal static int? GetCrnti(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return ie.Optionalnew_C_RNTI != null ? (int)(ie.Optionalnew_C_RNTI.C_RNTI) : (int?)null;
        }

        internal static int? GetHrnti(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return ie.Optionalnew_H_RNTI != null ? (int)(ie.Optionalnew_H_RNTI.H_RNTI) : (int?)null;
        }

        /// <summary>
        /// If the optional U-RNTI block is absent the result is null; otherwise UrntiHelper
        /// computes it from the whole block.
        /// </summary>
        internal static uint? GetUrnti(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return ie.Optionalnew_U_RNTI != null ? UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI) : (uint?)null;
        }

        /// <summary>
        /// The downlink and uplink UARFCN getters return Uarfcn.InvalidValue, not null, when
        /// frequency info is missing, so callers must test against that value.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return ie.OptionalfrequencyInfo != null ? ie.OptionalfrequencyInfo.GetDownlinkUarfcn() : Uarfcn.InvalidValue;
        }

        internal static Uarfcn GetUplinkUarfcn(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return ie.OptionalfrequencyInfo != null ? ie.OptionalfrequencyInfo.GetUplinkUarfcn() : Uarfcn.InvalidValue;
        }

        /// <summary>
        /// An absent per-radio-link list gives an empty list here and in GetNewScramblingCodeSet,
        /// whereas the HS-SCCH getters return null.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List != null ? ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList() : new List<byte>();
        }

        /// <summary>
        /// The result is null unless the DL common info, its FDD branch and the compressed mode
        /// info all exist. Then it is true if any gap pattern sequence has an activation CFN, and
        /// false if none does.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return ie.Optionaldl_CommonInformation != null
                   && ie.Optionaldl_CommonInformation.Optionalfdd != null
                   && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null
                       ? ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null)
                       : (bool?)null;
        }

        /// <summary>
        /// The per-radio-link list goes to the helper even when null, so the helper decides what an
        /// absent list means.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List != null ? ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList() : new List<ScramblingCode>();
        }

        /// <summary>
        /// In Release 6 the uplink DPCH info sits directly on the IE. The spreading factor is read
        /// only when the FDD branch has its present member; otherwise the result is null.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeCellUpdateConfirm_r6_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                IeUL_DPCH_Info_r6.Tagfdd fdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (fdd != null && fdd.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(fdd.Optionalpresent.spreadingFactor);
                }
            }

            return null;
        }

        /// <summary>
        /// Two nested levels must exist, dl_dpchInfoCommon and the DL DPCH common info inside it,
        /// plus the FDD branch. Only then is the second choice of the spreading-factor-and-pilot
        /// field cast to SpreadingFactor and mapped.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IeCellUpdateConfirm_r6_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                IeDL_DPCH_InfoCommon_r6 infoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (infoCommon != null && infoCommon.Optionalfdd != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)infoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        /// <summary>
        /// The scrambling code helper receives the UL DPCH info itself here, rather than a channel
        /// requirement block.
        /// </summary>
        internal static int? GetScramblingCode(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// BlerTargetMapHelper builds the BLER target map from the whole IE.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// This and GetCqiRepetitionFactor read only the FDD branch of the measurement feedback
        /// info, so any other branch yields null.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeCellUpdateConfirm_r6_IEs ie)
        {
            var hspdschInfo = ie.Optionaldl_HSPDSCH_Information;
            if (hspdschInfo != null)
            {
                IeMeasurement_Feedback_Info info = hspdschInfo.Optionalmeasurement_feedback_Info;
                if (info != null && info.Optionalfdd != null)
                {
                    return (int)info.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeCellUpdateConfirm_r6_IEs ie)
        {
            var hspdschInfo = ie.Optionaldl_HSPDSCH_Information;
            if (hspdschInfo != null)
            {
                IeMeasurement_Feedback_Info info = hspdschInfo.Optionalmeasurement_feedback_Info;
                if (info != null && info.Optionalfdd != null)
                {
                    return (byte)info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        /// <summary>
        /// E-DCH information takes precedence and makes the session Hspa even without HS-PDSCH
        /// info. HS-PDSCH alone gives Hsdpa, and neither gives null.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeCellUpdateConfirm_r6_IEs ie)
        {
            if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            return ie.Optionaldl_HSPDSCH_Information != null ? HspaSessionTypeValue.Hsdpa : (HspaSessionTypeValue?)null;
        }

        /// <summary>
        /// FDD HS-SCCH codes win when present. Otherwise the tdd128 branch supplies each entry's
        /// first channelisation code. The result is null if neither branch is usable.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeCellUpdateConfirm_r6_IEs ie)
        {
            var hspdschInfo = ie.Optionaldl_HSPDSCH_Information;
            if (hspdschInfo?.Optionalhs_scch_Info != null)
            {
                var scchInfo = hspdschInfo.Optionalhs_scch_Info;
                if (scchInfo.Optionalfdd != null)
                {
                    return scchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                }

                if (scchInfo.Optionaltdd != null && scchInfo.Optionaltdd.Optionaltdd128 != null)
                {
                    return scchInfo.Optionaltdd.Optionaltdd128._sequence_3.Select(code => (byte)code.firstChannelisationCode).ToList();
                }

            }

            return null;
        }

        /// <summary>
        /// Only the tdd128 branch is read, and entries without hs_sich_configuration are skipped.
        /// An empty sequence gives null, while entries that all lack the configuration give an
        /// empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeCellUpdateConfirm_r6_IEs ie)
        {
            var hspdschInfo = ie.Optionaldl_HSPDSCH_Information;
            if (hspdschInfo?.Optionalhs_scch_Info?.Optionaltdd != null)
            {
                var scchInfo = hspdschInfo.Optionalhs_scch_Info;
                var scchInfoTdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                if (scchInfoTdd128 != null && scchInfoTdd128._sequence_3.Any())
                {
                    var channelizationCodeList = new List<byte>();
                    foreach (IeHS_SCCH_TDD128_r6 scchInfoItem in scchInfoTdd128._sequence_3)
                    {
                        if (scchInfoItem.hs_sich_configuration != null)
                        {
                            channelizationCodeList.Add((byte)scchInfoItem.hs_sich_configuration.channelisationCode);
                        }
                    }

                    return channelizationCodeList;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the second choice value of every tdd128 HS-SCCH entry in sequence order, or null
        /// when the branch is missing or its sequence is empty.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeCellUpdateConfirm_r6_IEs ie)
        {
            var hspdschInfo = ie.Optionaldl_HSPDSCH_Information;
            if (hspdschInfo?.Optionalhs_scch_Info?.Optionaltdd != null)
            {
                var scchInfo = hspdschInfo.Optionalhs_scch_Info;
                var scchInfoTdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                if (scchInfoTdd128 != null && scchInfoTdd128._sequence_3.Any())
                {
                    return scchInfoTdd128._sequence_3.Select(item => item._choice_2).ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Returns false when any DL transport channel entry is an HS-DSCH and null in every other
        /// case; true is never returned.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeCellUpdateConfirm_r6_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                var activeHsdsch = ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Any(item => item.Optionalhsdsch != null);
                return activeHsdsch ? false : (bool?)null;
            }

            return null;
        }

        /// <summary>
        /// Each matching entry overwrites the previous result, so the last HS-DSCH with HARQ info
        /// decides. For example, if entries 1 and 3 match, entry 3's count is returned.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeCellUpdateConfirm_r6_IEs ie)
        {
            int? numberOfHarqProcesses = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var transportChannel in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (transportChannel.Optionalhsdsch?.OptionalharqInfo != null)
                    {
                        numberOfHarqProcesses = transportChannel.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// EdchTtiHelper converts the found TTI to milliseconds. The result is null when the UL
        /// list is absent or holds no E-DCH entry. For example, with entries [E-DCH, DCH, E-DCH]
        /// the scan starts at index 2 and returns that entry's TTI.
        /// </summary>
        internal static byte? GetEdchTti(this IeCellUpdateConfirm_r6_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // transport channel information is sent one at a time so we can extract data from the last entry in the list
                for (var index = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; index >= 0; index--)
                {
                    var transportChannel = ie.Optionalul_AddReconfTransChInfoList._sequence_1[index];
                    if (transportChannel.Optionale_dch != null)
                    {
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(transportChannel.Optionale_dch.tti);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The null-conditional call returns null when the per-radio-link list is absent, and
        /// otherwise passes through that list's own result.
        /// </summary>
        internal static byte? GetCellParameterId(this IeCellUpdateConfirm_r6_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List?.GetCellParameterId();
        }
    }
}
