namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;

    /// <summary>
    /// Contains general extension methods to the IeRRCConnectionSetup_r7_IEs RRC IE.
    /// </summary>
    internal static class ExtendsRrcIeRrcConnectionSetupR7
    {
        /// <summary>
        /// Gets the C_RNTI value for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The C_RNTI value for this instance.</returns>
        internal static int? GetCrnti(this IeRRCConnectionSetup_r7_IEs ie)
        {
            if (ie.Optionalnew_c_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_c_RNTI.C_RNTI;
        }

        /// <summary>
        /// Gets the H_RNTI value for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The H_RNTI value for this instance.</returns>
        internal static int? GetHrnti(this IeRRCConnectionSetup_r7_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Gets the U-RNTI for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The U-RNTI value for this instance.</returns>
        internal static uint? GetUrnti(this IeRRCConnectionSetup_r7_IEs ie)
        {
            return UrntiHelper.CalculateUrntiValue(ie.new_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink UARFCN for this instance.
        /// If the UARFCN for this instance is not present, the InvalidValue property
        /// of the Uarfcn class is returned.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The downlink UARFCN for this instance.</returns>
        internal static Uarfcn GetDownlinkUarfcn(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // Absent frequency info gives Uarfcn.InvalidValue rather than null, so callers compare
            // against that value.
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        /// <summary>
        /// Gets the uplink UARFCN for this instance.
        /// If the UARFCN for this instance is not present, the InvalidValue property
        /// of the Uarfcn class is returned.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The uplink UARFCN for this instance.</returns>
        internal static Uarfcn GetUplinkUarfcn(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // Same sentinel as the downlink getter when frequency info is absent.
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Gets the list of cell parameter IDs for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The list of cell parameter IDs for this instance.</returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // A new empty list is returned on each call when the per radio link list is absent, so
            // callers can enumerate without a null check.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Gets if compressed mode is configured for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>True if compressed mode is configured for this instance, otherwise false.</returns>
        internal static bool? GetCompressedModeActive(this IeRRCConnectionSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation == null ||
                ie.Optionaldl_CommonInformation.Optionalfdd == null ||
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null)
            {
                return null;
            }

            // Present compressed mode info yields false unless at least one transmission gap
            // pattern sequence carries an activation CFN; null is kept for the case where the info
            // is absent.
            return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1
                .Any(item => item.Optionalactivatetgcfn != null);
        }

        /// <summary>
        /// Gets the high speed scrambling code list for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The list of high speed scrambling codes for this instance.</returns>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRRCConnectionSetup_r7_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Gets the list of new scrambling codes (SC set) for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The list of new scrambling codes (SC set) for this instance.</returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // As for cell parameter IDs, absence gives an empty list, not null.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Gets the uplink spreading factor for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The uplink spreading factor for this instance.</returns>
        internal static short? GetSpreadingFactorUplink(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // Only the FDD "present" branch carries an uplink spreading factor; any other layout
            // gives null.
            if (ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.Optionalfdd != null
                && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null)
            {
                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
            }

            return null;
        }

        /// <summary>
        /// Gets the downlink spreading factor for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The downlink spreading factor for this instance.</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRRCConnectionSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dlDpch = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
               
                if (dlDpch != null && dlDpch.Optionalfdd != null)
                {
                    // The downlink choice is cast to SpreadingFactor so the uplink mapper can be
                    // reused; the mapping only holds if both share the same numeric order.
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)dlDpch.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the uplink scrambling code for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The uplink scrambling code for this instance.</returns>
        internal static int? GetScramblingCode(this IeRRCConnectionSetup_r7_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// Gets the BLER target map for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The BLER target map for this instance.</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRRCConnectionSetup_r7_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets the CQI feedback cycle for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The CQI feedback cycle for this instance.</returns>
        internal static int? GetCqiFeedbackCycle(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // All three levels are optional; a missing one at any depth yields null instead of
            // throwing.
            if (ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info == null ||
                ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd == null)
            {
                return null;
            }

            // The feedback cycle value's underlying number is returned as it stands, with no unit
            // conversion.
            return (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
        }

        /// <summary>
        /// Gets the CQI repetition factor for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The CQI repetition factor for this instance.</returns>
        internal static byte? GetCqiRepetitionFactor(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // Same guard as the feedback cycle, since both values sit in the FDD measurement
            // feedback info.
            if (ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info == null ||
                ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd == null)
            {
                return null;
            }

            return ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
        }

        /// <summary>
        /// Gets the HS session type for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The HS session type for this instance.</returns>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // HS-DSCH or EDCH over HS-DSCH
            if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            // Reached only when no E-DCH information is present.
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hsdpa;
            }

            return null;
        }

        /// <summary>
        /// Gets the HS-SCCH channelization codes for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The HS-SCCH channelization code lst for this instance.</returns>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // Absence yields null here, not an empty list as the cell parameter and scrambling
            // code getters return, so callers must check for null.
            if (ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info == null)
            {
                return null;
            }

            var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
            // The FDD branch is checked first; when it is present, TDD data is never read.
            if (hsScchInfo.Optionalfdd != null)
            {
                return hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
            }

            // Of the TDD options only the 1.28 Mcps variant is read; any other TDD layout falls
            // through to null.
            if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
            {
                return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
            }

            return null;
        }

        /// <summary>
        /// Gets the HS-SICH channelization codes for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The HS-SICH channelization code list for this instance.</returns>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRRCConnectionSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info == null ||
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd == null ||
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 == null ||
                !ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Any())
            {
                return null;
            }

            var sichCodeList = new List<byte>();
            foreach (var code in ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4)
            {
                // Entries without an HS-SICH configuration are skipped, so the result can be
                // shorter than the HS-SCCH code list and positions need not line up; if no entry
                // has one, an empty list is returned.
                if (code.hs_sich_configuration != null)
                {
                    sichCodeList.Add((byte)code.hs_sich_configuration.channelisationCode);
                }
            }

            return sichCodeList;
        }

        /// <summary>
        /// Gets the HS-SCCH midamble mode for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The HS-SCCH midamble mode for this instance.</returns>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRRCConnectionSetup_r7_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info == null ||
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd == null ||
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 == null ||
                !ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Any())
            {
                return null;
            }

            // One value per HS-SCCH entry, in the same order as the 1.28 Mcps codes from the
            // HS-SCCH code getter.
            return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Select(item => item._choice_2).ToList();
        }

        /// <summary>
        /// Gets if 64 QAM is configured for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>True if 64QAM is configured for this instance, otherwise false.</returns>
        internal static bool? Get64QamConfigured(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // Only the presence of the 64QAM element is tested, not its content; without the FDD
            // branch the answer is null rather than false.
            return ie.Optionaldl_HSPDSCH_Information?.Optionalfdd != null
                       ? ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null
                       : (bool?)null;
        }

        /// <summary>
        /// Gets if MAC RENBEBEX is configured for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>True if MAC RENBEBEX configured for this instance, otherwise false.</returns>
        internal static bool? GetMacRenbebexEnabled(this IeRRCConnectionSetup_r7_IEs ie)
        {
            bool? macRenbebexEnabled = null;
            // Stays null unless some downlink transport channel carries an HS-DSCH MAC header
            // type; a list with no such entry is treated like an absent list.
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var dlTransChInfo in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (dlTransChInfo.Optionalhsdsch != null && dlTransChInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        // Overwritten on each match, so only the last entry with a header type
                        // counts; an earlier MAC-renbebex entry followed by a non-renbebex one gives false.
                        macRenbebexEnabled = dlTransChInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return macRenbebexEnabled;
        }

        /// <summary>
        /// Gets the number of HS-DSCH/EDCH HARQ Processes for this instance.
        /// This is applicable for either HS, or EDCH over HS ussage.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The number of HARQ processes supported for this instance.</returns>
        /// <remarks>
        /// This is when using  MAC ES/RENBEBEX over HS-DSCH.
        /// </remarks>
        internal static int? GetNumberOfHarqProcesses(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // Read the HARQ processes from the HS-DSCH
            int? harqProcesses = null;

            // Null when the added or reconfigured list is absent or no HS-DSCH entry has HARQ
            // info.
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var dlTransChInfo in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (dlTransChInfo.Optionalhsdsch != null && dlTransChInfo.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        // Last entry with HARQ info wins; earlier values are replaced, not summed.
                        harqProcesses = dlTransChInfo.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return harqProcesses;
        }

        /// <summary>
        /// Gets the EDCH TTI value for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The EDCH TTI value for this instance.</returns>
        internal static byte? GetEdchTti(this IeRRCConnectionSetup_r7_IEs ie)
        {
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walking the list from the end means the last uplink transport channel that
                // carries an FDD E-DCH TTI decides the result, as the forward loops below also let
                // the last match win.
                for (var i = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var ulTransChInfo = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[i];

                    if (ulTransChInfo.Optionale_dch != null && ulTransChInfo.Optionale_dch.Optionalfddtti != null)
                    {
                        // Returns at the first match from the end, so earlier entries are never
                        // inspected once a TTI is found.
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(ulTransChInfo.Optionale_dch.Optionalfddtti.Value);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the cell parameter ID for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The cell parameter ID for this instance.</returns>
        internal static byte? GetCellParameterId(this IeRRCConnectionSetup_r7_IEs ie)
        {
            // Unlike the list getter above, absence here gives null.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        /// <summary>
        /// Gets the maximum allowed uplink TX power for this instance.
        /// </summary>
        /// <param name="ie">The RRC IE to extend.</param>
        /// <returns>The maximum allowed uplink TX power for this instance.</returns>
        internal static int? GetMaxAllowedUplinkTxPower(this IeRRCConnectionSetup_r7_IEs ie)
        {
            if (ie.OptionalmaxAllowedUL_TX_Power == null)
            {
                return null;
            }

            return ie.OptionalmaxAllowedUL_TX_Power.MaxAllowedUL_TX_Power;
        }
    }
}
