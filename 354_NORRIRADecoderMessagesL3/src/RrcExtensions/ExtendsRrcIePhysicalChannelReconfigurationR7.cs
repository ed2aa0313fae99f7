/*
 * Extension methods read an RRC Physical Channel Reconfiguration release 7 information element and
 * turn it into flat values such as RNTIs, UARFCNs, scrambling codes, spreading factors, CQI
 * settings, HSPA session type, 64QAM state and HS-SCCH/HS-SICH code lists. The methods are static
 * and stateless, so call order does not matter. They mirror the release 6 class in this namespace
 * and call the same helpers. The differences are that the session type checks MIMO parameters
 * first, the tdd128 HS-SCCH entries are read from _sequence_4, and a 64QAM getter is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Adds some useful properties to an PhysicalChannelReconfiguration_r7 Information Element
    /// </summary>
    internal static class ExtendsRrcIePhysicalChannelReconfigurationR7
    {
        internal static int? GetCrnti(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// The value comes from UrntiHelper combining the whole new U-RNTI element, not from one
        /// field. An absent element gives null.
        /// </summary>
        internal static uint? GetUrnti(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Frequency getters return the Uarfcn.InvalidValue sentinel instead of null when no
        /// frequency info is present.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Returns an empty list when the per-radio-link list is absent, while GetCellParameterId
        /// returns null in that case.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static bool? GetCompressedModeActive(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            // The result has three states. Null means the common DL info, its FDD part or the
            // compressed mode info is missing. True means at least one TGP sequence entry carries
            // an activation CFN, for example one of three entries. False covers an empty sequence
            // or entries without a CFN.
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item =>
                                                                                                                                    item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            // The list is forwarded even when it is null, leaving its absent case to
            // HighSpeedScramblingCodeHelper.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static short? GetSpreadingFactorUplink(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            // Uplink spreading factor is taken only from the FDD present part, and any missing
            // level gives null.
            if (ie.Optionalul_DPCH_Info != null)
            {
                var info = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (info?.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(info.Optionalpresent.spreadingFactor);
                }
            }

            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null)
            {
                var info = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon;

                if (info != null)
                {
                    var comInfo = info.Optionaldl_DPCH_InfoCommon;
                    if (comInfo?.Optionalfdd != null)
                    {
                        // The choice value is cast to SpreadingFactor to reuse MapSfIndicator. A
                        // TDD-only DL DPCH common info gives null.
                        return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)comInfo.Optionalfdd.spreadingFactorAndPilot._choice_2);
                    }
                }
            }

            return null;
        }

        internal static int? GetScramblingCode(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            // No null check here, so DpchUplinkScramblingCodeHelper determines what an absent UL
            // DPCH info yields.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static int? GetCqiFeedbackCycle(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            // Only the FDD measurement feedback block is read, for both this getter and
            // GetCqiRepetitionFactor. Any missing level gives null.
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var info = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (info?.Optionalfdd != null)
                {
                    return (int)info.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var info = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (info?.Optionalfdd != null)
                {
                    return info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        internal static HspaSessionTypeValue? GetHsSessionType(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            // Checks run from the richest configuration down. MIMO wins over E-DCH, so a message
            // with both MIMO parameters and E-DCH info reports HspaPlusMimo, and Hsdpa is returned
            // only when neither of them is present.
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

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (scchInfo != null)
                {
                    // FDD codes are preferred. The tdd128 codes are used only without an FDD part,
                    // read here from _sequence_4 and cast to byte. Other shapes give null.
                    if (scchInfo.Optionalfdd != null)
                    {
                        return scchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    if (scchInfo.Optionaltdd != null && scchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        return scchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo?.Optionaltdd != null)
                {
                    var tdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                    // A missing or empty tdd128 _sequence_4 gives null.
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        var sichCodes = new List<byte>();
                        foreach (IeHS_SCCH_TDD128_r6 item in tdd128._sequence_4)
                        {
                            // Entries lacking an HS-SICH configuration are dropped, so indexes
                            // here may not match the HS-SCCH code list, and the result can be
                            // empty but not null.
                            if (item.hs_sich_configuration != null)
                            {
                                sichCodes.Add((byte)item.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return sichCodes;
                    }
                }
            }

            return null;
        }

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo?.Optionaltdd != null)
                {
                    var tdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        // One midamble choice per _sequence_4 entry, kept in the same order as the
                        // tdd128 channelisation codes.
                        return tdd128._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        internal static bool? Get64QamConfigured(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            // The result has three states. Null when the HS-PDSCH info or its FDD part is missing.
            // True when the FDD part carries the 64QAM configured marker. False when the FDD part
            // is present without it.
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsPdsch = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (hsPdsch != null)
                {
                    return hsPdsch.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        internal static byte? GetCellParameterId(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            // Null for an absent list. Choosing one ID from the list is done by
            // ExtendsRrcIeDownlinkInformationPerRadioLink.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        internal static bool GetBatonIndication(this IePhysicalChannelReconfiguration_r7_IEs ie)
        {
            // Short-circuit evaluation means an absent UL DPCH info gives false, and the helper
            // runs only on an existing block.
            return ie.Optionalul_DPCH_Info != null && ExtendsRrcIeUplinkChannelRequirement.GetBatonIndication(ie.Optionalul_DPCH_Info);
        }
    }
}
