/*
 * Pulls fields out of a decoded release-7 radio bearer reconfiguration IE and returns them as
 * nullable scalars, lists or a map. Each extension method walks a chain of optional members,
 * checking each level for null. It then either reads the value directly or passes the relevant
 * sub-structure to a helper or another extension class. Methods signal absence in different ways:
 * null, a new empty list, or Uarfcn.InvalidValue. The class keeps no state of its own, so the
 * methods can be called in any order on the same IE.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using System.Linq;
using System;
using NORRIRA.Business;
using System.Collections.Generic;


namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeRadioBearerReconfigurationR7
    {
        /// <summary>
        /// Returns null when the message carries no new C-RNTI; otherwise returns the decoded value
        /// converted to int by an explicit cast.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Follows the same pattern as GetCrnti, applied to the optional new H-RNTI.
        /// </summary>
        internal static int? GetHrnti(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// The U-RNTI is a structured element, so UrntiHelper.CalculateUrntiValue combines its
        /// parts into one uint; null means no new U-RNTI is present.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Absence is reported as Uarfcn.InvalidValue rather than null, so callers must compare
        /// against that value. The actual downlink conversion is delegated to
        /// ExtendsRrcIeFrequencyInfo.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Uplink counterpart of GetDownlinkUarfcn, with the same InvalidValue result when
        /// frequency info is missing.
        /// </summary>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// A missing per-radio-link list yields a new empty list rather than null, so callers can
        /// iterate the result without a null check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Returns three states. It returns null when any level of the compressed mode info is
        /// absent. It returns true when at least one TGP sequence carries an activation CFN, and
        /// false otherwise. Example: with three sequences where only the second has activatetgcfn,
        /// Any stops at the second and returns true.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                return ((ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1).Any((IeTGP_Sequence item) =>
    {
        return item.Optionalactivatetgcfn != null;
    }));
            }

            return null;
        }

        /// <summary>
        /// The per-radio-link list is passed to the helper as it stands, including when it is null,
        /// and the helper pairs each code with a ConfigurationType.
        /// </summary>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Uses the same empty-list convention as GetCellParameterIdList, with scrambling codes
        /// read from each radio link entry.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// The uplink spreading factor exists only under the FDD branch with its 'present' choice.
        /// MapSfIndicator turns the decoded indicator into a short, and null covers every missing
        /// level.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.Optionalfdd != null && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null)
            {
                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
            }

            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null &&
            ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
            {
                // The downlink value sits in the second choice of spreadingFactorAndPilot. It is
                // cast to SpreadingFactor so the same mapper as the uplink path can be reused.
                return (SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)(ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2)));
            }

            return null;
        }

        /// <summary>
        /// The uplink DPCH info is handed to the helper as is, even when null, and the helper
        /// extracts the uplink scrambling code from it.
        /// </summary>
        internal static int? GetScramblingCode(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            // The whole IE is passed because the helper selects the fields it needs for the BLER
            // target map itself.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        internal static int? GetCqiFeedbackCycle(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            // Only the FDD measurement feedback branch is read, and the cast yields the underlying
            // value of the decoded feedback cycle.
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                return (int) (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle);
            }
            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            // This uses the same null chain as GetCqiFeedbackCycle and returns the byte held in
            // the repetition factor element.
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
            }
            return null;
        }

        /// <summary>
        /// The order of checks sets precedence: MIMO parameters beat E-DCH, which beats HS-PDSCH
        /// alone. Example: a message with E-DCH and HS-PDSCH information but no MIMO parameters
        /// returns Hspa. Null means none of the three is present.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.OptionalmimoParameters != null)
            {
                return HspaSessionTypeValue.HspaPlusMimo;
            }
            else if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }
            else if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hsdpa;
            }

            return null;
        }

        /// <summary>
        /// The FDD branch is checked first, and TDD 1.28 is used only when FDD is absent. FDD gives
        /// one HS-SCCH code per entry, while TDD 1.28 gives each entry's first channelisation code
        /// cast to byte. Unlike the per-radio-link methods, absence returns null rather than an
        /// empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd != null)
                {
                    return (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd._sequence_1).Select((IeHS_SCCH_Codes code) => 
                    {

                        return code.HS_SCCH_Codes;
                    }).ToList();                    
                }
                else if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null)
                {
                    return (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4).Select((IeHS_SCCH_TDD128_r6 code) => 
                    {

                        return (byte)code.firstChannelisationCode;
                    }).ToList();                    
                }
            }

            return null;
        }

        /// <summary>
        /// Applies to TDD 1.28 only. One code is added per HS-SCCH entry that has an HS-SICH
        /// configuration, and entries without one are skipped. Example: three entries where the
        /// second lacks HS-SICH give a two-element list. The result is null when the list is absent
        /// or empty.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null &&
                (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4).Any())
            {
                List<byte> codes = new List<byte>();
                foreach (var tdd128_item in ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4)
                {
                    if (tdd128_item.hs_sich_configuration != null)
                    {
                        codes.Add((byte) tdd128_item.hs_sich_configuration.channelisationCode);
                    }
                }
                return codes;
            }
            return null;
        }

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null &&
                (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4).Any())
            {
                // Reads the midamble value from each entry's second choice, keeping the entries'
                // order, so index i lines up with entry i of the TDD 1.28 list.
                return (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4).Select((item) =>
                {
                    return item._choice_2;
                }).ToList();
            }
            return null;
        }

        /// <summary>
        /// Returns null when there is no FDD HS-PDSCH branch. Otherwise it reports only whether the
        /// optional 64QAM element is present.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                return (ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null);
            }
            return null;
        }
        
        /// <summary>
        /// Every downlink transport channel entry that has a MAC header type overwrites the result,
        /// so the last such entry decides. Example: if the first entry has renbebex and a later one
        /// has a header type without it, the result is false. The result stays null when no entry
        /// has a header type.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            bool? macRenbebexEnabled = null;
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var item in (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1))
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        macRenbebexEnabled = (item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null);
                    }
                }
            }

            return macRenbebexEnabled;
        }

        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            int? harqProcesses = null;
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var item in (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1))
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        // As with the MAC-renbebex flag, the last entry with HARQ info wins. The result
                        // stays null if no entry has it.
                        harqProcesses = item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }
            return harqProcesses;
        }

        /// <summary>
        /// The uplink list is scanned from the end, and the first hit is returned. The last entry
        /// with an FDD TTI therefore wins, matching the last-wins rule of the downlink methods.
        /// Example: entries [TTI A, none, TTI B] give B converted to milliseconds. The result is
        /// null when no entry has a TTI.
        /// </summary>
        internal static byte? GetEdchTti(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
            {
                for (int i = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; --i)
                {
                    IeUL_AddReconfTransChInformation_r7 item = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[i];

                    if (item.Optionale_dch != null && item.Optionale_dch.Optionalfddtti.HasValue)
                    {
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(item.Optionale_dch.Optionalfddtti.Value);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a single cell parameter id chosen by the helper from the per-radio-link list, or
        /// null when that list is missing.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Select maps each added or reconfigured downlink entry to one channel type, so the result
        /// has exactly as many items as the list has entries. When the complete branch or the list
        /// is missing, the result is empty.
        /// </summary>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            var values = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                values.AddRange((ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1).Select((IeDL_AddReconfTransChInformation_r7 item) =>
                {
                    return item.GetDownlinkTransportChannelTypes();
                }));
            }
            return values;
        }

        /// <summary>
        /// Works the same way as GetAddedDownlinkTransportChannelTypes but reads the deleted
        /// transport channel identities, with one type per deleted entry.
        /// </summary>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetDeletedDownlinkTransportChannelTypes(this IeRadioBearerReconfiguration_r7_IEs ie)
        {
            var values = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
            {
                values.AddRange((ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList._sequence_1).Select((IeDL_TransportChannelIdentity_r7 item) =>
                {
                    return item.GetDownlinkTransportChannelTypes();
                }));
            }
            return values;
        }

    }
}
