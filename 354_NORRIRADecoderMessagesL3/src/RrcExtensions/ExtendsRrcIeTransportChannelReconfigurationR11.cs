/*
 * Extension methods that read single values out of a release 11 transport channel reconfiguration
 * IE. Each method walks a chain of optional members, any of which can be null, and stops with a
 * fallback at the first missing link. The fallback is a null nullable, a fresh empty list,
 * Uarfcn.InvalidValue, or a null list for the HS-SCCH, HS-SICH and midamble reads. When every link
 * is present, the value is read directly or passed to a shared helper or to an extension method on
 * the sub-IE. The class holds no state, so the methods can be called in any order and more than
 * once on the same IE.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;


    /// <summary>
    /// Generated methods
    /// </summary>
    internal static class ExtendsRrcIeTransportChannelReconfigurationR11
    {
        /// <summary>
        /// Null rather than zero when the optional new C-RNTI group is absent, so callers can tell
        /// absence apart from a real value of 0.
        /// </summary>
        internal static int? GetCrnti(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? (int?)null : ie.Optionalnew_C_RNTI.C_RNTI;
        }
        
        /// <summary>
        /// Same pattern as GetCrnti, applied to the optional new H-RNTI group.
        /// </summary>
        internal static int? GetHrnti(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? (int?)null : ie.Optionalnew_H_RNTI.H_RNTI;
        }
        
        /// <summary>
        /// Reads the H-RNTI configured for the secondary cell. The result is null unless both the
        /// secondary cell info and its new configuration are present.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                IeDL_SecondaryCellInfoFDD_r11.TagnewConfiguration config = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (config != null)
                {
                    return config.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }
        
        /// <summary>
        /// UrntiHelper computes the value from the whole U-RNTI group. When the group is absent the
        /// method returns null and the helper is not called.
        /// </summary>
        internal static uint? GetUrnti(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }
        
        /// <summary>
        /// Uarfcn is not nullable here, so missing frequency info yields Uarfcn.InvalidValue, and
        /// callers must compare against that value instead of testing for null.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }
        
        /// <summary>
        /// Uplink counterpart of GetDownlinkUarfcn, with the same InvalidValue fallback.
        /// </summary>
        internal static Uarfcn GetUplinkUarfcn(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }
        
        /// <summary>
        /// Returns a fresh empty list rather than null when there is no per-radio-link downlink
        /// list, so callers can enumerate the result without a check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>() : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }
        
        /// <summary>
        /// The dl-PhysChCodeModify-IsActive field
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // Has three states. It is null when the DL common info, its FDD branch or the
            // compressed mode info is absent. It is true when at least one transmission gap
            // pattern sequence carries an activation CFN, and false when none does, including an
            // empty list. Example: two sequences where only the second has activatetgcfn give
            // true.
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null ? ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null) : (bool?)null;
        }
        
        /// <summary>
        /// Either argument may be null when handed to the helper. The result pairs each scrambling
        /// code with a ConfigurationType.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Only the secondary cell info is consulted for additional UARFCNs, and it may be null
        /// when passed on.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }
        
        /// <summary>
        /// Like GetCellParameterIdList, this falls back to a fresh empty list rather than null.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() : ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }
        
        internal static short? GetSpreadingFactorUplink(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // The uplink SF comes from the FDD "present" branch of the UL DPCH info. If any of the
            // three levels is absent the result is null; otherwise SpreadingFactorHelper maps the
            // indicator.
            return ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.Optionalfdd != null && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null ? SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor) : (short?)null;
        }
        
        internal static short? GetSpreadingFactorDownlink(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // In this release the DL DPCH common info sits one level deeper, under
            // dl_dpchInfoCommon, than in the release 3 and 4 IEs. _choice_2 is cast to
            // SpreadingFactor before mapping, so its numeric values must line up with that enum.
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : (short?)null;
        }
        
        internal static int? GetScramblingCode(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // Passes the UL DPCH info itself, possibly null, whereas the release 3 and 4 variants
            // pass the whole UL channel requirement.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // The helper receives the whole IE rather than a sub-IE, so any field it uses is
            // picked out there.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }
        
        internal static int? GetCqiFeedbackCycle(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // Null unless the HS-PDSCH info, its measurement feedback info and that info's FDD
            // branch are all present; the feedback cycle is then cast to int.
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null ? (int?)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle : null;
        }
        
        internal static byte? GetCqiRepetitionFactor(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // Uses the same guard chain as GetCqiFeedbackCycle, with the repetition factor cast to
            // byte.
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null ? (byte?)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor : null;
        }
        
        internal static HspaSessionTypeValue? GetHsSessionType(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // Picks the first match in a fixed priority order: additional DL secondary cells mean
            // multi-carrier, then a DL secondary cell means dual-carrier, then MIMO parameters,
            // then E-DCH info means HSPA, then HS-PDSCH info means HSDPA, otherwise null. Example:
            // an IE with both E-DCH info and a secondary cell reports dual-carrier, because the
            // secondary cell is tested first.
            return ie.OptionaladditionalDLSecCellInfoListFDD != null ? (HspaSessionTypeValue?)HspaSessionTypeValue.HspaPlusMultiCarrier : ie.Optionaldl_SecondaryCellInfoFDD != null ? (HspaSessionTypeValue?)HspaSessionTypeValue.HspaPlusDualCarrier : ie.OptionalmimoParameters != null ? (HspaSessionTypeValue?)HspaSessionTypeValue.HspaPlusMimo : ie.Optionalul_EDCH_Information != null ? (HspaSessionTypeValue?)HspaSessionTypeValue.Hspa : ie.Optionaldl_HSPDSCH_Information != null ? (HspaSessionTypeValue?)HspaSessionTypeValue.Hsdpa : null;
        }
        
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // Both the HS-PDSCH info and its HS-SCCH info must be present; otherwise the method
            // falls through to null, not to an empty list.
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
            {
                var info = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (info.Optionalfdd != null)
                {
                    // The FDD branch takes precedence when set, and each entry's HS-SCCH code is
                    // taken as is, in list order.
                    return info.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                }
                else if ((info.Optionaltdd != null) && (info.Optionaltdd.Optionaltdd128 != null))
                {
                    // For the tdd128 branch, only the first channelisation code of each entry is
                    // kept, cast to byte.
                    return info.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte) code.firstChannelisationCode).ToList();
                }
            }

            // Also reached when the TDD branch exists but has no tdd128 part.
            return null;
        }
        
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
            {
                var td128 = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128;
                // A tdd128 part with an empty sequence yields null rather than an empty list.
                if (td128 != null && td128._sequence_4.Any())
                {
                    var hsSichConfigList = new List<byte>();
                    foreach (var item in td128._sequence_4)
                    {
                        // Entries without an HS-SICH configuration are skipped, so the result can
                        // be shorter than the sequence or even empty. Example: three entries where
                        // the middle one lacks it give two codes.
                        if (item.hs_sich_configuration != null)
                        {
                            hsSichConfigList.Add((byte) item.hs_sich_configuration.channelisationCode);
                        }
                    }

                    return hsSichConfigList;
                }
            }

            return null;
        }
        
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
            {
                var td128 = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128;
                if (td128 != null && td128._sequence_4.Any())
                {
                    // One value per entry, taken from _choice_2 unchanged; the guards above make
                    // the result null when the sequence is missing or empty.
                    var scchMidambleList = td128._sequence_4.Select(item => item._choice_2).ToList();
                    return scchMidambleList;
                }
            }

            return null;
        }
        
        internal static bool? Get64QamConfigured(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // The 64QAM flag is signalled by presence alone: true when the optional member exists,
            // false when it is absent, and null when the HS-PDSCH info or its FDD branch is
            // missing.
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null ? ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null : (bool?)null;
        }
        
        internal static bool? GetMacRenbebexEnabled(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            bool? value = null;

            // With no list, or with no entry carrying a header type, the result stays null.
            var list = ie.Optionaldl_AddReconfTransChInfoList;
            if (list != null)
            {
                foreach (var item in list._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        // Later entries overwrite earlier ones, so the last entry with a header
                        // type decides. The value is true when the MAC-renbebex branch is chosen.
                        value = item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return value;
        }
        
        internal static int? GetNumberOfHarqProcesses(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            int? value = null;

            var list = ie.Optionaldl_AddReconfTransChInfoList;
            if (list != null)
            {
                // As in GetMacRenbebexEnabled, each qualifying entry overwrites the value, so the
                // last entry with HARQ info wins; if none has it, the result is null.
                foreach (var item in list._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        value = item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return value;
        }
        
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // The presence of the optional TB size table decides the result, not its value: any
            // set value gives true.
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null ? ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue : (bool?)null;
        }

        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // Same presence test, applied to the secondary cell's new configuration; null when the
            // secondary cell info or its new configuration is absent.
            return ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null ? ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue : (bool?)null;
        }
        
        internal static byte? GetEdchTti(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            var list = ie.Optionalul_AddReconfTransChInfoList;
            if (list != null)
            {
                // Search backwards for the latest entry
                for (var i = list._sequence_1.Count - 1; i >= 0; --i)
                {
                    var entry = list._sequence_1[i];
                    // Entries without E-DCH, or whose E-DCH lacks an FDD TTI, are passed over and
                    // the search moves to earlier entries. The first hit from the end is converted
                    // by EdchTtiHelper.
                    if (entry.Optionale_dch != null)
                    {
                        var tti = entry.Optionale_dch.Optionalfddtti;
                        if (tti != null)
                        {
                            return EdchTtiHelper.ConvertEdchTtiToMilliseconds(entry.Optionale_dch.Optionalfddtti.Value);
                        }
                    }
                }
            }

            // Reached when the UL list is absent or no entry has an FDD E-DCH TTI.
            return null;
        }
        
        internal static byte? GetCellParameterId(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // Single-value counterpart of GetCellParameterIdList; null when the per-RL list is
            // absent.
            return ie.Optionaldl_InformationPerRL_List == null ? (byte?)null : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(this IeTransportChannelReconfiguration_r11_IEs ie)
        {
            // The method returns an empty list, never null, when the DL add/reconfigure list is
            // absent.
            var downlinkTransportChannelTypes = new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Adds exactly one type per entry, in list order, so the count equals the number
                // of entries.
                downlinkTransportChannelTypes.AddRange(ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(item => item.GetDownlinkTransportChannelTypes()));
            }

            return downlinkTransportChannelTypes;
        }
    }
}
