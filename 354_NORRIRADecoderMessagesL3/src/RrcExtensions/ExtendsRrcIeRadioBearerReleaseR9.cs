namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;

    /// <summary>
    /// The extends rrc ie radio bearer release r 9.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReleaseR9
    {
        /// <summary>
        /// Gets the crnti.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static int? GetCrnti(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
            {
                // Null means the message assigns no new C-RNTI.
                return null;
            }

            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Gets the hrnti.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static int? GetHrnti(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                // Null means the message assigns no new H-RNTI.
                return null;
            }

            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Gets the hrnti secondary carrier.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                var configuration = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                // Only a secondary cell with a new configuration yields an H-RNTI. Without a new
                // configuration the result is null, the same as having no secondary cell.
                if (configuration != null)
                {
                    return (int)configuration.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the urnti.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static uint? GetUrnti(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                // Null means the message assigns no new U-RNTI. Otherwise the helper builds the
                // value from the element's parts.
                return null;
            }

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink uarfcn.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Uarfcn"/>.</returns>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                // Missing frequency info gives the InvalidValue sentinel rather than null, so
                // callers must compare against InvalidValue.
                return Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        /// <summary>
        /// Gets the uplink uarfcn.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Uarfcn"/>.</returns>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                // Same sentinel rule as the downlink UARFCN.
                return Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// The get cell parameter id list.
        /// </summary>
        /// <param name="ie">the ie<see cref="IeRadioBearerRelease_r9_IEs"/></param>
        /// <returns>the <see cref="IReadOnlyList{byte}"/></returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                // An absent per-radio-link list gives an empty list, unlike the HS-SCCH lookups,
                // which return null. Callers can enumerate this result without a null check.
                return new List<byte>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Gets the compressed mode active.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static bool? GetCompressedModeActive(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionalfdd != null
                && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // Compressed mode counts as active when at least one TGP sequence has an
                // activation CFN. An empty sequence list gives false, and null means no compressed
                // mode info was sent.
                return
                    ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1
                        .Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        /// <summary>
        /// Gets the high speed scrambling codes.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="IReadOnlyList"/>.</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeRadioBearerRelease_r9_IEs ie)
        {
            // Either argument may be null here; both optional elements are passed as they stand.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List, 
                ie.Optionaldl_SecondaryCellInfoFDD);
        }
        
        /// <summary>
        /// Gets the high speed additional uarfcns.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="IReadOnlyList"/>.</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(
            this IeRadioBearerRelease_r9_IEs ie)
        {
            // The secondary cell info may be null here and is passed as it stands.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gets the new scrambling code set.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="IReadOnlyList"/>.</returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                // Same empty-list rule as the cell parameter ID list.
                return new List<ScramblingCode>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Gets the spreading factor uplink.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                var ulDchInfoFdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (ulDchInfoFdd != null)
                {
                    if (ulDchInfoFdd.Optionalpresent != null)
                    {
                        return SpreadingFactorHelper.MapSfIndicator(ulDchInfoFdd.Optionalpresent.spreadingFactor);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the spreading factor downlink.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dlDpchInfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (dlDpchInfoCommon != null)
                {
                    if (dlDpchInfoCommon.Optionalfdd != null)
                    {
                        // The choice value is cast to SpreadingFactor so the uplink mapper can be
                        // reused. This relies on the two enumerations sharing numeric values, so
                        // reordering either one changes the mapped factor.
                        return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)dlDpchInfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the scrambling code.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static int? GetScramblingCode(this IeRadioBearerRelease_r9_IEs ie)
        {
            // Reads the uplink scrambling code from the uplink DPCH info. The element is passed as
            // it stands, including when absent.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// Gets the bler target map.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Dictionary"/>.</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerRelease_r9_IEs ie)
        {
            // The whole IE is passed, so the map can draw on any part of the message.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets the cqi feedback cycle.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measurementFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measurementFeedbackInfo != null)
                {
                    if (measurementFeedbackInfo.Optionalfdd != null)
                    {
                        // The raw feedback cycle value is cast to int with no unit conversion
                        // here.
                        return (int)measurementFeedbackInfo.Optionalfdd.feedback_cycle;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the cqi repetition factor.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measurementFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measurementFeedbackInfo != null)
                {
                    if (measurementFeedbackInfo.Optionalfdd != null)
                    {
                        return measurementFeedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the hs session type.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="HspaSessionTypeValue"/>.</returns>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerRelease_r9_IEs ie)
        {
            // The checks run from the richest configuration to the simplest, and the first match
            // wins. A message with a secondary cell, MIMO and E-DCH all present therefore reports
            // DCEUL. Moving a check changes the reported type for such messages. Null means no
            // high-speed element was sent at all.
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                // DC-HSPA
                return HspaSessionTypeValue.HspaPlusDualCarrier;
            }

            if (ie.OptionalmimoParameters != null)
            {
                // MIMO-HSPA
                return HspaSessionTypeValue.HspaPlusMimo;
            }

            if (ie.Optionalul_EDCH_Information != null)
            {
                // EUL-HSPA
                return HspaSessionTypeValue.Hspa;
            }

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                // HSDPA-only
                return HspaSessionTypeValue.Hsdpa;
            }

            return null;
        }

        /// <summary>
        /// Gets the hs scch channelization codes.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="IReadOnlyList"/>.</returns>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null)
                {
                    // FDD is checked before TDD, so when both are set only the FDD codes are
                    // returned. An empty FDD sequence gives an empty list, while missing SCCH info
                    // gives null.
                    if (hsScchInfo.Optionalfdd != null)
                    {
                        return
                            hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    if (hsScchInfo.Optionaltdd != null)
                    {
                        if (hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                        {
                            // Each first channelisation code is cast to byte, which keeps only its
                            // low eight bits under the default unchecked context.
                            return
                                hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4
                                    .Select(code => (byte)code.firstChannelisationCode).ToList();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the hs sich channelization codes.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="IReadOnlyList"/>.</returns>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null)
                {
                    if (hsScchInfo.Optionaltdd != null)
                    {
                        if (hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                        {
                            // An empty TDD 1.28 SCCH list gives null, not an empty list. Entries
                            // without an HS-SICH configuration are skipped, so the result can be
                            // shorter than the SCCH list and its positions need not match SCCH
                            // positions. If no entry has one, an empty list is returned.
                            if (hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Any())
                            {
                                var hsSichConfigurationCodes = new List<byte>();

                                foreach (var code in hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4)
                                {
                                    if (code.hs_sich_configuration != null)
                                    {
                                        hsSichConfigurationCodes.Add((byte)code.hs_sich_configuration.channelisationCode);
                                    }
                                }

                                return hsSichConfigurationCodes;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the scch midamble mode.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="IReadOnlyList"/>.</returns>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null)
                {
                    if (hsScchInfo.Optionaltdd != null)
                    {
                        if (hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                        {
                            // An empty SCCH list gives null, as in the HS-SICH lookup. Otherwise
                            // one midamble value is returned per SCCH entry, in list order.
                            if (hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Any())
                            {
                                return
                                    hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(item => item._choice_2).ToList();
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the 64 qam configured.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static bool? Get64QamConfigured(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
                {
                    // The 64QAM element carries no value here; its presence alone means true.
                    // False needs the FDD part present without it, and null means the FDD part is
                    // absent.
                    return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the mac renbebex enabled.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerRelease_r9_IEs ie)
        {
            bool? macRenbebexEnabled = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // The loop never breaks, so the last HS-DSCH entry that has a MAC header type
                // decides the result. Entries without a header type leave the earlier value in
                // place. Null means no entry had one.
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null)
                    {
                        if (item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                        {
                            macRenbebexEnabled = item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                        }
                    }
                }
            }

            return macRenbebexEnabled;
        }

        /// <summary>
        /// Gets the number of harq processes.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The <see cref="Nullable"/>.</returns>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerRelease_r9_IEs ie)
        {
            int? numberOfHarqProcesses = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // As with the MAC-renbebex flag, the last HS-DSCH entry with HARQ info overwrites any
                // earlier count. Entries without HARQ info are ignored, and null means none had
                // it.
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null)
                    {
                        if (item.Optionalhsdsch.OptionalharqInfo != null)
                        {
                            numberOfHarqProcesses = item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                        }
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// The get transport block size table octet aligned.
        /// </summary>
        /// <param name="ie">the ie<see cref="IeRadioBearerRelease_r9_IEs"/></param>
        /// <returns>the <see cref="bool?"/></returns>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerRelease_r9_IEs ie)
        {
            // Presence of the TB size table element is read as octet aligned. The result is null,
            // not false, when there is no FDD HS-PDSCH part, so callers can tell "not signalled"
            // from "not aligned".
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null
                ? ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null
                : (bool?)null;
        }

        /// <summary>
        /// The get transport block size table octet aligned secondary cell.
        /// </summary>
        /// <param name="ie">The <see cref="IeRadioBearerRelease_r9_IEs"/>.</param>
        /// <returns>The <see cref="bool?"/>.</returns>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerRelease_r9_IEs ie)
        {
            // Same presence rule as the primary cell, applied to the secondary cell's new
            // configuration. A secondary cell without a new configuration gives null.
            return ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null
                ? ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null
                : (bool?)null;
        }

        /// <summary>
        /// Gets the edch tti.
        /// </summary>
        /// <param name="ie">The <see cref="IeRadioBearerRelease_r9_IEs"/>.</param>
        /// <returns>The <see cref="byte?"/>.</returns>
        internal static byte? GetEdchTti(this IeRadioBearerRelease_r9_IEs ie)
        {
            // Get the most recent EDCH TTI value from the add/reconfigure sequence
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walks the list from the end so that the last entry carrying an FDD TTI wins.
                // With three entries where entries 0 and 2 both carry one, entry 2 is used.
                // Entries with no E-DCH or no TTI are skipped. An absent list, or no TTI found,
                // gives null.
                for (var index = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; index >= 0; index--)
                {
                    var addInfo = ie.Optionalul_AddReconfTransChInfoList._sequence_1[index];
                    if (addInfo.Optionale_dch != null)
                    {
                        var tti = addInfo.Optionale_dch.Optionalfddtti;
                        if (tti != null)
                        {
                            return EdchTtiHelper.ConvertEdchTtiToMilliseconds(addInfo.Optionale_dch.Optionalfddtti.Value);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the single remaining cell parameter ID from the Downlink Information Per Radio Link IE.
        /// This is for HS-SCCH bonding scenarios where Uu doesn't give us a complete Scrambling code
        /// </summary>
        /// <param name="ie">The <see cref="IeRadioBearerRelease_r9_IEs"/>.</param>
        /// <returns>The <see cref="byte?"/>.</returns>
        internal static byte? GetCellParameterId(this IeRadioBearerRelease_r9_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                // Null, not an empty list, when the per-radio-link list is absent; the list form
                // above returns an empty list instead.
                return null;
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
