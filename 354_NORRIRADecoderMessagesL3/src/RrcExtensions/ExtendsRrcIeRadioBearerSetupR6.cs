/*
 * Extension methods that read optional fields of a release-6 Radio Bearer Setup IE and return
 * nullable values, lists or sentinels. Several lookups follow different paths than in release 5.
 * ul_DPCH_Info sits directly on the IE, the DL DPCH common info is wrapped in dl_dpchInfoCommon,
 * and the transport channel lists sit under the optional complete element. Each method stops with
 * null, an empty list or Uarfcn.InvalidValue at the first absent link. Conversions are left to
 * shared helpers, and the methods hold no state.
 */
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeRadioBearerSetupR6
    {
        /// <summary>
        /// Null means no new C-RNTI is carried. The H-RNTI and U-RNTI getters below use the same
        /// presence check, and the U-RNTI value is computed by UrntiHelper.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_H_RNTI.H_RNTI;
        }

        internal static uint? GetUrnti(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// An absent frequencyInfo gives the Uarfcn.InvalidValue sentinel instead of null, for both
        /// the downlink and the uplink getter.
        /// </summary>
        internal static Business.Uarfcn GetDownlinkUarfcn(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Business.Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Business.Uarfcn GetUplinkUarfcn(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Business.Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// An empty list, not null, when the per-RL list is absent; GetCellParameterId returns null
        /// in that case.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// The result is true if any TGP sequence entry has an activation CFN and false if none do,
        /// an empty list included. It is null when the chain down to dpch_CompressedModeInfo is
        /// broken.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerSetup_r6_IEs ie)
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
        /// The per-RL list may be null when it reaches the helper; this method adds no check of its
        /// own.
        /// </summary>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, Business.ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerSetup_r6_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<Business.ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<Business.ScramblingCode>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Unlike release 5, the UL DPCH info is read directly from the IE. Its FDD part must also
        /// contain the present element before a spreading factor is mapped.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerSetup_r6_IEs ie)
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

        /// <summary>
        /// The extra dl_dpchInfoCommon wrapper must be present before the DL DPCH common info can
        /// be reached.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dpchInfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (dpchInfoCommon != null && dpchInfoCommon.Optionalfdd != null)
                {
                    // The _choice_2 value is cast to SpreadingFactor so the uplink mapper can be
                    // reused.
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)dpchInfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        /// <summary>
        /// Passes ul_DPCH_Info rather than a channel requirement element, unlike the release-5
        /// version.
        /// </summary>
        internal static int? GetScramblingCode(this IeRadioBearerSetup_r6_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerSetup_r6_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Returns the numeric value of feedback_cycle unchanged.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                var value = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
                return (int)value;
            }

            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
            }

            return null;
        }

        /// <summary>
        /// E-DCH is checked first. An IE with both E-DCH and HS-PDSCH information yields Hspa.
        /// HS-PDSCH alone yields Hsdpa, and neither yields null.
        /// </summary>
        internal static Business.HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionalul_EDCH_Information != null)
            {
                return Business.HspaSessionTypeValue.Hspa;
            }

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return Business.HspaSessionTypeValue.Hsdpa;
            }

            return null;
        }

        /// <summary>
        /// FDD HS-SCCH codes win whenever the FDD branch exists. Otherwise the first channelisation
        /// code of each TDD 1.28 entry is used.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerSetup_r6_IEs ie)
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
        /// Entries lacking hs_sich_configuration are dropped, so indexes may not line up with the
        /// HS-SCCH list. An empty HS-SCCH sequence gives null.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerSetup_r6_IEs ie)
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
        /// One _choice_2 value per TDD 1.28 entry; null if there are no entries.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerSetup_r6_IEs ie)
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
        /// Returns false when any DL transport channel under complete carries HS-DSCH data,
        /// otherwise null. It never yields true.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1.Any(item => item.Optionalhsdsch != null))
                {
                    return false;
                }
            }

            return null;
        }

        /// <summary>
        /// The last transport channel entry with HARQ info determines the result, since each match
        /// overwrites the previous one.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerSetup_r6_IEs ie)
        {
            int? harqProcesses = null;
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var reconfTransChInformationR5 in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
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
        /// The UL list is walked from the end, so the last entry with an E-DCH part decides. Take a
        /// three-entry list with E-DCH at indexes 0 and 2: index 2 is read first and its TTI is
        /// converted to milliseconds.
        /// </summary>
        internal static byte? GetEdchTti(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
            {
                for (var i = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var reconfTransChInformationR6 = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (reconfTransChInformationR6.Optionale_dch != null)
                    {
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(reconfTransChInformationR6.Optionale_dch.tti);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Null, not an empty value, when the per-RL list is absent.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerSetup_r6_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
