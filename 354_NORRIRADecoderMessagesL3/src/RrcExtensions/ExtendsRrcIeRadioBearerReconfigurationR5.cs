using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Provides custom extension methods for <see cref="IeRadioBearerReconfiguration_r5_IEs"/> that do not
    /// depend on knowing what access stratum version the <see cref="IeRadioBearerReconfiguration_r5_IEs"/> is.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReconfigurationR5
    {
        /// <summary>
        /// Gets the new C_RNTI assigned in the radio bearer reconfiguration.
        /// </summary>
        /// <param name="ie">Radio Bearer Reconfiguration message IEs.</param>
        /// <returns>The new C_RNTI value; if there is no new C_RNTI value then it returns null.</returns>
        internal static int? GetCrnti(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // The C-RNTI is widened to int. An absent IE gives null, not zero.
            return ie.Optionalnew_C_RNTI != null
             ? (int) ie.Optionalnew_C_RNTI.C_RNTI
             : (int?) null;
        }

        /// <summary>
        /// Gets the new H_RNTI assigned in the radio bearer reconfiguration.
        /// </summary>
        /// <param name="ie">Radio Bearer Reconfiguration message IEs.</param>
        /// <returns>The new H_RNTI value; if there is no new H_RNTI value then it returns null.</returns>
        internal static int? GetHrnti(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            return ie.Optionalnew_H_RNTI != null
                ? (int) ie.Optionalnew_H_RNTI.H_RNTI
                : (int?) null;
        }

        /// <summary>
        /// Gets the URNTI value contained in the radio bearer reconfiguration: the urnti will not be returned if the
        /// new U_RNTI is not present in the message.
        /// </summary>
        /// <param name="ie">Radio Bearer Reconfiguration message IEs.</param>
        /// <returns>The URNTI value; if the URNTI value is not set then it returns null.</returns>
        internal static uint? GetUrnti(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // The U-RNTI is derived from the whole IE by the helper, which is why the result is
            // unsigned.
            return ie.Optionalnew_U_RNTI != null
                ? (uint?) UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI)
                : null;
        }

        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // Absence is reported through Uarfcn.InvalidValue instead of null, so callers compare
            // against that sentinel.
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // An absent per-radio-link list gives an empty list, never null.
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Returns true if any TGP sequence in the DPCH compressed mode information has an activation CFN assigned, false otherwise.
        /// Returns null if the DL common information, its FDD part or the DPCH compressed mode information is unassigned.
        /// </summary>
        /// <param name="ie">Radio Bearer Re-configuration message IEs.</param>
        /// <returns>
        /// True if any TGP sequence has an activation CFN; false if none has; null if the compressed mode information is unassigned.
        /// </returns>
        internal static bool? GetCompressedModeActive(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // All three levels must be present to get an answer. A missing level gives null,
            // meaning unknown, which differs from false. Once compressed mode info exists, its TGP
            // sequence list is read without a null check.
            return ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionalfdd != null
                && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null
                    ? ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null)
                    : (bool?) null;
        }

        /// <summary>
        /// Searches through all of the radio links in the radio bearer reconfiguration message and returns a tuple of scrambling codes and
        /// an association to their configuration type.
        /// </summary>
        /// <param name="ie">Radio Bearer Reconfiguration message IEs.</param>
        /// <returns>
        /// A tuple of scrambling codes and an association to their configuration type: Primary for a scrambling code that belongs
        /// to the primary carrier frequency and Secondary for one that belongs to the secondary carrier frequency.
        /// </returns>
        internal static IReadOnlyList<Tuple<ConfigurationType,global::NORRIRA.Business.ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // The per-radio-link list is passed on without a null check here. An absent list is
            // left to the helper.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Returns all the new scrambling codess contained in the radio bearer reconfiguration. If not are present then
        /// it returns an empty list.
        /// </summary>
        /// <param name="ie">Radio Bearer Reconfiguration message IEs.</param>
        /// <returns>
        /// A list of new UMTS scrambling codes included in the radio bearer reconfiguration; if no scrambling codes are included it
        /// returns an empty collection.
        /// </returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // An empty list, not null, stands for "no new scrambling codes".
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<ScramblingCode>()
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Gets the uplink spreading factor set in the radio bearer reconfiguration: if the DCH uplink information element is unset in the message
        /// then it is not returned.
        /// </summary>
        /// <param name="ie">Radio Bearer Reconfiguration message IEs.</param>
        /// <returns>The UL spreading factor; if not set, null.</returns>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // Only the FDD uplink DPCH info is read. With no FDD part the result is null, even if
            // other uplink DPCH info exists.
            return ie.Optionalul_ChannelRequirement != null
                && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null
                && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null
                    ? SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor)
                    : (short?) null;
        }

        /// <summary>
        /// Gets the downlink spreading factor set in the radio bearer reconfiguration: if the associated information element is unset then it does not return
        /// the spreading factor. 
        /// </summary>
        /// <param name="ie">Radio Bearer Reconfiguration message IEs.</param>
        /// <returns>The DL spreading factor; if not set, null.</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // The _choice_2 member of the spreading factor and pilot choice is cast to
            // SpreadingFactor, so it shares the mapping used for the uplink.
            return ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null
                && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null
                    ? SpreadingFactorHelper.MapSfIndicator((SpreadingFactor) ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2)
                    : (short?) null;
        }

        internal static int? GetScramblingCode(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // The whole uplink channel requirement, which may be null, is handed to the helper.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        internal static int? GetCqiFeedbackCycle(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // Null unless HS-PDSCH info, its measurement feedback info and that info's FDD part
            // are all present. The same chain guards the CQI repetition factor below.
            return ie.Optionaldl_HSPDSCH_Information != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null
                    ? (int?) ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle
                    : null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                   && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null
                    ? ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor
                    : (byte?) null;
        }

        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // The presence of HS-PDSCH info alone decides the result. This method never returns
            // any other session type.
            return ie.Optionaldl_HSPDSCH_Information == null
                ? null
                : (HspaSessionTypeValue?) HspaSessionTypeValue.Hsdpa;
        }

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information?.Optionalhs_scch_Info != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                // The FDD branch is checked first. If FDD info is present, the TDD branch is never
                // consulted.
                if (hsScchInfo.Optionalfdd != null)
                {
                    return hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                }

                // Only the 1.28 Mcps TDD variant is read. Other TDD variants fall through and
                // return null.
                if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                {
                    // Each first channelisation code is narrowed to a byte, one entry per HS-SCCH
                    // in message order.
                    return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_3.Select(code => (byte)code.firstChannelisationCode).ToList();
                }
            }

            // Returns null rather than an empty list here, unlike the list getters built from the
            // per-radio-link list. Callers must check for null.
            return null;
        }

        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information?.Optionalhs_scch_Info != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (hsScchInfo.Optionaltdd != null)
                {
                    var tddInfo = hsScchInfo.Optionaltdd.Optionaltdd128;

                    // An empty HS-SCCH sequence gives null, not an empty list, so null means
                    // "nothing to report".
                    if (tddInfo != null && tddInfo._sequence_3.Any())
                    {
                        var channelizationCodes = new List<byte>();

                        foreach (var entry in tddInfo._sequence_3)
                        {
                            // HS-SCCH entries without an HS-SICH configuration are skipped. The
                            // returned list can therefore be shorter than the sequence, or empty,
                            // even though the sequence is not.
                            if (entry.hs_sich_configuration != null)
                            {
                                channelizationCodes.Add((byte)entry.hs_sich_configuration.channelisationCode);
                            }
                        }
                        
                        return channelizationCodes;
                    }
                }
            }

            return null;
        }

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information?.Optionalhs_scch_Info != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (hsScchInfo.Optionaltdd != null)
                {
                    var tddInfo = hsScchInfo.Optionaltdd.Optionaltdd128;

                    if (tddInfo != null && tddInfo._sequence_3.Any())
                    {
                        // Produces one value per HS-SCCH entry, in the same order as the sequence,
                        // taken from its _choice_2 member unchanged.
                        return tddInfo._sequence_3.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Never yields true. Any added or reconfigured downlink transport channel that carries
        /// HS-DSCH gives false. With no such channel, or no "complete" part, the result is null,
        /// meaning unknown.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            if (ie.Optionalcomplete?.Optionaldl_AddReconfTransChInfoList != null)
            {
                var dlAddReconfTransChInfoList = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;
                // One HS-DSCH entry anywhere in the list is enough to settle the answer.
                if (dlAddReconfTransChInfoList._sequence_1.Any(item => item.Optionalhsdsch != null))
                {
                    return false;
                }
            }

            return null;
        }

        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            // Stays null unless at least one HS-DSCH entry carries HARQ info.
            int? numberOfHarqProcesses = null;

            if (ie.Optionalcomplete?.Optionaldl_AddReconfTransChInfoList != null)
            {
                var dlAddReconfTransChInfoList = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;

                // Every entry is visited and each later HS-DSCH entry with HARQ info overwrites
                // the earlier one. When several are present, the count from the last one in list
                // order is returned.
                foreach (var dlAddReconfTransChInfo in dlAddReconfTransChInfoList._sequence_1)
                {
                    if (dlAddReconfTransChInfo.Optionalhsdsch != null && dlAddReconfTransChInfo.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        numberOfHarqProcesses = dlAddReconfTransChInfo.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// Returns null when there is no per-radio-link list. Otherwise the choice among radio
        /// links is left to the shared downlink helper.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List != null
                ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List)
                : (byte?) null;
        }

        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            var transportChannelTypes = new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Produces one type per entry, in list order, and duplicates are kept. An absent
                // "complete" part or list yields an empty list.
                transportChannelTypes.AddRange(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(
                                                  item => item.GetDownlinkTransportChannelTypes()));
            }

            return transportChannelTypes;
        }

        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetDeletedDownlinkTransportChannelTypes(this IeRadioBearerReconfiguration_r5_IEs ie)
        {
            var transportChannelTypes = new List<NorriraDownlinkTransportChannelType>();

            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
            {
                // Mirrors the added-channel getter, but reads the deleted list, so the two results
                // can be compared entry by entry.
                transportChannelTypes.AddRange(ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList._sequence_1.Select(
                                                  item => item.GetDownlinkTransportChannelTypes()));
            }

            return transportChannelTypes;
        }
    }
}
