/*
 * Extension methods that pull individual radio settings out of a decoded release-7 Cell Update
 * Confirm information element. Each method walks down the element's chain of optional
 * sub-elements, checking each level for null, and returns either a converted value or a fallback
 * when a level is missing. The fallback is usually null, but it is an invalid-UARFCN sentinel for
 * the frequency getters and an empty list for two of the list getters. The methods share no state
 * and can be called in any order; conversions of U-RNTI, UARFCN, scrambling codes, spreading
 * factors, BLER targets and HARQ counts are passed to separate helpers.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;

    internal static class ExtendsRrcIeCellUpdateConfirmR7
    {
        internal static int? GetCrnti(this IeCellUpdateConfirm_r7_IEs ie)
        {
            // Returns null when the new C-RNTI is absent; otherwise the decoded value is widened
            // to int so callers get one nullable type.
            return ie.Optionalnew_C_RNTI == null ? (int?)null : (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeCellUpdateConfirm_r7_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? (int?)null : (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// The U-RNTI is not a single field, so the whole sub-element goes to UrntiHelper to be
        /// combined into one unsigned value.
        /// </summary>
        internal static uint? GetUrnti(this IeCellUpdateConfirm_r7_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }
        
        /// <summary>
        /// A missing frequency-info element yields Uarfcn.InvalidValue instead of null, so callers
        /// must compare against that sentinel rather than test for null. The same holds for the
        /// uplink getter below.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeCellUpdateConfirm_r7_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                       ? Uarfcn.InvalidValue
                       : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn(this IeCellUpdateConfirm_r7_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                       ? Uarfcn.InvalidValue
                       : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// An empty list, not null, is returned when the per-radio-link list is absent, so callers
        /// can iterate without a null check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeCellUpdateConfirm_r7_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>() : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }
        
        /// <summary>
        /// Returns null unless the common-info, FDD and compressed-mode levels are all present.
        /// Otherwise it returns true when at least one transmission gap pattern sequence carries an
        /// activation CFN. If the sequence list exists but is empty, Any yields false.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeCellUpdateConfirm_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(
                    item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeCellUpdateConfirm_r7_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Like the cell parameter ID list, this returns an empty list rather than null when the
        /// per-radio-link list is absent.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
            this IeCellUpdateConfirm_r7_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                       ? new List<ScramblingCode>()
                       : ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Only the FDD "present" branch of the uplink DPCH info holds a spreading factor; any
        /// other shape gives null.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeCellUpdateConfirm_r7_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                var fdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (fdd != null && fdd.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(fdd.Optionalpresent.spreadingFactor);
                }
            }

            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeCellUpdateConfirm_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dlinfocommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (dlinfocommon != null && dlinfocommon.Optionalfdd != null)
                {
                    // The downlink spreading factor sits in a choice member of
                    // spreadingFactorAndPilot, so it is cast to SpreadingFactor before the shared
                    // mapping helper turns it into a numeric value.
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)dlinfocommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        internal static int? GetScramblingCode(this IeCellUpdateConfirm_r7_IEs ie)
        {
            return ie.Optionalul_DPCH_Info.GetUplinkScramblingCode();
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeCellUpdateConfirm_r7_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Both CQI getters read the FDD part of the HS-PDSCH measurement feedback info and return
        /// null if any level on the way is missing.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeCellUpdateConfirm_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measurementFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measurementFeedbackInfo != null && measurementFeedbackInfo.Optionalfdd != null)
                {
                    return (int?)measurementFeedbackInfo.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeCellUpdateConfirm_r7_IEs ie)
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
        /// The checks run in fixed precedence, so the strongest capability wins. For example, a
        /// message carrying both MIMO parameters and E-DCH info yields HspaPlusMimo, and E-DCH info
        /// without MIMO yields Hspa even when HS-PDSCH info is also present.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeCellUpdateConfirm_r7_IEs ie)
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

            return null;
        }

        /// <summary>
        /// The FDD branch is tested first, so when it is present any TDD data is ignored. In TDD
        /// mode only the 1.28 Mcps variant is read, and each entry contributes its first
        /// channelisation code narrowed to a byte. Null means neither variant was found.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeCellUpdateConfirm_r7_IEs ie)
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

                    if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// HS-SICH codes exist only in the TDD 1.28 Mcps HS-SCCH entries. An empty entry list
        /// returns null. Entries without an HS-SICH configuration are skipped, so with entries
        /// present the result can be an empty list, and its positions need not match the entry
        /// positions in the HS-SCCH code list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeCellUpdateConfirm_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128Info = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128Info != null && tdd128Info._sequence_4.Any())
                    {
                        var channelisationCodes = new List<byte>();
                        foreach (var item in tdd128Info._sequence_4)
                        {
                            if (item.hs_sich_configuration != null)
                            {
                                channelisationCodes.Add((byte)item.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return channelisationCodes;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns one midamble selector per TDD 1.28 Mcps HS-SCCH entry, taken from the entry's
        /// second choice member. An empty or absent list gives null.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeCellUpdateConfirm_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128Info = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128Info != null && tdd128Info._sequence_4.Any())
                    {
                        return tdd128Info._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The answer is null unless the FDD part of the HS-PDSCH info is present. When it is, the
        /// mere presence of the 64QAM-configured element means true.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeCellUpdateConfirm_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var downlinkHspdschInformation = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (downlinkHspdschInformation != null)
                {
                    return downlinkHspdschInformation.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        /// <summary>
        /// Every downlink transport channel entry with an HS-DSCH MAC header type overwrites the
        /// result, so the last such entry decides. For example, entries [with mac-renbebex, without
        /// mac-renbebex] give false. Entries lacking HS-DSCH or header type leave the value
        /// unchanged, and if none qualify the result stays null.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeCellUpdateConfirm_r7_IEs ie)
        {
            bool? macRenbebexEnabled = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var dlAddReConfTransChInformation_r7 in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (dlAddReConfTransChInformation_r7.Optionalhsdsch != null &&
                        dlAddReConfTransChInformation_r7.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        macRenbebexEnabled = dlAddReConfTransChInformation_r7.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return macRenbebexEnabled;
        }

        /// <summary>
        /// Stays null when the transport channel list is absent or no entry has HS-DSCH HARQ info;
        /// the count itself comes from the HARQ info's own helper.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeCellUpdateConfirm_r7_IEs ie)
        {
            int? numberOfHarqProcesses = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var dlAddReConfTransChInformation_r7 in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (dlAddReConfTransChInformation_r7.Optionalhsdsch != null &&
                        dlAddReConfTransChInformation_r7.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        // The same last-entry-wins rule as the MAC-renbebex check: a later entry with
                        // HARQ info replaces any earlier count.
                        numberOfHarqProcesses = dlAddReConfTransChInformation_r7.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        internal static byte? GetEdchTti(this IeCellUpdateConfirm_r7_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walking the uplink entries from the end and returning at the first E-DCH TTI
                // found gives the same last-entry-wins result as the downlink loops above. For
                // example, entries [TTI A, none, TTI B] return B.
                for (int i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var ulAddReconfTransChInformation = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (ulAddReconfTransChInformation.Optionale_dch != null)
                    {
                        var optionalfddtti = ulAddReconfTransChInformation.Optionale_dch.Optionalfddtti;
                        if (optionalfddtti != null)
                        {
                            // The FDD TTI is stored as an enumerated value, so it is converted to
                            // milliseconds before it is returned.
                            return ulAddReconfTransChInformation.Optionale_dch.Optionalfddtti.Value.ConvertEdchTtiToMilliseconds();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Unlike the list form above, this returns null rather than an empty value when the
        /// per-radio-link list is absent.
        /// </summary>
        internal static byte? GetCellParameterId(this IeCellUpdateConfirm_r7_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                       ? null
                       : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
