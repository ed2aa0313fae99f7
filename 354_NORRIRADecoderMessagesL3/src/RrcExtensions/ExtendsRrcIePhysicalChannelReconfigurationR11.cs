/*
 * Extracts identifiers, frequencies, codes and HSPA settings from a decoded r11 physical channel
 * reconfiguration information element. Every extension method follows nested optional fields,
 * testing each optional link for null before reading. A missing link leads to null, an empty list
 * or the Uarfcn.InvalidValue sentinel, depending on the method. Decoding of U-RNTI, frequencies,
 * scrambling codes and spreading-factor indicators is handed to shared helpers or to extension
 * methods on the sub-elements. No state is shared between calls, so no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;
using Rrc = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIePhysicalChannelReconfigurationR11
    {
        /// <summary>
        /// Null signals that no new C-RNTI was included. Otherwise the C_RNTI value is returned
        /// unchanged.
        /// </summary>
        internal static int? GetCrnti(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
                return null;

            return ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null) 
                return null;

            return ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// The secondary-cell info and its new configuration must both be present; the H-RNTI is
        /// then taken from that new configuration, otherwise the result is null.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null &&
                ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.new_H_RNTI.H_RNTI;
            }

            return null;
        }

        /// <summary>
        /// The null check covers only the missing element; UrntiHelper derives the numeric U-RNTI
        /// from the full element.
        /// </summary>
        internal static uint? GetUrnti(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
                return null;

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Returns the Uarfcn.InvalidValue sentinel, not null, when frequency info is absent, so
        /// callers must test against it. Otherwise the frequency info's GetDownlinkUarfcn extension
        /// produces the value.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
                return Uarfcn.InvalidValue;

            return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        /// <summary>
        /// Uplink counterpart with the same sentinel rule, delegating to GetUplinkUarfcn on the
        /// frequency info.
        /// </summary>
        internal static Uarfcn GetUplinkUarfcn(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
                return Uarfcn.InvalidValue;

            return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Absence of the per-radio-link list yields an empty list rather than null; otherwise the
        /// list's extension builds the IDs.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
                return new List<byte>(0);

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Returns null when FDD common info or compressed-mode info is missing. Otherwise returns
        /// true if any gap pattern sequence has an activation CFN, and false if none has one or the
        /// list is empty.
        /// </summary>
        internal static bool? GetCompressedModeActive(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null)
            {
                if (ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
                    return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }
            return null;
        }

        /// <summary>
        /// Forwards the per-radio-link list and secondary-cell info unchecked; how absent parts are
        /// handled is decided by the helper.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Empty list when the per-radio-link list is missing; otherwise the list's
        /// GetScramblingCodeList supplies the codes.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
                return new List<ScramblingCode>(0);

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Follows the uplink DPCH info's FDD "present" branch. Null if any link is missing;
        /// otherwise SpreadingFactorHelper turns the indicator into a short.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.Optionalfdd != null && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null)
                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);

            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
            {
                // Casting the downlink field to SpreadingFactor lets the uplink's MapSfIndicator
                // be reused for the downlink value.
                return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// No checks here; the helper receives the uplink DPCH info as is, even when it is absent.
        /// </summary>
        internal static int? GetScramblingCode(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static int? GetCqiFeedbackCycle(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
                    {
                        // The int is the feedback-cycle enum's underlying value, returned without
                        // further conversion.
                        return (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the FDD measurement-feedback branch, like the feedback-cycle getter. Null if the
        /// HS-PDSCH info, the feedback info or its FDD branch is missing.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
                    {
                        return ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The first present element decides, in order from multi-carrier down to plain HSDPA. For
        /// example, MIMO parameters together with HS-PDSCH info report HspaPlusMimo, not Hsdpa.
        /// Changing the order changes the result. Null when none is present.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                return HspaSessionTypeValue.HspaPlusMultiCarrier;
            }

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
        /// The FDD branch wins whenever it is present, and TDD is consulted only otherwise. On TDD
        /// only tdd128 is used, giving each entry's firstChannelisationCode as a byte. Returns
        /// null, not an empty list, when neither branch applies.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd != null)
                    {
                        return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
                    {
                        if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null)
                        {
                            return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Requires a tdd128 branch with at least one entry; otherwise returns null.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Any())
            {
                var result = new List<byte>();

                foreach (var code in ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4)
                {
                    // Entries lacking an HS-SICH configuration are left out, so a non-empty
                    // sequence can produce an empty or shorter list.
                    if (code.hs_sich_configuration != null)
                    {
                        result.Add((byte)code.hs_sich_configuration.channelisationCode);
                    }
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// Maps each tdd128 HS-SCCH entry to its _choice_2 value, keeping sequence order. Null when
        /// the branch is absent or has no entries.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Any())
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Select(item => item._choice_2).ToList();
            }

            return null;
        }

        /// <summary>
        /// True or false reflects only whether the optional 64QAM element exists. Null when the FDD
        /// HS-PDSCH branch is missing.
        /// </summary>
        internal static bool? Get64QamConfigured(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null;
            }

            return null;
        }

        /// <summary>
        /// Presence test on the TB size table element of the FDD HS-PDSCH branch. Null when that
        /// branch is missing.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        /// <summary>
        /// Presence test on the secondary cell's new configuration. Null when the secondary-cell
        /// info or the new configuration is absent.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null &&
                ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        /// <summary>
        /// Null when the per-radio-link list is absent; otherwise that list's GetCellParameterId
        /// picks the single ID.
        /// </summary>
        internal static byte? GetCellParameterId(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
                return null;

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        /// <summary>
        /// Never null: a missing uplink DPCH info short-circuits to false, the same answer as a
        /// present but unset indication.
        /// </summary>
        internal static bool GetBatonIndication(this Rrc.IePhysicalChannelReconfiguration_r11_IEs ie)
        {
            return ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.GetBatonIndication();
        }
    }
}
