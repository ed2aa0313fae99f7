using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Release 6 readers. They mirror the release 5 set and add H-RNTI, high-speed scrambling
    /// codes, CQI feedback, session type, HS-SCCH and HS-SICH codes, MAC-renbebex, HARQ and E-DCH TTI
    /// readers.
    /// </summary>
    internal static class ExtendsRrcIeRrcConnectionSetupR6
    {
        internal static int? GetCrnti(this IeRRCConnectionSetup_r6_IEs ie)
        {
            return ie.Optionalnew_c_RNTI == null ? (int?)null : ie.Optionalnew_c_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // Null means no H-RNTI is assigned in this message.
            return ie.Optionalnew_H_RNTI == null ? (int?)null : ie.Optionalnew_H_RNTI.H_RNTI;
        }

        internal static uint? GetUrnti(this IeRRCConnectionSetup_r6_IEs ie)
        {
            return UrntiHelper.CalculateUrntiValue(ie.new_U_RNTI);
        }

        internal static Uarfcn GetDownlinkUarfcn(this IeRRCConnectionSetup_r6_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRRCConnectionSetup_r6_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRRCConnectionSetup_r6_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static bool? GetCompressedModeActive(this IeRRCConnectionSetup_r6_IEs ie)
        {
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                   ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null
                ? ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null)
                : (bool?)null;
        }

        /// <summary>
        /// Returns the HS scrambling codes.
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>HS scrambling codes</returns>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // The per-link list goes to the helper even when null. There is no empty-list fallback
            // here, unlike GetNewScramblingCodeSet.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRRCConnectionSetup_r6_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Returns the uplink spreading factor
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>Uplink spreading factor</returns>
        internal static short? GetSpreadingFactorUplink(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // In release 6 the uplink DPCH info sits directly on the message, and the spreading
            // factor also needs the "present" branch. A missing level at any point gives null.
            return ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.Optionalfdd != null && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null
                ? SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor)
                : (short?)null;
        }

        /// <summary>
        /// Returns the downlink spreading factor
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>Downlink spreading factor</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // This path has one more level (dl_dpchInfoCommon) than the release 5 reader. The
            // _choice_2 cast works as it does there.
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null &&
                   ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null &&
                   ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null
                ? SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2)
                : (short?)null;
        }

        /// <summary>
        /// Returns the scrambling code, i.e. number of the scrambling code used on uplink DPCH
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>Scrambling code</returns>
        internal static int? GetScramblingCode(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // Takes the uplink DPCH info itself, not a channel requirement wrapper as in release
            // 5.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRRCConnectionSetup_r6_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Returns the feedback cycle value
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>feedback cycle</returns>
        internal static int? GetCqiFeedbackCycle(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // The decoded feedback_cycle is only widened to int. No unit conversion happens here.
            return ie.Optionaldl_HSPDSCH_Information != null 
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null 
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null
                ? (int?)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle
                : null;
        }

        /// <summary>
        /// Returns the repetition factor.
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>repetition factor</returns>
        internal static byte? GetCqiRepetitionFactor(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // Only the FDD feedback branch is read, so a message without it gives null.
            return ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null
                ? (byte?)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor
                : null;
        }

        /// <summary>
        /// Returns the hs session type. 
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>HsSessionTypeValue</returns>
        /// <remarks>If Uplink EDCH information is present, then Hsdpa and Hsupa session is available</remarks>
        /// <remarks>If Downlink HSDSCH information is present, then only Hsdpa session is available</remarks>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // The order matters. E-DCH is tested first, so a message with both uplink E-DCH and
            // downlink HS-DSCH info reports Hsupa. Swapping the tests would report such sessions
            // as Hsdpa.
            return ie.Optionalul_EDCH_Information != null ? HspaSessionTypeValue.Hspa :
                ie.Optionaldl_HSPDSCH_Information != null ? HspaSessionTypeValue.Hsdpa : (HspaSessionTypeValue?)null;
        }

        /// <summary>
        /// Gets the Hs-Scch channelization codes
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>Channelization codes</returns>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // Returns null, not an empty list, when there is no HS-SCCH info. When both FDD and
            // TDD branches are present, FDD wins.
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null)
                {
                    if (hsScchInfo.Optionalfdd != null)
                    {
                        return hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }
                    // Only the tdd128 branch is read. Any other TDD content falls through to null.
                    if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        // The byte cast keeps only the low eight bits of firstChannelisationCode
                        // in an unchecked context.
                        return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_3.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the Hs-Sich channelization codes
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>Channelization codes</returns>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRRCConnectionSetup_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var sequences = hsScchInfo.Optionaltdd.Optionaltdd128;
                    // An empty tdd128 sequence gives null, not an empty list.
                    if (sequences != null && sequences._sequence_3.Any())
                    {
                        var list = new List<byte>();
                        foreach (var item in sequences._sequence_3)
                        {
                            // Entries without HS-SICH configuration are skipped. The result can
                            // therefore be shorter than the HS-SCCH list, and positions in the two
                            // lists need not match.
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
        /// Gets the midamble for the scchs
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>midamble values, per scch</returns>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRRCConnectionSetup_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var sequences = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (sequences != null && sequences._sequence_3.Any())
                    {
                        // One value per tdd128 entry, in list order, so index n belongs to the
                        // n-th HS-SCCH.
                        return sequences._sequence_3.Select(item => (byte)item._choice_2).ToList();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the indicator of whether the MAC-renbebex is enabled
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // False when any added or reconfigured downlink transport channel carries HS-DSCH
            // info. Otherwise null, including when the list or the complete branch is absent.
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null &&
                ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1.Any(item => item.Optionalhsdsch != null))
            {              
                return false;       
            }
            return null;
        }

        /// <summary>
        /// Returns the chosen number of HARQ processes, if any
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>Chosen number of HARQ processes, if available. Otherwise null.</returns>
        internal static int? GetNumberOfHarqProcesses(this IeRRCConnectionSetup_r6_IEs ie)
        {
            int? result = null;
            // The loop does not stop at the first match, so the last entry with HARQ info wins.
            // For example, if entries 0 and 2 carry HARQ info, entry 2's count is returned.
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var dlTrChInfo in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (dlTrChInfo.Optionalhsdsch != null && dlTrChInfo.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        result = dlTrChInfo.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }
            return result;
        }

        internal static byte? GetEdchTti(this IeRRCConnectionSetup_r6_IEs ie)
        {
            if (ie.Optionalcomplete != null &&
                ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
            {
                // The loop walks from the end of the list, so the last entry carrying E-DCH info
                // supplies the TTI. Later entries without E-DCH are skipped.
                for (var i = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var addReconf = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (addReconf.Optionale_dch != null)
                    {
                        /*
                         *  3GPP TS 25.331  subclause 8.6.5.15: 
                         *  "Transmission time interval. This IE indicates the TTI for this E-DCH MAC-d flow. 
                         *  It is used in 3.84 Mcps TDD only. Only the highest added/configured/reconfigured/transport channel is used when setting the IE TTI.""
                         */
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(addReconf.Optionale_dch.tti);
                    }
                }
            }
            // Null when the list is absent or no entry carries E-DCH info.
            return null;
        }

        internal static byte? GetCellParameterId(this IeRRCConnectionSetup_r6_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? (byte?)null : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        internal static int? GetMaxAllowedUplinkTxPower(this IeRRCConnectionSetup_r6_IEs ie)
        {
            // Null when the message sets no uplink power cap.
            return ie.OptionalmaxAllowedUL_TX_Power == null ? (int?)null : ie.OptionalmaxAllowedUL_TX_Power.MaxAllowedUL_TX_Power;
        }
    }
}
