/*
 * Extension getters that read the optional fields of a release-7 transport channel reconfiguration
 * IE and turn them into nullable numbers, flags, lists or a sentinel UARFCN. Each getter walks its
 * optional path one level at a time and stops at the first missing link. The fallback then depends
 * on the getter: null, an empty list or Uarfcn.InvalidValue. No state is kept between calls, so
 * the getters can be called in any order. Several of them pass the sub-IE to helpers for frequency
 * info, per-radio-link info, HARQ info, spreading factors and E-DCH TTI, so the actual value
 * mapping lives in those helpers.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    internal static class ExtendsRrcIeTransportChannelReconfigurationR7
    {
        /// <summary>
        /// A null result means the message assigns no new C-RNTI, which a caller can tell apart
        /// from an assigned value of zero; otherwise the C_RNTI field is cast to int.
        /// </summary>
        internal static int? GetCrnti(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Unlike the C-RNTI and H-RNTI getters, the value is not a plain cast:
        /// UrntiHelper.CalculateUrntiValue builds it from the whole U-RNTI IE and returns a uint.
        /// </summary>
        internal static uint? GetUrnti(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// The return type is not nullable, so a missing frequency info is reported through the
        /// Uarfcn.InvalidValue sentinel, and callers must compare against it rather than test for
        /// null.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Returns a fresh empty list, not null, when the per-radio-link list is absent.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// The result has three states. It is null when the common info, its FDD part or the
        /// compressed mode info is missing. It is true when at least one TGP sequence entry carries
        /// an activation CFN. It is false when entries exist but none carries one, and also when
        /// the sequence is empty, because Any returns false then.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        /// <summary>
        /// Unlike GetNewScramblingCodeSet, this getter passes the per-radio-link list on without a
        /// null check, so an absent list is left to HighSpeedScramblingCodeHelper.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// A value is produced only when the uplink DPCH info has an FDD part whose "present"
        /// choice is set; the raw spreading factor indicator is then mapped by
        /// SpreadingFactorHelper.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeTransportChannelReconfiguration_r7_IEs ie)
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

        internal static short? GetSpreadingFactorDownlink(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dl_InfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (dl_InfoCommon != null && dl_InfoCommon.Optionalfdd != null)
                {
                    // The second choice of spreadingFactorAndPilot is cast to SpreadingFactor, so
                    // the downlink value goes through the same MapSfIndicator mapping as the
                    // uplink getter.
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)dl_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        /// <summary>
        /// ul_DPCH_Info is passed to the helper as it is, including when it is null.
        /// </summary>
        internal static int? GetScramblingCode(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Only the FDD branch of the measurement feedback info is read. The cast returns the
        /// numeric value of feedback_cycle.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var fb = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (fb != null && fb.Optionalfdd != null)
                {
                    return (int)fb.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var fb = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (fb != null && fb.Optionalfdd != null)
                {
                    return fb.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        /// <summary>
        /// The checks run in order of precedence: MIMO parameters beat E-DCH info, which beats
        /// HS-PDSCH info. A message with both E-DCH and HS-PDSCH info but no MIMO parameters gives
        /// Hspa. With MIMO parameters it gives HspaPlusMimo whatever else is present. With none of
        /// the three it gives null.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeTransportChannelReconfiguration_r7_IEs ie)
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
        /// The FDD branch is checked first, so when both FDD and TDD HS-SCCH info are present only
        /// the FDD codes are returned. In the TDD 1.28 case each entry contributes its first
        /// channelisation code cast to byte. When neither branch applies the result is null, not an
        /// empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scch = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scch != null)
                {
                    if (scch.Optionalfdd != null)
                    {
                        return scch.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    if (scch.Optionaltdd != null && scch.Optionaltdd.Optionaltdd128 != null)
                    {
                        return scch.Optionaltdd.Optionaltdd128._sequence_4
                            .Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Only TDD 1.28 HS-SCCH entries are read. Entries without an HS-SICH configuration are
        /// skipped, so the list can be shorter than the HS-SCCH list. For example, three entries
        /// where the second has no configuration give two codes. An empty sequence yields null, not
        /// an empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scch = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scch != null && scch.Optionaltdd != null)
                {
                    var tdd128 = scch.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        List<byte> list = new List<byte>();
                        foreach (var item in tdd128._sequence_4)
                        {
                            if (item.hs_sich_configuration != null)
                            {
                                list.Add((byte)item.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return list;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Yields one value per TDD 1.28 HS-SCCH entry, taken from the entry's second choice field.
        /// As with the HS-SICH codes, an empty sequence gives null.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scch = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scch != null && scch.Optionaltdd != null)
                {
                    var tdd128 = scch.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        var source = tdd128._sequence_4;
                        return source.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Presence of the 64QAM field is the flag. A missing field gives false when FDD HS-PDSCH
        /// info exists, and the result is null when that FDD info itself is missing.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var fdd = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (fdd != null)
                {
                    return fdd.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        /// <summary>
        /// Every HS-DSCH entry that has a MAC header type overwrites the result, so only the last
        /// such entry decides. The result is null when no entry states a header type, and false
        /// when the last one states a type other than MAC-renbebex.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            bool? result = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        // With entries A (MAC-renbebex), B (no header type) and C (another header
                        // type), A sets true, B leaves it unchanged, and C sets false, so false is
                        // returned.
                        result = item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Last-wins like GetMacRenbebexEnabled: each HS-DSCH entry with HARQ info replaces the earlier
        /// count. The result is null when no entry has HARQ info.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            int? result = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        // The count for each entry comes from ExtendsRrcIeHarqInfo, and only the
                        // value from the last matching entry survives the loop.
                        result = ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses(item.Optionalhsdsch.OptionalharqInfo);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Scans the uplink list from the end, so the last entry that carries an FDD E-DCH TTI
        /// wins. This matches the last-wins rule of the downlink HARQ and MAC-renbebex getters. Returns
        /// null when no entry has a TTI.
        /// </summary>
        internal static byte? GetEdchTti(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // The loop runs from the end and returns at the first hit. With three entries
                // where entries 0 and 2 carry a TTI, it starts at index 2 and returns that entry's
                // converted TTI without ever reading entry 0.
                for (int i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var item = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (item.Optionale_dch != null)
                    {
                        // The nullable TTI is tested here so that the .Value access passed to
                        // EdchTtiHelper cannot throw.
                        E_DCH_TTI? tti = item.Optionale_dch.Optionalfddtti;
                        if (tti != null)
                        {
                            return EdchTtiHelper.ConvertEdchTtiToMilliseconds(item.Optionale_dch.Optionalfddtti.Value);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a single cell parameter ID, unlike GetCellParameterIdList, and gives null when
        /// the per-radio-link list is absent.
        /// </summary>
        internal static byte? GetCellParameterId(this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(
            this IeTransportChannelReconfiguration_r7_IEs ie)
        {
            List<NorriraDownlinkTransportChannelType> transportChannelTypeList =
                new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Adds one type per downlink entry in list order, keeping duplicates. When the
                // list is absent, an empty list is returned.
                transportChannelTypeList.AddRange(ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(item =>
                    ExtendsRrcIeDownlinkAddReconfTransChInformation.GetDownlinkTransportChannelTypes(item)));
            }

            return transportChannelTypeList;
        }
    }
}
