/*
 * Reads configuration values out of a decoded radio bearer setup r9 element as extension methods,
 * one value per call. Each method walks a chain of optional sub-elements and returns a neutral
 * result as soon as a link is missing: null for scalars and for the HS-SCCH/HS-SICH lists, an
 * empty list for cell parameter and scrambling code lists, and Uarfcn.InvalidValue for
 * frequencies. Some methods delegate to helper classes or to extension methods on the
 * sub-elements, passing along the piece they need. The class holds no state, so the methods can be
 * called in any order and on any instance.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;

    internal static class ExtendsRrcIeRadioBearerSetupR9
    {
        /// <summary>
        /// Null means the message assigns no new C-RNTI; a present value is cast straight to int
        /// with no range mapping.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null) 
            {
                return null;
            }
            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }
            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Only the dual-carrier secondary cell's new configuration is consulted. If either the
        /// secondary cell info or its newConfiguration is absent the result is null, the same as
        /// when no secondary H-RNTI was sent.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerSetup_r9_IEs ie)
        {
            var dualCarrier = ie.Optionaldl_SecondaryCellInfoFDD;
            if (dualCarrier == null)
            {
                return null;
            }
            var newConfig = dualCarrier.OptionalnewConfiguration;
            if (newConfig == null)
            {
                return null;
            }
            return (int)newConfig.new_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// The raw U-RNTI element is handed whole to UrntiHelper, which builds the numeric value;
        /// this method only guards the null case.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null) 
            {
                return null;
            }

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// A missing frequencyInfo yields the InvalidValue sentinel rather than null, so callers
        /// must compare against that sentinel instead of testing for null.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null) 
            {
                return Uarfcn.InvalidValue;
            }
            return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }
            return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// An absent per-radio-link list gives an empty list, not null, so callers can enumerate
        /// the result without a null check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerSetup_r9_IEs ie)
        {
            var downlinkInfo = ie.Optionaldl_InformationPerRL_List;
            if (downlinkInfo == null)
            {
                return new List<byte>();
            }
            return downlinkInfo.GetCellParameterIdList();
        }

        /// <summary>
        /// Three states come out of this method. Null means no compressed mode info was sent. True
        /// means at least one transmission gap pattern sequence carries an activation CFN. False
        /// means the sequence list is present but none of its entries is activated, which includes
        /// the case of an empty list.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && 
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }
            return null;
        }

        /// <summary>
        /// Both the per-radio-link list and the secondary cell info are passed as they are,
        /// possibly null, and the helper combines them into (configuration type, code) pairs.
        /// </summary>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerSetup_r9_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<System.Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRadioBearerSetup_r9_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Like GetCellParameterIdList, an absent per-radio-link list gives an empty list rather
        /// than null.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerSetup_r9_IEs ie)
        {
            var downlinkInfo = ie.Optionaldl_InformationPerRL_List;
            if (downlinkInfo == null)
            {
                return new List<ScramblingCode>();
            }
            return downlinkInfo.GetScramblingCodeList();
        }

        /// <summary>
        /// Only the FDD branch with its "present" choice is read. Any other uplink DPCH layout
        /// gives null, and so does a missing ul_DPCH_Info.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                var ulDpchInfo = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (ulDpchInfo != null && ulDpchInfo.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(ulDpchInfo.Optionalpresent.spreadingFactor);
                }
            }
            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                // The downlink spreading factor sits in the FDD spreading-factor-and-pilot choice.
                // Its _choice_2 member is cast to the SpreadingFactor type so the same mapper as
                // the uplink can be used.
                var downlinkDPCH_InfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (downlinkDPCH_InfoCommon != null && downlinkDPCH_InfoCommon.Optionalfdd != null)
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)downlinkDPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }
            return null;
        }

        internal static int? GetScramblingCode(this IeRadioBearerSetup_r9_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// The whole IE goes to the helper because the BLER targets are drawn from several places
        /// in the message; the map is keyed by byte with signed byte values.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerSetup_r9_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Both CQI methods need HS-PDSCH info, then measurement feedback info, then its FDD
        /// branch. A gap anywhere in that chain gives null.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hspdschInformationFdd = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (hspdschInformationFdd != null && hspdschInformationFdd.Optionalfdd != null)
                {
                    return (int)(hspdschInformationFdd.Optionalfdd.feedback_cycle);
                }
            }
            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hspdschInformationFdd = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (hspdschInformationFdd != null && hspdschInformationFdd.Optionalfdd != null)
                {
                    return hspdschInformationFdd.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }
            return null;
        }

        /// <summary>
        /// The checks run from most to least specific and the first match wins. For example, a
        /// message with both a secondary cell and E-DCH info is reported as HspaPlusDualCarrier,
        /// not Hspa. With none of the four elements present the result is null, meaning no HS
        /// session is configured.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerSetup_r9_IEs ie)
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

        /// <summary>
        /// The FDD branch is checked before the TDD branch. For TDD only the 1.28 Mcps variant is
        /// handled, and each entry's first channelisation code is cast to byte. Null, not an empty
        /// list, comes back when no branch applies.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var infoFromDuration = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (infoFromDuration != null)
                {
                    if (infoFromDuration.Optionalfdd != null)
                    {
                        return infoFromDuration.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }
                    if (infoFromDuration.Optionaltdd != null && infoFromDuration.Optionaltdd.Optionaltdd128 != null)
                    {
                        return infoFromDuration.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Entries without an HS-SICH configuration are skipped. As a result this list can be
        /// shorter than the HS-SCCH list and cannot be matched to it by index. An empty TDD128
        /// sequence yields null rather than an empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var infoFromDuration = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (infoFromDuration != null && infoFromDuration.Optionaltdd != null)
                {
                    var infoFromDurationTdd128 = infoFromDuration.Optionaltdd.Optionaltdd128;
                    if (infoFromDurationTdd128 != null && infoFromDurationTdd128._sequence_4.Any())
                    {
                        List<byte> sichCodeList = new List<byte>();
                        foreach (IeHS_SCCH_TDD128_r6 item in infoFromDurationTdd128._sequence_4)
                        {
                            if (item.hs_sich_configuration != null)
                            {
                                sichCodeList.Add((byte)item.hs_sich_configuration.channelisationCode);
                            }
                        }
                        return sichCodeList;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// One value per TDD128 HS-SCCH entry, in sequence order, taken from each entry's _choice_2
        /// member. Null is returned when the sequence is empty or when no TDD128 info exists.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var infoFromDuration = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (infoFromDuration != null && infoFromDuration.Optionaltdd != null)
                {
                    var infoFromDurationTdd128 = infoFromDuration.Optionaltdd.Optionaltdd128;
                    if (infoFromDurationTdd128 != null && infoFromDurationTdd128._sequence_4.Any()) 
                    {
                        return infoFromDurationTdd128._sequence_4.Select(item => item._choice_2).ToList();
                    }
                } 
            }
            return null;
        }

        /// <summary>
        /// 64QAM counts as configured simply when the optional marker element is present in the FDD
        /// HS-PDSCH info. When the FDD info itself is missing the answer is null, not false.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var downlinkHsPdschInfoFdd = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (downlinkHsPdschInfoFdd != null)
                {
                    return downlinkHsPdschInfoFdd.Optionaldl_64QAM_Configured != null;
                }
            }
            return null;
        }

        /// <summary>
        /// Every downlink transport channel entry with an HS-DSCH MAC header type overwrites the
        /// result, so the last one wins. For example, entries [header with mac_renbebex, header
        /// without] give false. The result stays null when no entry carries a header type.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerSetup_r9_IEs ie)
        {
            bool? macEsEnabled = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var addReconfTransChInfo in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (addReconfTransChInfo.Optionalhsdsch != null && addReconfTransChInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        macEsEnabled = addReconfTransChInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }
            return macEsEnabled;
        }

        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerSetup_r9_IEs ie)
        {
            int? numberOfHarqProcesses = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Like the MAC-renbebex check, the last entry with HARQ info wins. The result stays
                // null if no entry has HARQ info.
                foreach (var addReconfTransChInfo in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (addReconfTransChInfo.Optionalhsdsch != null && addReconfTransChInfo.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        numberOfHarqProcesses = addReconfTransChInfo.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }
            return numberOfHarqProcesses;
        }

        /// <summary>
        /// Octet alignment is inferred only from the presence of the hs_DSCH_TBSizeTable element in
        /// the FDD HS-PDSCH info; its contents are not read.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
            }
            return null;
        }

        /// <summary>
        /// Same presence test as above, applied to the secondary cell's new configuration, with
        /// null when there is no secondary cell or no new configuration.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null;
            }
            return null;
        }
        /// <summary>
        /// The uplink list is walked backwards and the first entry found with an FDD TTI is
        /// returned. This gives the same "last entry wins" result as the forward loops used for the
        /// downlink, but it stops early. The helper turns the TTI enumeration into milliseconds.
        /// </summary>
        internal static byte? GetEdchTti(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                for (int i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var addReconfTransChInfo = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (addReconfTransChInfo.Optionale_dch != null)
                    {
                        if (addReconfTransChInfo.Optionale_dch.Optionalfddtti != null)
                        {
                            return EdchTtiHelper.ConvertEdchTtiToMilliseconds(addReconfTransChInfo.Optionale_dch.Optionalfddtti.Value);
                        }
                    }                
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike GetCellParameterIdList, which returns an empty list, this returns null when the
        /// per-radio-link list is absent, and otherwise leaves the choice of a single ID to the
        /// list's own extension method.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerSetup_r9_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }
            
            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
