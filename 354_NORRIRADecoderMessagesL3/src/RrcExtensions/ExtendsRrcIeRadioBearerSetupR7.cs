/*
 * Extension methods that read single values out of a decoded r7 radio bearer setup IE, for callers
 * that only need one field. Each method walks the nested Optional members, checks each level for
 * null, and then either reads the value or hands the sub-IE to a helper or to an extension method
 * on that sub-IE. The class keeps no state, so the methods can be called in any order. A missing
 * level is reported in one of three ways: a null nullable value, an empty or null list, or
 * Uarfcn.InvalidValue. Callers have to check for the one that method uses.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;

    internal static class ExtendsRrcIeRadioBearerSetupR7
    {
        /// <summary>
        /// Returns the C-RNTI converted to int when the message carries one. Null means no new
        /// C-RNTI is present.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI != null)
            {
                return (int)ie.Optionalnew_C_RNTI.C_RNTI;
            }
            else
            {
                return null;
            }
        }

        internal static int? GetHrnti(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI != null)
            {
                return (int)ie.Optionalnew_H_RNTI.H_RNTI;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The U-RNTI is built by UrntiHelper from the whole optional sub-IE rather than read from
        /// one field, and the result is unsigned.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI != null)
            {
                return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// An absent frequency info yields the Uarfcn.InvalidValue sentinel rather than null, so
        /// callers must compare against that value.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.OptionalfrequencyInfo != null)
            {
                return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
            }
            else
            {
                return Uarfcn.InvalidValue;
            }
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.OptionalfrequencyInfo != null)
            {
                return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
            }
            else
            {
                return Uarfcn.InvalidValue;
            }
        }

        /// <summary>
        /// Returns an empty list when the per-radio-link list is absent, so callers can iterate
        /// without a null check. The HS-SCCH methods further down return null instead.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
            }
            else
            {
                return new List<byte>();
            }
        }

        /// <summary>
        /// Null means compressed mode info is absent at one of three levels. False means it is
        /// present but no TGP sequence has an activation CFN. For example, two sequences where only
        /// the second sets activatetgcfn give true.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the other per-radio-link methods, this one passes the list to the helper without
        /// checking it for null.
        /// </summary>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeRadioBearerSetup_r7_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Absence gives an empty list rather than null.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                return ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(
                    ie.Optionaldl_InformationPerRL_List);
            }
            else
            {
                return new List<ScramblingCode>();
            }
        }

        /// <summary>
        /// Only the FDD branch with its present choice carries the uplink spreading factor. Every
        /// other shape of ul_DPCH_Info falls through to null.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                var dpchInfoFdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (dpchInfoFdd != null && dpchInfoFdd.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(dpchInfoFdd.Optionalpresent.spreadingFactor);
                }
            }

            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dlDpchInfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (dlDpchInfoCommon != null && dlDpchInfoCommon.Optionalfdd != null)
                {
                    // The spreadingFactorAndPilot choice is cast to SpreadingFactor so that the
                    // same mapper as the uplink path can be used. The cast reuses the choice's
                    // underlying numeric value.
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)dlDpchInfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        internal static int? GetScramblingCode(this IeRadioBearerSetup_r7_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// The whole IE goes to the helper, which decides which parts feed the map.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerSetup_r7_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Only the FDD measurement feedback info carries the cycle. The decoded feedback_cycle is
        /// converted to int as is.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var feedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (feedbackInfo != null && feedbackInfo.Optionalfdd != null)
                {
                    return (int)feedbackInfo.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var feedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (feedbackInfo != null && feedbackInfo.Optionalfdd != null)
                {
                    return feedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        /// <summary>
        /// The checks run in priority order: MIMO parameters win over E-DCH info, which wins over
        /// HS-PDSCH info. A message with E-DCH and HS-PDSCH info but no MIMO parameters gives Hspa.
        /// A message with none of the three gives null.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerSetup_r7_IEs ie)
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
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The FDD branch is tried first, and the TDD 1.28 branch only when FDD is absent. FDD
        /// yields HS_SCCH_Codes per entry, while TDD yields each entry's first channelisation code
        /// cast to byte. Any other shape gives null, not an empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo != null)
                {
                    if (scchInfo.Optionalfdd != null)
                    {
                        return scchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }
                    else if (scchInfo.Optionaltdd != null && scchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        return scchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Only TDD 1.28 entries are read. An empty entry list gives null, while a non-empty one
        /// gives a list even if no codes are found.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo != null && scchInfo.Optionaltdd != null)
                {
                    var sequence = scchInfo.Optionaltdd.Optionaltdd128;

                    if (sequence != null && sequence._sequence_4.Any())
                    {
                        var codeList = new List<byte>();

                        foreach (var hsScchTdd128Item in sequence._sequence_4)
                        {
                            // Entries without an HS-SICH configuration are skipped. Three entries
                            // with the middle one unconfigured give two codes, so positions no
                            // longer line up with the HS-SCCH code list.
                            if (hsScchTdd128Item.hs_sich_configuration != null)
                            {
                                codeList.Add((byte)hsScchTdd128Item.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return codeList;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Yields the _choice_2 byte of each TDD 1.28 entry, in entry order. Null is returned when
        /// the entry list is empty or any level above it is absent.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo != null && scchInfo.Optionaltdd != null)
                {
                    var sequence = scchInfo.Optionaltdd.Optionaltdd128;
                    if (sequence != null && sequence._sequence_4.Any())
                    {
                        return sequence._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        internal static bool? Get64QamConfigured(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                // Despite the variable name, this holds the FDD branch of the HS-PDSCH
                // information, not feedback info.
                var feedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (feedbackInfo != null)
                {
                    // The 64QAM flag is signalled by presence alone, so the result is true or
                    // false whenever the FDD branch exists.
                    return feedbackInfo.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerSetup_r7_IEs ie)
        {
            // Starts as null so the result stays null when no transport channel carries a MAC
            // header type.
            bool? macRenbebexEnabled = default(bool?);
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var item in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        // Each matching item overwrites the result, so a later item without
                        // mac_renbebex can turn an earlier true into false.
                        macRenbebexEnabled = item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return macRenbebexEnabled;
        }

        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerSetup_r7_IEs ie)
        {
            // Stays null when no downlink transport channel entry has HARQ info.
            int? harqProcessCount = default(int?);
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                // As with the MAC-renbebex loop, the last item that carries HARQ info overrides any
                // earlier count.
                foreach (var item in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        harqProcessCount = item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return harqProcessCount;
        }

        internal static byte? GetEdchTti(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
            {
                // Scanning backwards and returning on the first hit gives the same last-wins
                // result as the downlink loops, without visiting the earlier entries.
                for (int i = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var item = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (item.Optionale_dch != null && item.Optionale_dch.Optionalfddtti != null)
                    {
                        // The decoded TTI value is converted to milliseconds before it is returned
                        // as a byte.
                        return item.Optionale_dch.Optionalfddtti.Value.ConvertEdchTtiToMilliseconds();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a single cell parameter ID, and null when the list is absent.
        /// GetCellParameterIdList returns an empty list in that case.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
            }
            else
            {
                return null;
            }
        }
    }
}
