/*
 * Extension methods read an RRC Physical Channel Reconfiguration release 6 information element and
 * turn its nested optional fields into flat values: RNTIs, UARFCNs, scrambling codes, spreading
 * factors, CQI settings, HSPA session type and HS-SCCH/HS-SICH code lists. The methods are static
 * and share no state, so they can be called in any order. Each one walks the optional levels and
 * stops at the first absent one, returning null, Uarfcn.InvalidValue or an empty list depending on
 * the method. Deeper decoding is left to shared helpers and sibling extension classes, which the
 * release 7 class in this namespace calls too.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Adds some useful properties to an PhysicalChannelReconfiguration_r6 Information Element
    /// </summary>
    internal static class ExtendsRrcIePhysicalChannelReconfigurationR6
    {
        internal static int? GetCrnti(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// The U-RNTI is computed by UrntiHelper from the whole new U-RNTI element rather than read
        /// from a single field, and an absent element gives null.
        /// </summary>
        internal static uint? GetUrnti(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// An absent frequency info gives the Uarfcn.InvalidValue sentinel rather than null, so
        /// callers must compare against it; GetUplinkUarfcn follows the same rule.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// An absent per-radio-link list gives an empty list, not null, unlike GetCellParameterId
        /// below, which returns null in the same case.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static bool? GetCompressedModeActive(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            // Null means no compressed mode info was signalled, and the three optional levels are
            // checked in order before the sequence is read. Otherwise the result is true when any
            // TGP sequence entry carries an activation CFN: two entries with only the second
            // holding one gives true, while an empty sequence or entries without one give false.
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item =>
                                                                                                                                    item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            // The per-radio-link list is passed on even when it is null, so
            // HighSpeedScramblingCodeHelper decides what an absent list yields.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static short? GetSpreadingFactorUplink(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            // Only the FDD branch with its present part is read; a missing UL DPCH info, FDD part
            // or present part gives null.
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

        internal static short? GetSpreadingFactorDownlink(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null)
            {
                var info = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon;

                if (info != null)
                {
                    var comInfo = info.Optionaldl_DPCH_InfoCommon;
                    if (comInfo?.Optionalfdd != null)
                    {
                        // The spreading factor choice value is cast to SpreadingFactor so the same
                        // MapSfIndicator mapping as the uplink getter applies. Only the FDD branch
                        // is read.
                        return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)comInfo.Optionalfdd.spreadingFactorAndPilot._choice_2);
                    }
                }
            }

            return null;
        }

        internal static int? GetScramblingCode(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            // The UL DPCH info is handed over without a null check, so
            // DpchUplinkScramblingCodeHelper decides what an absent block yields.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static int? GetCqiFeedbackCycle(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            // Both CQI getters read only the FDD measurement feedback block. Missing HS-PDSCH
            // info, feedback info or its FDD part gives null.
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

        internal static byte? GetCqiRepetitionFactor(this IePhysicalChannelReconfiguration_r6_IEs ie)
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

        internal static HspaSessionTypeValue? GetHsSessionType(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            // The order of checks sets precedence. A message with both E-DCH and HS-PDSCH info
            // reports Hspa, and Hsdpa is returned only when E-DCH info is absent.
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

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (scchInfo != null)
                {
                    // FDD codes take precedence. The TDD branch is read only when no FDD part
                    // exists, and only for the tdd128 variant, with each first channelisation code
                    // cast to byte. Any other shape gives null, while an empty sequence gives an
                    // empty list.
                    if (scchInfo.Optionalfdd != null)
                    {
                        return scchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    if (scchInfo.Optionaltdd != null && scchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        return scchInfo.Optionaltdd.Optionaltdd128._sequence_3.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo?.Optionaltdd != null)
                {
                    var tdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                    // A missing or empty tdd128 sequence gives null, and an FDD-only configuration
                    // never yields SICH codes here.
                    if (tdd128 != null && tdd128._sequence_3.Any())
                    {
                        var sichCodes = new List<byte>();
                        foreach (IeHS_SCCH_TDD128_r6 item in tdd128._sequence_3)
                        {
                            // Entries without an HS-SICH configuration are skipped, so this list
                            // can be shorter than the HS-SCCH code list and its positions need not
                            // line up with it. If no entry has one, the result is empty rather
                            // than null.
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

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo?.Optionaltdd != null)
                {
                    var tdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_3.Any())
                    {
                        // One midamble choice per tdd128 entry, in sequence order, so positions
                        // match the TDD codes from GetHsScchChannelizationCodes. An empty sequence
                        // gives null here but an empty list there.
                        return tdd128._sequence_3.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        internal static byte? GetCellParameterId(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            // Picking the single ID from the list is left to
            // ExtendsRrcIeDownlinkInformationPerRadioLink.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        internal static bool GetBatonIndication(this IePhysicalChannelReconfiguration_r6_IEs ie)
        {
            // An absent UL DPCH info gives false, never null, and the helper is called only when
            // the block exists.
            return ie.Optionalul_DPCH_Info != null && ExtendsRrcIeUplinkChannelRequirement.GetBatonIndication(ie.Optionalul_DPCH_Info);
        }
    }
}
