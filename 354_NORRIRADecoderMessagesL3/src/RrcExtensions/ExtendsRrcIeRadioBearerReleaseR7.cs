/*
 * Extension methods that read values out of a decoded Radio Bearer Release r7 information element.
 * Each getter walks a chain of optional sub-elements and stops at the first absent link. Most
 * getters then return null, but the UARFCN getters return Uarfcn.InvalidValue and two list getters
 * return a new empty list. Several getters only guard the outer optional fields and pass the inner
 * element to a shared helper, which does the conversion. The methods keep no state and read the
 * element without changing it, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Stateless and internal, so every getter depends only on the element passed in.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReleaseR7
    {
        /// <summary>
        /// Returns null when the optional C-RNTI is absent; otherwise the decoded value is widened
        /// to int. GetHrnti below follows the same pattern for the H-RNTI.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionalnew_C_RNTI == null ? (int?)null : (int)ie.Optionalnew_C_RNTI.C_RNTI;

        internal static int? GetHrnti(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionalnew_H_RNTI == null ? (int?)null : (int)ie.Optionalnew_H_RNTI.H_RNTI;

        /// <summary>
        /// The U-RNTI is not copied field by field: UrntiHelper builds a single uint from the whole
        /// optional element.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);

        /// <summary>
        /// The return type is not nullable, so an absent frequency info maps to the
        /// Uarfcn.InvalidValue sentinel. GetUplinkUarfcn reads the same frequency info element for
        /// the other direction.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);

        /// <summary>
        /// Returns a new empty list, not null, when the per-radio-link list is absent, so callers
        /// can enumerate the result without a check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionaldl_InformationPerRL_List == null ? new List<byte>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);

        /// <summary>
        /// Null means the compressed mode info is missing at some level of the chain. True means at
        /// least one TGP sequence entry carries an activation CFN. An empty sequence list gives
        /// false, because Any over no items is false.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionaldl_CommonInformation == null ||
            ie.Optionaldl_CommonInformation.Optionalfdd == null ||
            ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null
                ? (bool?)null
                : ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(
                    item => item.Optionalactivatetgcfn != null);

        /// <summary>
        /// Unlike GetNewScramblingCodeSet, this passes the per-radio-link list to the helper as is,
        /// even when it is null.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerRelease_r7_IEs ie) =>
            HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);

        /// <summary>
        /// The uplink spreading factor is read only from the FDD branch, and only when its present
        /// sub-element exists; otherwise the result is null.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionalul_DPCH_Info == null || ie.Optionalul_DPCH_Info.Optionalfdd == null || ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent == null
                ? (short?)null
                : SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);

        /// <summary>
        /// The downlink value in _choice_2 is cast to SpreadingFactor, so the same MapSfIndicator
        /// used for the uplink can map it.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionaldl_CommonInformation == null ||
            ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon == null ||
            ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon == null ||
            ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd == null
                ? (short?)null
                : SpreadingFactorHelper.MapSfIndicator(
                    (SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);

        internal static int? GetScramblingCode(this IeRadioBearerRelease_r7_IEs ie) =>
            DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);

        /// <summary>
        /// Takes the whole element, not a sub-element, so all gathering of BLER targets happens
        /// inside the helper.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerRelease_r7_IEs ie) =>
            BlerTargetMapHelper.PopulateBlerTargetMap(ie);

        /// <summary>
        /// The cast gives the numeric value of the decoded feedback_cycle enum member, not a
        /// converted duration. The result is null when the HS-PDSCH info, its feedback info or the
        /// FDD branch is absent.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionaldl_HSPDSCH_Information == null ||
            ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info == null ||
            ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd == null
                ? (int?)null
                : (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;

        /// <summary>
        /// Uses the same three-level guard as GetCqiFeedbackCycle, then returns the repetition
        /// factor byte unchanged.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerRelease_r7_IEs ie) =>
            ie.Optionaldl_HSPDSCH_Information == null ||
            ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info == null ||
            ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd == null
                ? (byte?)null
                : ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;

        /// <summary>
        /// The checks run from most to least capable, and the first match wins. For example, an
        /// element with both MIMO parameters and E-DCH info gives HspaPlusMimo. One with only E-DCH
        /// and HS-PDSCH info gives Hspa. With none of the three the result is null.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerRelease_r7_IEs ie)
        {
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

            return (HspaSessionTypeValue?)null;
        }

        /// <summary>
        /// The FDD branch is checked before TDD. On the TDD side only the 1.28 sub-branch is read,
        /// and each first channelisation code is narrowed to a byte. The result is null, not an
        /// empty list, when no branch applies.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerRelease_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r7 ieHsScchInfoR7 = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (ieHsScchInfoR7 != null)
                {
                    if (ieHsScchInfoR7.Optionalfdd != null)
                    {
                        return ieHsScchInfoR7.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    if (ieHsScchInfoR7.Optionaltdd != null &&
                        ieHsScchInfoR7.Optionaltdd.Optionaltdd128 != null)
                    {
                        return ieHsScchInfoR7.Optionaltdd.Optionaltdd128._sequence_4.Select(
                            code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Reads only the TDD 1.28 branch. Returns null when that branch is missing or its sequence
        /// is empty. Entries without an HS-SICH configuration are skipped, so the list can be
        /// shorter than the sequence and can even be empty.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerRelease_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r7 ieHsScchInfoR7 = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (ieHsScchInfoR7 != null &&
                    ieHsScchInfoR7.Optionaltdd != null)
                {
                    IeHS_SCCH_Info_r7.Tagtdd.Tagtdd128 ieTag = ieHsScchInfoR7.Optionaltdd.Optionaltdd128;

                    if (ieTag != null && ieTag._sequence_4.Any())
                    {
                        var list = new List<byte>();
                        foreach (var code in ieHsScchInfoR7.Optionaltdd.Optionaltdd128._sequence_4)
                        {
                            // Skipping here means list positions need not line up with HS-SCCH
                            // entry positions.
                            if (code.hs_sich_configuration != null)
                            {
                                list.Add((byte)code.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return list;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Produces one byte per TDD 1.28 HS-SCCH entry, taken from _choice_2, so positions match
        /// the sequence order. Returns null when the branch is missing or the sequence is empty.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerRelease_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r7 ieHsScchInfoR7 = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (ieHsScchInfoR7 != null &&
                    ieHsScchInfoR7.Optionaltdd != null)
                {
                    IeHS_SCCH_Info_r7.Tagtdd.Tagtdd128 ieTag = ieHsScchInfoR7.Optionaltdd.Optionaltdd128;

                    if (ieTag != null && ieTag._sequence_4.Any())
                    {
                        var list = new List<byte>();
                        foreach (var code in ieHsScchInfoR7.Optionaltdd.Optionaltdd128._sequence_4)
                        {
                            list.Add(code._choice_2);
                        }

                        return list;
                    }

                }
            }

            return null;
        }

        /// <summary>
        /// Gives three outcomes: null when the HS-PDSCH info or its FDD branch is absent, true when
        /// the 64QAM element is present, and false otherwise.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerRelease_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeDL_HSPDSCH_Information_r7.Tagfdd x = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;

                if (x != null)
                {
                    return x.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        /// <summary>
        /// Every transport channel entry with a MAC header type overwrites the result, so the last
        /// such entry decides. The result stays null when no entry has one. It is false when the
        /// header type is present but is not MAC-renbebex.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerRelease_r7_IEs ie)
        {
            var val = default(bool?);
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (IeDL_AddReconfTransChInformation_r7 ieDlAddReconfTransChInfoR7 in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (ieDlAddReconfTransChInfoR7.Optionalhsdsch != null &&
                        ieDlAddReconfTransChInfoR7.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        val = ieDlAddReconfTransChInfoR7.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return val;
        }

        /// <summary>
        /// Last-wins like the MAC-renbebex getter: a later HS-DSCH entry with HARQ info replaces any
        /// earlier count. The result is null when no entry has HARQ info.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerRelease_r7_IEs ie)
        {
            var val = default(int?);
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (IeDL_AddReconfTransChInformation_r7 ieDlAddReconfTransChInfoR7 in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (ieDlAddReconfTransChInfoR7.Optionalhsdsch != null &&
                        ieDlAddReconfTransChInfoR7.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        // The count comes from an extension on the HARQ info element, so this loop
                        // only decides which entry supplies it.
                        val = ieDlAddReconfTransChInfoR7.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return val;
        }

        /// <summary>
        /// Scans the uplink transport channel list from the end and returns at the first entry with
        /// an FDD E-DCH TTI, so the last such entry decides. For entries [A with 10 ms TTI, B
        /// without E-DCH], B is passed over and A's TTI is converted. Entries that have E-DCH but
        /// no FDD TTI are also skipped.
        /// </summary>
        internal static byte? GetEdchTti(this IeRadioBearerRelease_r7_IEs ie)
        {

            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                for (int i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    IeUL_AddReconfTransChInformation_r7 item = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];

                    if (item.Optionale_dch != null)
                    {
                        var tti = item.Optionale_dch.Optionalfddtti;

                        if (tti != null)
                        {
                            // The cast from the nullable field cannot fail here, because the null
                            // case was excluded on the line above.
                            var ttiVal = (E_DCH_TTI)item.Optionale_dch.Optionalfddtti;

                            // Returns the helper's millisecond conversion as a byte, not the raw
                            // enum value.
                            return EdchTtiHelper.ConvertEdchTtiToMilliseconds(ttiVal);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// A single-value form of GetCellParameterIdList. It returns null, not an empty value, when
        /// the per-radio-link list is absent.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerRelease_r7_IEs ie) => ie.Optionaldl_InformationPerRL_List == null ? (byte?) null : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
    }
}
