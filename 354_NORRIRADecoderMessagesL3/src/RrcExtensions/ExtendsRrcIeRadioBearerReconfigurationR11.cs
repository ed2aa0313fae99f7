namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Extension methods for the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> type.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReconfigurationR11
    {
        #region Internal Methods

        /// <summary>
        /// Gets the C-RNTI value for the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The C-RNTI.</returns>
        internal static int? GetCrnti(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // The C-RNTI is nullable, so a message that sends no new C-RNTI stays distinct from
            // any value that is signalled.
            return ie.Optionalnew_C_RNTI == null
                       ? (int?)null
                       : ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Gets the H-RNTI value for the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The H-RNTI.</returns>
        internal static int? GetHrnti(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Null when the message carries no new H-RNTI for the primary cell. The secondary
            // carrier's H-RNTI is read separately.
            return ie.Optionalnew_H_RNTI == null
                       ? (int?)null
                       : ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Gets the H-RNTI value for the CPC secondary carrier for the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The H-RNTI.</returns>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                // Only a new configuration of the secondary serving cell carries an H-RNTI. A
                // missing secondary cell element and one without a new configuration both give
                // null.
                IeDL_SecondaryCellInfoFDD_r11.TagnewConfiguration newConfiguration = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (newConfiguration != null)
                {
                    // Unlike the Optional-prefixed members, new_H_RNTI is read directly once a new
                    // configuration exists.
                    return newConfiguration.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the U-RNTI value for the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The U-RNTI.</returns>
        internal static uint? GetUrnti(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // UrntiHelper is called only when the element is present. Absence gives null.
            return ie.Optionalnew_U_RNTI == null
                       ? (uint?)null
                       : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink UARFCN value for the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The downlink UARFCN.</returns>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // A missing frequency info element gives the Uarfcn.InvalidValue sentinel, not null,
            // so callers must test for that sentinel.
            return ie.OptionalfrequencyInfo == null
                        ? Uarfcn.InvalidValue
                        : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets the uplink UARFCN value for the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The uplink UARFCN.</returns>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // The same sentinel rule applies as for the downlink UARFCN.
            return ie.OptionalfrequencyInfo == null
                        ? Uarfcn.InvalidValue
                        : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets all Cell Parameter IDs that may be present in the chain of <see cref="IeRadioBearerReconfiguration_r11_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>List of all Cell Parameter IDs.</returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // An absent per-radio-link list gives an empty list, never null, so callers can
            // enumerate without a check. GetCellParameterId returns null for the same case.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Gets the availability of the COMPRESSED_MODE_ACTIVE (50)
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>If present, indicate the value of CompressedModeActive</returns>
        internal static bool? GetCompressedModeActive(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Return null if no data is present in the IE
            if (ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionalfdd == null || ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null)
            {
                // Null means no compressed mode info was signalled. The check below gives false
                // when info was signalled but no pattern sequence carries an activation CFN, and
                // also when the sequence list is empty.
                return null;
            }

            // Check to see if a sequence of the array was actived, if so , return true
            return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
        }

        /// <summary>
        /// Gets the High speed scrambling codes contained in this instance and the secondary serving cell.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The scrambling codes.</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Either argument may be null here. The helper merges the primary and secondary codes
            // and tags each one with its ConfigurationType.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gets the High speed additional UARFCNs contained in this instance and the secondary serving cell.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The UARFCNs.</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Additional UARFCNs come only from the secondary cell info. The primary frequency is
            // read by GetDownlinkUarfcn.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gets the scrambling codes in the set.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The scrambling codes.</returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Returns an empty list, not null, when no per-radio-link information was sent.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Gets the spreading factor for the uplink dpdch.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The spreading factor.</returns>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // In this release the FDD uplink DPCH info wraps its fields in a 'present' branch. A
            // missing level at any depth gives null.
            if ((ie.Optionalul_DPCH_Info != null)
                && (ie.Optionalul_DPCH_Info.Optionalfdd != null)
                && (ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null))
            {
                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
            }

            return null;
        }

        /// <summary>
        /// Gets the spreading factor for the downlink dpdch.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The spreading factor.</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon == null)
            {
                return null;
            }

            // The common DPCH info sits one level deeper here than in r3 and r4, under
            // dl_dpchInfoCommon.
            IeDL_DPCH_InfoCommon_r6 dlDpchInfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
            if ((dlDpchInfoCommon != null)
                && (dlDpchInfoCommon.Optionalfdd != null))
            {
                // The chosen alternative is cast to SpreadingFactor before mapping, so its
                // underlying value must line up with that enum's members.
                return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)dlDpchInfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// Gets the uplink scrambling code used for primary or secondary UL DPCH, or combined DPCH-EDCH.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The scrambling code.</returns>
        internal static int? GetScramblingCode(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // ul_DPCH_Info may be null here. DpchUplinkScramblingCodeHelper decides whether the
            // primary, secondary or DPCH-EDCH code is used.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// Gets the BLER targets for this <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The BLER targets.</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets the CQI feedback cycle k.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The CQI feedback cycle.</returns>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Only the FDD branch is read. Feedback info without an FDD branch gives null.
            if ((ie.Optionaldl_HSPDSCH_Information != null)
                && (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null)
                && (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null))
            {
                // The feedback cycle enum is returned as its underlying integer, with no
                // conversion.
                return (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
            }

            return null;
        }

        /// <summary>
        /// Gets the CQI repetition factor.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The CQI repetition factor.</returns>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // The same FDD-only rule applies as for the feedback cycle.
            if ((ie.Optionaldl_HSPDSCH_Information != null)
                && (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null)
                && (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null))
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
            }

            return null;
        }

        /// <summary>
        /// Gets the type of the HSDPA session included in the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> message.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The <see cref="HspaSessionTypeValue"/> if determinate; otherwise null for an unknown type.</returns>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // The checks run in a fixed order and the first match wins: additional secondary
            // cells, then a single secondary cell, then MIMO, then E-DCH, then HS-PDSCH. A message
            // with both a secondary cell and MIMO parameters is therefore reported as DualCarrier.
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

            // Null when none of these elements is present, so the session type cannot be
            // determined from this message.
            return null;
        }

        /// <summary>
        /// Gets a list of HSDPA channelization codes from this <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The list of channelization codes.</returns>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Returns null, not an empty list, when there is no HS-SCCH info or when it has
            // neither an FDD nor a TDD 1.28 branch.
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
            {
                IeHS_SCCH_Info_r9 scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                // Decode FDD
                if (scchInfo.Optionalfdd != null)
                {
                    // FDD is checked first, so TDD data is ignored whenever an FDD branch exists.
                    return scchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                }

                // Decode TDD
                if (scchInfo.Optionaltdd != null
                    && scchInfo.Optionaltdd.Optionaltdd128 != null)
                {
                    // Only the first channelisation code of each TDD 1.28 HS-SCCH entry is kept,
                    // narrowed to a byte.
                    return scchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the High-speed sich channelization codes.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The sich codes if present; otherwise null.</returns>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
            {
                IeHS_SCCH_Info_r9.Tagtdd.Tagtdd128 tdd = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128;
                // An empty entry list gives null. A non-empty list whose entries all lack HS-SICH
                // configuration gives an empty list.
                if (tdd != null
                    && tdd._sequence_4.Any())
                {
                    List<byte> channelizationCodes = new List<byte>();
                    foreach (IeHS_SCCH_TDD128_r6 ie2 in tdd._sequence_4)
                    {
                        // Collect every entry containing a valid HS-SICH value.
                        if (ie2.hs_sich_configuration != null)
                        {
                            // Entries without HS-SICH configuration are skipped, so positions in
                            // this list need not match those from GetScchMidambleMode.
                            channelizationCodes.Add((byte)ie2.hs_sich_configuration.channelisationCode);
                        }
                    }

                    return channelizationCodes;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the HS-SCCH midamble codes from this <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The HS-SCCH midamble mode codes if available.</returns>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
            {
                IeHS_SCCH_Info_r9.Tagtdd.Tagtdd128 tdd = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128;
                if (tdd != null
                    && tdd._sequence_4.Any())
                {
                    // One value is taken per HS-SCCH entry, in message order, with no entries
                    // skipped.
                    return tdd._sequence_4.Select(item => item._choice_2).ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the HSDPA 64QAM configuration status.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The 64QAM configured state; null if not defined.</returns>
        internal static bool? Get64QamConfigured(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Check the presence of the IE for FDD only
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                // The presence of the 64QAM element alone means true; its content is not read. The
                // result is null only when there is no FDD HS-PDSCH info.
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null;
            }

            return null;
        }

        /// <summary>
        /// Gets the MAC-renbebex status from the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> message.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The MAC-renbebex configured status (null for not present)</returns>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Stays null unless some transport channel carries an HS-DSCH MAC header type.
            bool? result = null;
            if (ie.Optionalcomplete != null)
            {
                IeDL_AddReconfTransChInfoList_r11 addReconfTransChInfoList = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;
                if (addReconfTransChInfoList != null)
                {
                    foreach (IeDL_AddReconfTransChInformation_r11 transportChannelInfo in addReconfTransChInfoList._sequence_1)
                    {
                        if (((transportChannelInfo.Optionalhsdsch != null)
                                && (transportChannelInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)))
                        {
                            // Each matching entry overwrites the result, so the last entry with a
                            // header type decides.
                            result = transportChannelInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the number of harq processes from the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> message.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The number of harq processes (null for not present)</returns>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Stays null unless some HS-DSCH entry carries HARQ info.
            int? result = null;
            if (ie.Optionalcomplete != null)
            {
                IeDL_AddReconfTransChInfoList_r11 addReconfTransChInfoList = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;
                if (addReconfTransChInfoList != null)
                {
                    foreach (IeDL_AddReconfTransChInformation_r11 transportChannelInfo in addReconfTransChInfoList._sequence_1)
                    {
                        if (transportChannelInfo.Optionalhsdsch != null
                                && transportChannelInfo.Optionalhsdsch.OptionalharqInfo != null)
                        {
                            // Each matching entry overwrites the result, so the last entry with
                            // HARQ info decides.
                            result = transportChannelInfo.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the indication whether the TB size table used is octet aligned.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>True if octet aligned; otherwise false.</returns>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
                {
                    // The size table element counts as octet aligned by its presence alone. If FDD
                    // info is present without it, the result is false.
                    return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the indication whether the TB size table used is octet aligned.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>True if octet aligned; otherwise false.</returns>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            if ((ie.Optionaldl_SecondaryCellInfoFDD != null)
                && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                // The same presence rule applies, read from the secondary cell's new
                // configuration.
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        /// <summary>
        /// Gets the E-DCH TTI in milliseconds from the last transport channel that defines one.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The E-DCH TTI if present; otherwise null.</returns>
        internal static byte? GetEdchTti(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            if (ie.Optionalcomplete != null)
            {
                IeUL_AddReconfTransChInfoList_r8 addReconfTransChInfoList = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList;
                if (addReconfTransChInfoList != null)
                {
                    // The loop walks backwards so that the last channel with an FDD TTI wins.
                    // Entries with E-DCH info but no FDD TTI are passed over.
                    for (int index = addReconfTransChInfoList._sequence_1.Count - 1; index >= 0; index--)
                    {
                        IeUL_AddReconfTransChInformation_r8 addReconfTransChInformation = addReconfTransChInfoList._sequence_1[index];
                        if (addReconfTransChInformation.Optionale_dch != null)
                        {
                            E_DCH_TTI? fddTti = addReconfTransChInformation.Optionale_dch.Optionalfddtti;
                            if (fddTti != null)
                            {
                                // EdchTtiHelper converts the TTI enum to milliseconds before the
                                // value is returned.
                                return EdchTtiHelper.ConvertEdchTtiToMilliseconds(addReconfTransChInformation.Optionale_dch.Optionalfddtti.Value);
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the Cell Parameter ID that may be present in the chain of <see cref="IeRadioBearerReconfiguration_r11_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>Cell Parameter ID, or null if the IE does not contain a Cell Parameter ID.</returns>
        internal static byte? GetCellParameterId(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Returns null, not an empty result, when no per-radio-link list is present.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Gets any added downlink transport channel ID carried in the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> message.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The updated list of downlink transport channel type IDs (may be empty).</returns>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Always returns a list, which is empty when no add/reconfigure info is present. It
            // holds one entry per transport channel, in message order, with duplicates kept.
            List<NorriraDownlinkTransportChannelType> updatedTransportChannelTypesDownlink = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                updatedTransportChannelTypesDownlink.AddRange(
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(item => item.GetDownlinkTransportChannelTypes()));
            }

            return updatedTransportChannelTypesDownlink;
        }

        /// <summary>
        /// Gets any downlink transport channel ID to be deleted contained in the <see cref="IeRadioBearerReconfiguration_r11_IEs"/> message.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r11_IEs"/> element.</param>
        /// <returns>The updated list of downlink transport channel type IDs (may be empty).</returns>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetDeletedDownlinkTransportChannelTypes(this IeRadioBearerReconfiguration_r11_IEs ie)
        {
            // Always returns a list, which is empty when nothing is deleted. It holds one entry
            // per deleted channel, in message order, with duplicates kept.
            List<NorriraDownlinkTransportChannelType> updatedTransportChannelTypesDownlink = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
            {
                updatedTransportChannelTypesDownlink.AddRange(
                    ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList._sequence_1.Select(item => item.GetDownlinkTransportChannelTypes()));
            }

            return updatedTransportChannelTypesDownlink;
        }
        #endregion
    }
}
