/*
 * Extension methods that read optional fields of a release-5 Radio Bearer Setup IE and return
 * nullable values, lists or sentinels. Each method walks a chain of Optional... properties and
 * stops with null, an empty list or Uarfcn.InvalidValue at the first absent link. The heavier
 * conversions are left to helper classes and other extensions: U-RNTI, scrambling codes, spreading
 * factor, BLER targets and HARQ counts. The methods hold no state and can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeRadioBearerSetupR5
    {
        /// <summary>
        /// Null means the message carries no new C-RNTI. GetHrnti below follows the same pattern
        /// for the H-RNTI.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Only the presence of new_U_RNTI is checked here; building the numeric U-RNTI from its
        /// parts is left to UrntiHelper.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// An absent frequencyInfo gives the Uarfcn.InvalidValue sentinel rather than null, so
        /// callers must compare against that value. GetUplinkUarfcn behaves the same way.
        /// </summary>
        internal static Business.Uarfcn GetDownlinkUarfcn(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Business.Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Business.Uarfcn GetUplinkUarfcn(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Business.Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// An absent per-RL list gives a new empty list, while GetCellParameterId at the end of the
        /// class gives null for the same case.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Returns null when any link down to dpch_CompressedModeInfo is missing. It returns true
        /// if at least one TGP sequence entry carries an activation CFN. It returns false when none
        /// do, including when the sequence list is empty.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation == null ||
                ie.Optionaldl_CommonInformation.Optionalfdd == null ||
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null)
            {
                return null;
            }

            return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
        }

        /// <summary>
        /// The per-RL list is handed over without a null check, so the outcome for an absent list
        /// depends on the helper.
        /// </summary>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, Business.ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerSetup_r5_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<Business.ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<Business.ScramblingCode>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// The uplink spreading factor comes through ul_ChannelRequirement, then ul_DPCH_Info, then
        /// its fdd branch. The result is null unless all three are present.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionalul_ChannelRequirement != null &&
                ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null &&
                ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null)
            {
                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor);
            }

            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
            {
                // The downlink value is stored as the _choice_2 field of spreadingFactorAndPilot.
                // It is cast to SpreadingFactor so the same mapper as the uplink can be used.
                return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// The uplink scrambling code is read from ul_ChannelRequirement, which is passed on as is,
        /// even when null.
        /// </summary>
        internal static int? GetScramblingCode(this IeRadioBearerSetup_r5_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }

        /// <summary>
        /// The whole IE is passed, so the helper picks the transport channel data it needs.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerSetup_r5_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        internal static int? GetCqiFeedbackCycle(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                var value = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
                // The raw numeric value of feedback_cycle is returned with no further mapping.
                return (int)value;
            }

            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
            }

            return null;
        }

        internal static Business.HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information == null)
            {
                return null;
            }

            // Only HS-PDSCH information is checked in this release, so the result is either
            // Hsdpa or null.
            return Business.HspaSessionTypeValue.Hsdpa;
        }

        /// <summary>
        /// The FDD branch takes precedence: if it is present, the TDD 1.28 branch is never read.
        /// For TDD 1.28 the first channelisation code of each HS-SCCH entry is used. Null is
        /// returned when neither branch exists.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerSetup_r5_IEs ie)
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
                        return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_3.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// SICH codes exist only in the TDD 1.28 branch. Entries without hs_sich_configuration are
        /// skipped, so the list can be shorter than the HS-SCCH list and its positions need not
        /// match. An empty HS-SCCH sequence gives null, whereas a non-empty one without any SICH
        /// configuration gives an empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var hsScch128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (hsScch128 != null && hsScch128._sequence_3.Any())
                    {
                        var sichChannelizationCodes = new List<byte>();
                        foreach (var hsScch128Item in hsScch128._sequence_3)
                        {
                            if (hsScch128Item.hs_sich_configuration != null)
                            {
                                sichChannelizationCodes.Add((byte)hsScch128Item.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return sichChannelizationCodes;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Yields one value per TDD 1.28 HS-SCCH entry, taken from its _choice_2 field. An empty
        /// sequence gives null, not an empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var hsScch128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (hsScch128 != null && hsScch128._sequence_3.Any())
                    {
                        return hsScch128._sequence_3.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns false when any added or reconfigured DL transport channel has an HS-DSCH part,
        /// otherwise null. It never returns true.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                if (ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Any(item => item.Optionalhsdsch != null))
                {
                    return false;
                }
            }

            return null;
        }

        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerSetup_r5_IEs ie)
        {
            int? harqProcesses = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Each matching entry overwrites the earlier result, so the last one wins. Take
                // entries A with HARQ info, B without an HS-DSCH and C with HARQ info: the count
                // comes from C.
                foreach (var reconfTransChInformationR5 in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (reconfTransChInformationR5.Optionalhsdsch != null && reconfTransChInformationR5.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        harqProcesses = reconfTransChInformationR5.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return harqProcesses;
        }

        /// <summary>
        /// A single value from the per-RL list, or null when the list is absent.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerSetup_r5_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
