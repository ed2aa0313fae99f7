namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// This class contains extension methods for the IeRRCConnectionSetup_r8_IEs class.
    /// </summary>
    internal static class ExtendsRrcIeRrcConnectionSetupR8
    {
        #region Methods...
        /// <summary>
        /// Gets the crnti value from RrcConnectionSetup_r8.
        /// </summary>
        /// <param name="ie">The RrcConnectionSetup_r8 instance to act on.</param>
        /// <returns>The crnti value if exists.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static int? GetCrnti(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // An absent C-RNTI gives null, so zero stays a valid identity rather than a marker for
            // missing.
            if (ie.Optionalnew_c_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_c_RNTI.C_RNTI;
        }

        /// <summary>
        /// Gets the Hrnti value from RrcConnectionSetup_r8.
        /// </summary>
        /// <param name="ie">The RrcConnectionSetup_r8 instance to act on.</param>
        /// <returns>The Hrnti value if exists.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static int? GetHrnti(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // An absent H-RNTI gives null, so zero stays a valid identity.
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Gets the Hrnti value for the secondary carrier from RrcConnectionSetup_r8.
        /// </summary>
        /// <param name="ie">The RrcConnectionSetup_r8 instance to act on.</param>
        /// <returns>The Hrnti value if exists.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static int? GetHrntiSecondaryCarrier(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // The result is null unless both the secondary cell info and its new configuration are
            // present.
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
        /// Gets the URNTI value of RrcConnectionSetup_r8.
        /// </summary>
        /// <param name="ie">The RrcConnectionSetup_r8 instance to act on.</param>
        /// <returns>URNTI value.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static uint? GetUrnti(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // new_U_RNTI is not an optional member and is passed straight through. The helper's
            // result may still be null, as the return type allows.
            return UrntiHelper.CalculateUrntiValue(ie.new_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink Uarfcn of of Rrc ConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The Rrc ConnectionSetup_r8 instance to act on.</param>
        /// <returns>The downlink Uarfcn.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static Uarfcn GetDownlinkUarfcn(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // Absent frequency info yields Uarfcn.InvalidValue, not null, so callers compare
            // against that value.
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        /// <summary>
        /// Gets the uplink Uacfcn of the Rrc ConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The Rrc ConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The uplink Uarfcn.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static Uarfcn GetUplinkUarfcn(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // As for the downlink, absent frequency info yields Uarfcn.InvalidValue rather than
            // null.
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Gets the cell parameter id list of the Rrc ConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The Rrc ConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The list of cell parameter id.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // An empty list is returned rather than null, so callers can enumerate the result
            // without a check.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Gets the compressed mode active status of the Rrc ConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The Rrc ConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The compressed mode status as bool.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static bool? GetCompressedModeActive(this IeRRCConnectionSetup_r8_IEs ie)
        {
            IeDL_CommonInformation_r8 dlCommonInfo = ie.Optionaldl_CommonInformation;
            if (dlCommonInfo != null && dlCommonInfo.Optionalfdd != null && dlCommonInfo.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // True when any gap pattern sequence carries an activation CFN. An empty sequence
                // list gives false rather than null, and null means the compressed mode info
                // itself is absent.
                return dlCommonInfo.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any((IeTGP_Sequence_r8 item) => item.Optionalactivatetgcfn != null);
            }
            return null;
        }

        /// <summary>
        /// Gets a list of <see cref="ConfigurationType"/> and scrambling code to pair each IeHS_SCCH_ChannelisationCode/ and IeDL_ScramblingCode or IeNew_SecondaryDL_ScramblingCode in a Pair.
        /// </summary>
        /// <param name="ie">The Rrc ConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The <see cref="IReadOnlyList{T}"/> tuples that contain the <see cref="ConfigurationType"/> and scramblingcode.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // Both optional parts are handed over as they are and may be null. The pairing of
            // configuration types with scrambling codes happens in the helper.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gets a list of <see cref="ConfigurationType"/> and Uarfcn to pair each IeHS_SCCH_ChannelisationCode/and IeDL_UARFCN or IeNew_Secondary_DL_UARFCN in a Pair.
        /// </summary>
        /// <param name="ie">The Rrc ConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The <see cref="IReadOnlyList{T}"/> tuples that contain the <see cref="ConfigurationType"/> and uarfcn.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // The secondary cell info is passed as it is and may be null.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Gets a list of scrambling code set of IeDL_InformationPerRadioLink from the RrcConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The RrcConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The list of scrambling codes.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // Absent radio link information gives an empty list, never null.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Gets spreading factor uplink value from Rrc ConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The RrcConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The uplink spreading factor value.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static short? GetSpreadingFactorUplink(this IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                var info = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (info != null && info.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(info.Optionalpresent.spreadingFactor);
                }
            }

            return null;
        }

        /// <summary>
        /// Gets spreading factor downlink value from Rrc ConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The RrcConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The downlink spreading factor value.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static short? GetSpreadingFactorDownlink(this IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var info = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (info != null && info.Optionalfdd != null)
                {
                    // The downlink choice is cast to SpreadingFactor so the same mapping as the
                    // uplink can be used. An enum cast keeps the number, so the mapping sees the
                    // choice's numeric value as a SpreadingFactor member.
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)info.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        /// <summary>
        /// Gets scrambling code from Rrc ConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The RrcConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The scrambling code value.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static int? GetScramblingCode(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // The uplink DPCH info is passed as it is and may be null.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        /// <summary>
        /// Constructs the Dictionary of block error rate map corresponding to the transport channel identities.
        /// </summary>
        /// <param name="ie">The Rrc ConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The Populated Dictionary.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // The whole IE is passed, and the helper picks out the transport channels it needs.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets CQI feedback value from IeRRCConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The CQI feedback cycle value.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static int? GetCqiFeedbackCycle(this IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measFeedbackInfo != null && measFeedbackInfo.Optionalfdd != null)
                {
                    // The underlying numeric value of feedback_cycle is returned as it is. No
                    // conversion to a time unit happens here.
                    return (int)measFeedbackInfo.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets CQI repetition factor value from IeRRCConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs to act on.</param>
        /// <returns>The CQI repetition factor value if exists.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static byte? GetCqiRepetitionFactor(this IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measFeedbackInfo != null && measFeedbackInfo.Optionalfdd != null)
                {
                    return measFeedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the Hspa session type from RrcConnectionSetup_r8_IEs.
        /// </summary>
        /// <param name="ie">The RrcConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>The HsSessionType value if exists.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // The checks run from the richest configuration down and the first match wins. A
            // message with secondary cell info is reported as DualCarrier even when E-DCH or
            // HS-PDSCH information is also present, and E-DCH outranks HS-PDSCH. Reordering these
            // checks changes the reported session type.
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                return HspaSessionTypeValue.HspaPlusDualCarrier;
            }

            if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            return null;
        }

        /// <summary>
        /// Gets the HS Scch channelization code.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>The list of code value as IReadOnlyList.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information == null)
            {
                // Absent information gives null here, not an empty list as GetCellParameterIdList
                // does, so callers must check for null.
                return null;
            }

            var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
            if (hsScchInfo == null)
            {
                return null;
            }

            // FDD is checked before TDD, so if both parts are present only the FDD codes are
            // returned.
            if (hsScchInfo.Optionalfdd != null)
            {
                return hsScchInfo.Optionalfdd._sequence_1.Select((IeHS_SCCH_Codes code) => code.HS_SCCH_Codes).ToList();
            }

            if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
            {
                // Only the first channelisation code of each TDD128 entry is taken, narrowed to a
                // byte.
                return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select((IeHS_SCCH_TDD128_r6 code) => (byte)code.firstChannelisationCode).ToList();
            }

            return null;
        }

        /// <summary>
        /// Gets the HS Sich channelization codes.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>The list of code value as IReadOnlyList.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information == null)
            {
                return null;
            }

            var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
            if (hsScchInfo == null)
            {
                return null;
            }

            if (hsScchInfo.Optionaltdd != null)
            {
                var tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                // An empty TDD128 sequence gives null. A non-empty one always gives a list, and
                // that list is empty when no entry has an HS-SICH configuration.
                if (tdd128 != null && tdd128._sequence_4.Any())
                {
                    List<byte> sichList = new List<byte>();
                    foreach (var hsTDD128 in tdd128._sequence_4)
                    {
                        // Entries without an HS-SICH configuration are skipped, so positions in
                        // the result do not line up with positions in the sequence. For example,
                        // three entries with only the second one configured give a one-element
                        // list.
                        if (hsTDD128.hs_sich_configuration != null)
                        {
                            sichList.Add((byte)hsTDD128.hs_sich_configuration.channelisationCode);
                        }
                    }

                    return sichList;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the HS SCCH Midamble mode.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>The list of code value as IReadOnlyList.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information == null)
            {
                return null;
            }

            var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
            if (hsScchInfo == null)
            {
                return null;
            }

            if (hsScchInfo.Optionaltdd != null)
            {
                var tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                if (tdd128 != null && tdd128._sequence_4.Any())
                {
                    // Unlike the HS-SICH codes, one midamble value is taken for every entry, so
                    // the result lines up entry for entry with the TDD128 sequence.
                    return tdd128._sequence_4.Select((IeHS_SCCH_TDD128_r6 item) => item._choice_2).ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the 64 QAM configured flag.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>True if configured, otherwise False.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static bool? Get64QamConfigured(this IeRRCConnectionSetup_r8_IEs ie)
        {
            var dlHsPdschInfo = ie.Optionaldl_HSPDSCH_Information;
            if (dlHsPdschInfo != null)
            {
                var fdd = dlHsPdschInfo.Optionalfdd;
                if (fdd != null)
                {
                    // The presence of the 64QAM element is the flag. The result is false when the
                    // FDD part exists without it, and null when the FDD part or the HS-PDSCH
                    // information is missing.
                    return fdd.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the MAC RENBEBEX enabled flag.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>True if enabled, otherwise False.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static bool? GetMacRenbebexEnabled(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // Starts as null so that finding no header type stays distinct from false. It remains
            // null when the complete part or the added or reconfigured list is absent.
            bool? result = null;
            if (ie.Optionalcomplete != null)
            {
                var dlAddReconTrans = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;
                if (dlAddReconTrans != null)
                {
                    // Every entry is visited, and each one that carries a MAC header type
                    // overwrites the result, so the last such entry decides. Entries without an
                    // HS-DSCH part or without a header type leave the earlier value unchanged.
                    foreach (var item in dlAddReconTrans._sequence_1)
                    {
                        if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                        {
                            // True only when the header type holds the mac_renbebex choice. Any other
                            // header type gives false, not null.
                            result = item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the number of HARQ Processes from Iehsdsch_MACD_FlowInformationList.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>The count as int nullable.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static int? GetNumberOfHarqProcesses(this IeRRCConnectionSetup_r8_IEs ie)
        {
            int? result = null;
            if (ie.Optionalcomplete != null)
            {
                var dlAddReconTrans = ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList;
                if (dlAddReconTrans != null)
                {
                    // As with the MAC RENBEBEX flag, the last entry with HARQ info wins, and the result
                    // stays null when no entry has one.
                    foreach (var item in dlAddReconTrans._sequence_1)
                    {
                        if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                        {
                            result = item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the Transport block size table octet align.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>True if it is octet align, otherwise False.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRRCConnectionSetup_r8_IEs ie)
        {
            var dlInfo = ie.Optionaldl_HSPDSCH_Information;
            if (dlInfo != null && dlInfo.Optionalfdd != null)
            {
                // The presence of the TB size table element means octet aligned. The result is
                // false when the FDD part lacks it, and null when the FDD part or the HS-PDSCH
                // information is missing.
                return dlInfo.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        /// <summary>
        /// Gets the Transport block size table octet align for secondary cell.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>True if it is octet align, otherwise False.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRRCConnectionSetup_r8_IEs ie)
        {
            var setupInfo = ie.Optionaldl_SecondaryCellInfoFDD;
            if (setupInfo != null && setupInfo.OptionalnewConfiguration != null)
            {
                // Same presence rule for the secondary cell's new configuration. The result is
                // null when either the secondary cell info or its new configuration is absent.
                return setupInfo.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        /// <summary>
        /// Gets the Edch Tti value.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>The tti value in milliseconds as byte nullable.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static byte? GetEdchTti(this IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.Optionalcomplete != null)
            {
                var ulAddReconTrans = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList;
                if (ulAddReconTrans != null)
                {
                    // Walking backwards finds the last entry with an E-DCH TTI and stops there.
                    // This gives the same last-entry-wins result as the forward loops above.
                    // Entries without an E-DCH part or without an FDD TTI are skipped.
                    for (int i = ulAddReconTrans._sequence_1.Count - 1; i >= 0; i--)
                    {
                        var item = ulAddReconTrans._sequence_1[i];
                        if (item.Optionale_dch != null)
                        {
                            var tti = item.Optionale_dch.Optionalfddtti;
                            if (tti != null)
                            {
                                // tti was checked against null just above, so reading Value here
                                // does not throw.
                                return EdchTtiHelper.ConvertEdchTtiToMilliseconds(item.Optionale_dch.Optionalfddtti.Value);
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the CellParameterId value.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>The byte nullable value.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static byte? GetCellParameterId(this IeRRCConnectionSetup_r8_IEs ie)
        {
            // Unlike GetCellParameterIdList, absence here gives null, and a single value is taken
            // from the per-radio-link list.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        /// <summary>
        /// Gets the MaxAllowedUL_TX_Power value.
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r8_IEs instance to act on.</param>
        /// <returns>The int nullable value.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = ExtensionMethodInfo.InstanceNotNullJustification)]
        internal static int? GetMaxAllowedUplinkTxPower(this IeRRCConnectionSetup_r8_IEs ie)
        {
            if (ie.OptionalmaxAllowedUL_TX_Power == null)
            {
                return null;
            }

            // The power value is converted to int as it stands, with no unit conversion.
            return (int)ie.OptionalmaxAllowedUL_TX_Power.MaxAllowedUL_TX_Power;
        }
        #endregion
    }
}
