namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Extension helper methods for RNC 3G Radio Bearer Release R11 Information Elements.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReleaseR11
    {
        /// <summary>
        /// Pulls information for the C-Rnti (Cell RNTI).
        /// </summary>
        /// <param name="ie">Radio bearer release R11 information element.</param>
        /// <returns>Cell RNTI value if available; Null otherwise.</returns>
        internal static int? GetCrnti(this IeRadioBearerRelease_r11_IEs ie)
        {
            // A missing new C-RNTI gives null rather than zero, so callers can tell "not sent"
            // apart from a real value.
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            // The decoded value is widened to int with no range check or offset.
            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Pulls information for the H-Rnti (HS-DSCH RNTI).
        /// </summary>
        /// <param name="ie">Radio bearer release R11 information element.</param>
        /// <returns>HS-DSCH RNTI value if available; Null otherwise.</returns>
        internal static int? GetHrnti(this IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Gets the H-RNTI for the secondary carrier.
        /// </summary>
        /// <param name="ie">Radio bearer release information element to parse.</param>
        /// <returns>H-RNTI for secondary carrier.</returns>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerRelease_r11_IEs ie)
        {
            // The secondary carrier H-RNTI is read only from the newConfiguration branch of the
            // secondary cell info. Any other branch, or a missing secondary cell info, falls
            // through to null.
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                if (ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
                {
                    return (int)ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }

        /// <summary>
        /// Pulls information for the U-Rnti (Serving HS-DSCH)
        /// </summary>
        /// <param name="ie">Radio bearer release R11 information element.</param>
        /// <returns>Serving HS-DSCH RNTI value if available; Null otherwise.</returns>
        internal static uint? GetUrnti(this IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            // The U-RNTI is assembled by UrntiHelper, the same helper the R3 and R4 extensions
            // use, so all releases report it the same way.
            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink UARFCN from the FrequencyInfo IE that contains the UARFCNDL IE.
        /// </summary>
        /// <param name="ie">RadioBearerRelease IE that is parsed for the Downlink Uarfcn.</param>
        /// <returns>Downlink Uarfcn.</returns>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerRelease_r11_IEs ie)
        {
            // Uarfcn is not nullable here, so absence is signalled with the Uarfcn.InvalidValue
            // sentinel. Callers must compare against it rather than test for null.
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets the Uplink UARFCN from the FrequencyInfo IE that contains the UARFCNUL IE.
        /// </summary>
        /// <param name="ie">RadioBearerRelease IE that is parsed for the Uplink Uarfcn</param>
        /// <returns>Uplink Uarfcn</returns>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerRelease_r11_IEs ie)
        {
            // The uplink getter uses the same sentinel as the downlink one when frequency info is
            // absent.
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets the Cell Parameter ID list for an R11 Uarfcn.
        /// </summary>
        /// <param name="ie">The R11 Radio Bearer Release IE that is parsed for the Cell Parameter Id List.</param>
        /// <returns>Cell Parameter Id list; empty list if the downlink information per RL list IE is not present.</returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerRelease_r11_IEs ie)
        {
            // This returns an empty list rather than null, so callers can enumerate it without a
            // check. GetCellParameterId returns null in the same case.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Gets the compressed mode information state.
        /// </summary>
        /// <param name="ie">The R11 Radio Bearer Release IE that contains the compressed mode information.</param>
        /// <returns>True if compressed mode information found; Null if the the compressed mode information IE is
        /// not contained in the message; False if tgp_sequence IE is not included in the message.</returns>
        internal static bool? GetCompressedModeActive(this IeRadioBearerRelease_r11_IEs ie)
        {
            // Compressed mode is read only from the FDD branch of the common downlink information.
            // A missing level at any depth gives null.
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionalfdd != null
                && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // True when at least one TGP sequence carries an activation TGCFN. A sequence list
                // with no entries, or with no activated entry, gives false.
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList.
                    _sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        /// <summary>
        /// Gets the High Speed Scrambling Code List.
        /// </summary>
        /// <param name="ie">The R11 Radio Bearer Release IE that is parsed for the High Speed Scrambling Code List.</param>
        /// <returns>The High Speed Scrambling Code List.</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeRadioBearerRelease_r11_IEs ie)
        {
            // The per-RL list and the secondary cell info are passed as they are, and either may
            // be null.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List, 
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gets the HS additional uarfcn list.
        /// </summary>
        /// <param name="ie">The R11 Radio Bearer Release IE with the HS additional uarfcn list.</param>
        /// <returns>List of HS additional uarfcns.</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(
            this IeRadioBearerRelease_r11_IEs ie)
        {
            // Additional HS UARFCNs come only from the downlink secondary cell info, which may be
            // null here.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gets the primary and secondary downlink scrambling codes.
        /// </summary>
        /// <param name="ie">Information element containing the new scrambling code list.</param>
        /// <returns>List of scrambling codes</returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
            this IeRadioBearerRelease_r11_IEs ie)
        {
            // An empty list, not null, is returned when the per-RL list is absent.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Gets the spreading factor for the uplink.
        /// </summary>
        /// <param name="ie">Information element holding the spreading factor.</param>
        /// <returns>Spreading factor</returns>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerRelease_r11_IEs ie)
        {
            // In R11 the uplink DPCH info hangs directly off the IE, not off ul_ChannelRequirement
            // as in R3 and R4. It also needs the FDD "present" branch.
            if (ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.Optionalfdd != null &&
                ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null)
            {
                return SpreadingFactorHelper.MapSfIndicator(
                    ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
            }

            return null;
        }

        /// <summary>
        /// Gets the spreading factor for the downlink.
        /// </summary>
        /// <param name="ie">Information element holding the spreading factor for the downlink.</param>
        /// <returns>Spreading factor</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
            {
                // The downlink spreading factor is the second choice of spreadingFactorAndPilot,
                // cast to SpreadingFactor so it shares the uplink mapping. R11 reaches it through
                // the extra dl_dpchInfoCommon wrapper.
                return SpreadingFactorHelper.MapSfIndicator(
                    (SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// Gets the scrambling code for the uplink.
        /// </summary>
        /// <param name="ie">Information element holding the scrambling code for the uplink.</param>
        /// <returns>Scrambling code</returns>
        internal static int? GetScramblingCode(this IeRadioBearerRelease_r11_IEs ie)
        {
            // R11 passes ul_DPCH_Info, which may be null, where R3 and R4 pass the whole channel
            // requirement.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// Gets the BLER targets.
        /// </summary>
        /// <param name="ie">The information element with the data Radio Bearer Release R11 data parsed.</param>
        /// <returns>BLER target map</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerRelease_r11_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets the CQI feedback cycle. 
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the CQI feedback cycle.</param>
        /// <returns>The CQI feedback cycle.</returns>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerRelease_r11_IEs ie)
        {
            // The feedback cycle and the repetition factor share this path. Only the FDD branch
            // carries them, so a TDD configuration gives null.
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
                    {
                        // The cast hands on the decoded value as it is; no unit conversion happens
                        // here.
                        return (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the CQI repetition factor.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the CQI repetition factor.</param>
        /// <returns>The CQI repetition factor.</returns>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerRelease_r11_IEs ie)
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
        /// Gets the HS session type.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the HS session type.</param>
        /// <returns>HS session type.</returns>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerRelease_r11_IEs ie)
        {
            // The checks run from the richest configuration down, and the first match wins. A
            // message with both the additional secondary cell list and the secondary cell info is
            // reported as DualCarrierWithMimo, so reordering these checks changes the result.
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

            // E-DCH is checked before HS-PDSCH, so a message carrying both is reported as Hspa
            // rather than Hsdpa.
            if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hsdpa;
            }

            // None of the HS-related IEs are present, so no session type is reported.
            return null;
        }

        /// <summary>
        /// Gets a list of the HS-SCCH channelization codes.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the list of HS-SCCH channelization codes.</param>
        /// <returns>A list of the HS-SCCH channelization codes.</returns>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerRelease_r11_IEs ie)
        {
            // FDD codes are taken before TDD, so if both branches were present FDD would win. Of
            // the TDD variants, only 1.28 Mcps is read.
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd != null)
                    {
                        return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd._sequence_1.
                            Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
                    {
                        if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null)
                        {
                            // For TDD 1.28 Mcps only the first channelisation code of each entry
                            // is reported, narrowed to byte.
                            return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.
                                Select(code => (byte)code.firstChannelisationCode).ToList();
                        }
                    }
                }
            }

            // Unlike GetCellParameterIdList, this returns null, not an empty list, when nothing is
            // found.
            return null;
        }

        /// <summary>
        /// Gets a list of the HS-SICH channelization codes.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the list of HS-SICH channelization codes.</param>
        /// <returns>A list of the HS-SICH channelization codes.</returns>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
                    {
                        var tdd128 = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128;
                        // An empty TDD 1.28 sequence gives null rather than an empty list.
                        if (tdd128 != null && tdd128._sequence_4.Any())
                        {
                            var channelizationCodes = new List<byte>();
                            foreach (var item in tdd128._sequence_4)
                            {
                                // Entries without an HS-SICH configuration are skipped, so the
                                // result can be shorter than the sequence, or even empty.
                                if (item.hs_sich_configuration != null)
                                {
                                    channelizationCodes.Add((byte)item.hs_sich_configuration.channelisationCode);
                                }
                            }

                            return channelizationCodes;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets a list of the SCCH midamble mode.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the list of SCCH midamble mode.</param>
        /// <returns>A list of the SCCH midamble mode.</returns>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
                    {
                        var tdd128 = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128;
                        // As with the HS-SICH codes, an empty sequence gives null.
                        if (tdd128 != null && tdd128._sequence_4.Any())
                        {
                            // One midamble value per entry, in sequence order, taken from the
                            // entry's second choice.
                            return tdd128._sequence_4.Select(item => item._choice_2).ToList();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets a value indicating whether 64 QAM is configured.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the dl_64QAM_Configured IE.</param>
        /// <returns>A value indicating whether or not 64 QAM is configured.</returns>
        internal static bool? Get64QamConfigured(this IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
                {
                    // The presence of the optional flag is the answer. If the FDD part exists
                    // without it, the result is false; null only when there is no FDD part.
                    return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets a value indicating whether MAC renbebex is enabled.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the mac_renbebex IE.</param>
        /// <returns>A value indicating whether or not MAC renbebex is enabled.</returns>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerRelease_r11_IEs ie)
        {
            // Stays null unless some HS-DSCH transport channel carries a MAC header type.
            bool? macRenbebexEnabled = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var transportChannel in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (transportChannel.Optionalhsdsch != null)
                    {
                        if (transportChannel.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                        {
                            // Later transport channels overwrite earlier ones, so the last HS-DSCH
                            // entry with a header type decides.
                            macRenbebexEnabled = transportChannel.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                        }
                    }
                }
            }

            return macRenbebexEnabled;
        }

        /// <summary>
        /// Gets a value indicating the number of harq processes.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the harqInfo IE.</param>
        /// <returns>The value indicating the number of harq processes.</returns>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerRelease_r11_IEs ie)
        {
            // Stays null unless some HS-DSCH transport channel carries HARQ info.
            int? numberOfHarqProcesses = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var transportChannel in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (transportChannel.Optionalhsdsch != null)
                    {
                        if (transportChannel.Optionalhsdsch.OptionalharqInfo != null)
                        {
                            // As with MAC-renbebex, the last HS-DSCH entry with HARQ info wins.
                            numberOfHarqProcesses = transportChannel.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                        }
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// Gets a value indicating whether transport block size is octet aligned.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the flag.</param>
        /// <returns>A boolean value which will be true if the transport block size is octet aligned.</returns>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                // Only the presence of the TB size table field is tested; its value is not used.
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return null;
        }

        /// <summary>
        /// Gets a value indicating whether the transport block size is octet aligned for the secondary cell.
        /// </summary>
        /// <param name="ie">The information element that is parsed to retrieve the flag.</param>
        /// <returns>A boolean value which will be true if the transport block size is octet aligned.</returns>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                // The same presence test is applied to the secondary cell, but only under
                // newConfiguration.
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return null;
        }

        /// <summary>
        /// Gets the Edch TTI value.
        /// </summary>
        /// <param name="ie">The information element that is used to retrieve the TTI value.</param>
        /// <returns>The e-dch TTI value.</returns>
        internal static byte? GetEdchTti(this IeRadioBearerRelease_r11_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // The scan runs from the end, so the last E-DCH channel with an FDD TTI wins. This
                // matches the last-wins rule of the downlink getters.
                for (var index = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; index >= 0; index--)
                {
                    var transportChannel = ie.Optionalul_AddReconfTransChInfoList._sequence_1[index];
                    if (transportChannel.Optionale_dch != null)
                    {
                        if (transportChannel.Optionale_dch.Optionalfddtti.HasValue)
                        {
                            // The TTI enum is converted to milliseconds before it is returned as a
                            // byte.
                            return transportChannel.Optionale_dch.Optionalfddtti.Value.ConvertEdchTtiToMilliseconds();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the Cell Parameter Id for an R11 Uarfcn.
        /// </summary>
        /// <param name="ie">The R11 Radio Bearer Release IE that is parsed for the Cell Parameter Id.</param>
        /// <returns>Cell Parameter Id; null if the downlink information per RL list IE is not present.</returns>
        internal static byte? GetCellParameterId(this IeRadioBearerRelease_r11_IEs ie)
        {
            // This returns null rather than an empty value when the per-RL list is absent.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
