/*
 * Reads optional fields of a Release 5 cell update confirmation IE and turns them into plain
 * values for the decoder, with one extension method per value. Most methods walk the nested
 * optional members and stop at the first missing one. When the message omits a block, the caller
 * gets null, an empty list or Uarfcn.InvalidValue, depending on the method. Several methods pass a
 * sub-block or the whole IE to shared helpers for scrambling codes, spreading factors, BLER
 * targets and U-RNTI. The methods keep no state and can be called in any order.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Extend specialized version of <see cref="IeCellUpdateConfirm_r5_IEs"/> IE
    /// </summary>
    internal static class ExtendsRrcIeCellUpdateConfirmR5
    {
        /// <summary>
        /// The C-RNTI comes back as a nullable int, so null means the new C-RNTI field was absent
        /// rather than a zero identity.
        /// </summary>
        internal static int? GetCrnti(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionalnew_C_RNTI != null ? (int)(ie.Optionalnew_C_RNTI.C_RNTI) : (int?)null;
        }

        internal static int? GetHrnti(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionalnew_H_RNTI != null ? (int)(ie.Optionalnew_H_RNTI.H_RNTI) : (int?)null;
        }

        /// <summary>
        /// UrntiHelper computes the U-RNTI value from the whole optional U-RNTI block; if the block
        /// is absent, the result is null instead.
        /// </summary>
        internal static uint? GetUrnti(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionalnew_U_RNTI != null ? UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI) : (uint?)null;
        }

        /// <summary>
        /// Both UARFCN getters fall back to Uarfcn.InvalidValue, not null, when frequency info is
        /// absent, so callers must compare against that value.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.OptionalfrequencyInfo != null ? ie.OptionalfrequencyInfo.GetDownlinkUarfcn() : Uarfcn.InvalidValue;
        }

        internal static Uarfcn GetUplinkUarfcn(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.OptionalfrequencyInfo != null ? ie.OptionalfrequencyInfo.GetUplinkUarfcn() : Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Returns an empty list rather than null when there is no per-radio-link list, and
        /// GetNewScramblingCodeSet does the same. The HS-SCCH getters below return null instead.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List != null ? ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList() : new List<byte>();
        }

        /// <summary>
        /// Has three possible results. It is null when the DL common info, its FDD branch or the
        /// compressed mode info is missing. Otherwise it is true if at least one transmission gap
        /// pattern sequence carries an activation CFN. For example, sequences [no CFN, CFN] give
        /// true and [no CFN, no CFN] give false.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionaldl_CommonInformation != null
                   && ie.Optionaldl_CommonInformation.Optionalfdd != null
                   && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null
                       ? ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null)
                       : (bool?)null;
        }

        /// <summary>
        /// The per-radio-link list is passed on as it is, even when null, so the helper decides
        /// what an absent list means.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List != null ? ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList() : new List<ScramblingCode>();
        }

        /// <summary>
        /// In Release 5 the uplink DPCH is reached through the UL channel requirement.
        /// SpreadingFactorHelper maps the SF indicator only when the FDD branch exists at the end
        /// of that chain.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionalul_ChannelRequirement != null
                   && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null
                   && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null
                ? SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor) : (short?)null;
        }

        /// <summary>
        /// The downlink value comes from the second choice of the spreading-factor-and-pilot field.
        /// It is cast to SpreadingFactor before mapping.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionaldl_CommonInformation != null
                   && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null
                   && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null
                ? SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : (short?)null;
        }

        /// <summary>
        /// The uplink scrambling code helper is given the whole UL channel requirement block, not
        /// just its DPCH info.
        /// </summary>
        internal static int? GetScramblingCode(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// This and GetCqiRepetitionFactor read only the FDD branch of the measurement feedback
        /// info, so a configuration without that branch yields null.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeCellUpdateConfirm_r5_IEs ie)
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

        internal static byte? GetCqiRepetitionFactor(this IeCellUpdateConfirm_r5_IEs ie)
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
        /// Here only HSDPA can be reported, and the presence of HS-PDSCH information alone decides
        /// it.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information != null ? HspaSessionTypeValue.Hsdpa : (HspaSessionTypeValue?)null;
        }

        /// <summary>
        /// FDD HS-SCCH codes take precedence. The TDD side is read only through its tdd128 branch,
        /// using each entry's first channelisation code. The result is null when HS-PDSCH info,
        /// HS-SCCH info or both usable branches are missing.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeCellUpdateConfirm_r5_IEs ie)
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
        /// Only the tdd128 branch carries HS-SICH settings. An empty sequence gives null, but a
        /// non-empty sequence whose entries all lack hs_sich_configuration gives an empty list.
        /// Entries without it are skipped, so list positions need not line up with HS-SCCH entries.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeCellUpdateConfirm_r5_IEs ie)
        {
            var hspdschInfo = ie.Optionaldl_HSPDSCH_Information;
            if (hspdschInfo?.Optionalhs_scch_Info?.Optionaltdd != null)
            {
                var scchInfo = hspdschInfo.Optionalhs_scch_Info;
                var scchInfoTdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                if (scchInfoTdd128 != null && scchInfoTdd128._sequence_3.Any())
                {
                    var channelizationCodeList = new List<byte>();
                    foreach (IeHS_SCCH_TDD128 scchInfoItem in scchInfoTdd128._sequence_3)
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
        /// Returns the second choice value of each tdd128 HS-SCCH entry in order, or null when that
        /// branch is absent or its sequence is empty.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeCellUpdateConfirm_r5_IEs ie)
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
        /// Gives false when any added or reconfigured DL transport channel is an HS-DSCH. It gives
        /// null otherwise, including when the list is absent, and it never returns true.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeCellUpdateConfirm_r5_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                var activeHsdsch = ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Any(item => item.Optionalhsdsch != null);
                return activeHsdsch ? false : (bool?)null;
            }

            return null;
        }

        /// <summary>
        /// The loop keeps overwriting, so the last HS-DSCH entry with HARQ info wins. For example,
        /// if entries 0 and 2 both carry HARQ info, entry 2's count is returned.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeCellUpdateConfirm_r5_IEs ie)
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
        /// The null-conditional call yields null when the per-radio-link list is absent; otherwise
        /// it returns whatever that list's own extension returns.
        /// </summary>
        internal static byte? GetCellParameterId(this IeCellUpdateConfirm_r5_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List?.GetCellParameterId();
        }
    }
}
