/*
 * Extension methods read single values and lists out of a decoded transport channel
 * reconfiguration r9 element. Each one walks a chain of optional sub-elements and stops at the
 * first missing link, returning null, an empty list or Uarfcn.InvalidValue. The class holds no
 * fields, so the getters can be called in any order and each call reads the element afresh.
 * Several getters only locate a sub-element and hand it to a helper for U-RNTI, UARFCN, scrambling
 * code, spreading factor, BLER target or E-DCH TTI conversion. Where a list of transport channel
 * entries can supply a value more than once, the last matching entry decides.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal static class ExtendsRrcIeTransportChannelReconfigurationR9
    {
        /// <summary>
        /// Null when no new C-RNTI element is present, so absence stays distinct from any real
        /// identifier value, zero included; otherwise the value is cast to int.
        /// </summary>
        internal static int? GetCrnti( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return ie.Optionalnew_C_RNTI == null
                ? ( int? ) null
                : ( int ) ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Same pattern as the C-RNTI getter, applied to the optional new H-RNTI element.
        /// </summary>
        internal static int? GetHrnti( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return ie.Optionalnew_H_RNTI == null
                ? ( int? ) null
                : ( int ) ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Reads the secondary FDD cell's H-RNTI only when both the secondary cell info and its new
        /// configuration are present; either one missing gives null.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var optionaldl_SecondaryCellInfoFdd = ie.Optionaldl_SecondaryCellInfoFDD;
            if ( optionaldl_SecondaryCellInfoFdd != null )
            {
                var ongoingCell = optionaldl_SecondaryCellInfoFdd.OptionalnewConfiguration;
                if ( ongoingCell != null )
                {
                    return ( int ) ongoingCell.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }

        /// <summary>
        /// The U-RNTI result is unsigned, and its value comes from UrntiHelper, which receives the
        /// whole U-RNTI element.
        /// </summary>
        internal static uint? GetUrnti( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return ie.Optionalnew_U_RNTI == null
                ? ( uint? ) null
                : UrntiHelper.CalculateUrntiValue( ie.Optionalnew_U_RNTI );
        }

        /// <summary>
        /// Missing frequency info yields Uarfcn.InvalidValue rather than null, so callers must
        /// compare against that value; the conversion itself is left to the frequency info
        /// extensions.
        /// </summary>
        internal static NORRIRA.Business.Uarfcn GetDownlinkUarfcn( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return ie.OptionalfrequencyInfo == null
                ? NORRIRA.Business.Uarfcn.InvalidValue
                : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn( ie.OptionalfrequencyInfo );
        }

        /// <summary>
        /// Uplink counterpart with the same InvalidValue rule, reading the same frequency info
        /// element as the downlink getter.
        /// </summary>
        internal static NORRIRA.Business.Uarfcn GetUplinkUarfcn( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return ie.OptionalfrequencyInfo == null
                ? NORRIRA.Business.Uarfcn.InvalidValue
                : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn( ie.OptionalfrequencyInfo );
        }

        /// <summary>
        /// Returns a new empty list when the per-radio-link list is absent, so callers can iterate
        /// without a null check, unlike the HS-SCCH and HS-SICH getters below, which return null.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList( ie.Optionaldl_InformationPerRL_List );
        }

        /// <summary>
        /// Three-way result: null when the common info, its FDD branch or the compressed mode info
        /// is absent; otherwise true if at least one transmission gap pattern sequence carries an
        /// activation CFN. For example, three sequences with no activation CFN give false.
        /// </summary>
        internal static bool? GetCompressedModeActive( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            bool? isActive = null;
            var modeInfo = ie.Optionaldl_CommonInformation;
            if ( modeInfo != null )
            {
                var optionalfdd = modeInfo.Optionalfdd;
                if ( optionalfdd != null && optionalfdd.Optionaldpch_CompressedModeInfo != null )
                {
                    isActive = optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(
                        item => item.Optionalactivatetgcfn != null );
                }
            }

            return isActive;
        }

        /// <summary>
        /// Both optional elements are passed to the helper as they are, so nulls reach it when the
        /// per-radio-link list or the secondary cell info is absent.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, NORRIRA.Business.ScramblingCode>>
            GetHighSpeedScramblingCodes( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List,
                ie.Optionaldl_SecondaryCellInfoFDD );
        }

        /// <summary>
        /// Only the secondary FDD cell info feeds this list, and it is passed through even when
        /// null.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, NORRIRA.Business.Uarfcn>> GetHighSpeedAdditionalUarfcns(
            this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                ie.Optionaldl_SecondaryCellInfoFDD );
        }

        /// <summary>
        /// Same empty-list rule as the cell parameter list, here drawing scrambling codes from the
        /// per-radio-link list.
        /// </summary>
        internal static IReadOnlyList<NORRIRA.Business.ScramblingCode> GetNewScramblingCodeSet(
            this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<NORRIRA.Business.ScramblingCode>()
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// The uplink spreading factor is read only under the FDD branch and its present element;
        /// SpreadingFactorHelper translates the raw indicator.
        /// </summary>
        internal static short? GetSpreadingFactorUplink( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var optionalul_Dpch_Tagfdd = ie.Optionalul_DPCH_Info;
            if ( optionalul_Dpch_Tagfdd != null )
            {
                var optionalfdd = optionalul_Dpch_Tagfdd.Optionalfdd;
                if ( optionalfdd != null && optionalfdd.Optionalpresent != null )
                {
                    return SpreadingFactorHelper.MapSfIndicator( optionalfdd.Optionalpresent.spreadingFactor );
                }
            }

            return null;
        }

        /// <summary>
        /// Walks four optional levels down to the FDD DPCH common info. The spreading factor sits
        /// in the _choice_2 member of spreadingFactorAndPilot and is cast to SpreadingFactor, so
        /// the same mapper as the uplink getter applies.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var optionaldl_commonTagfdd = ie.Optionaldl_CommonInformation;
            if ( optionaldl_commonTagfdd != null )
            {
                var optionaldl_Dpch_InfoCommon = optionaldl_commonTagfdd.Optionaldl_dpchInfoCommon;
                if ( optionaldl_Dpch_InfoCommon != null )
                {
                    var dpchCommon = optionaldl_Dpch_InfoCommon.Optionaldl_DPCH_InfoCommon;
                    if ( dpchCommon != null && dpchCommon.Optionalfdd != null )
                    {
                        return SpreadingFactorHelper.MapSfIndicator( ( SpreadingFactor ) dpchCommon.Optionalfdd.spreadingFactorAndPilot._choice_2 );
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The uplink DPCH info is passed as it is, null included, and the helper produces the
        /// nullable result.
        /// </summary>
        internal static int? GetScramblingCode( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode( ie.Optionalul_DPCH_Info );
        }

        /// <summary>
        /// Unlike the other delegating getters, this one passes the entire information element
        /// rather than a sub-element to the helper that populates the map.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte>
            GetBlerTargetMap( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap( ie );
        }

        /// <summary>
        /// Null unless both the HS-PDSCH info and the FDD branch of its measurement feedback info
        /// are present; the feedback cycle is cast straight to int? with no further mapping.
        /// </summary>
        internal static int? GetCqiFeedbackCycle( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var optionaldl_HspdschTagfdd = ie.Optionaldl_HSPDSCH_Information;
            if ( optionaldl_HspdschTagfdd != null )
            {
                var optionalmeasurementFeedbackInfo = optionaldl_HspdschTagfdd.Optionalmeasurement_feedback_Info;
                if ( optionalmeasurementFeedbackInfo != null && optionalmeasurementFeedbackInfo.Optionalfdd != null )
                {
                    return ( int? ) optionalmeasurementFeedbackInfo.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        /// <summary>
        /// Same presence rules as the CQI feedback cycle; the repetition factor byte is read out of
        /// its wrapper element.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var optionaldl_HspdschTagfdd = ie.Optionaldl_HSPDSCH_Information;
            if ( optionaldl_HspdschTagfdd != null )
            {
                var optionalmeasurementFeedbackInfo = optionaldl_HspdschTagfdd.Optionalmeasurement_feedback_Info;
                if ( optionalmeasurementFeedbackInfo != null && optionalmeasurementFeedbackInfo.Optionalfdd != null )
                {
                    return optionalmeasurementFeedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        /// <summary>
        /// Checks run in a fixed priority order and the first match wins: secondary FDD cell info,
        /// then MIMO parameters, then E-DCH info, then HS-PDSCH info. For example, a message with
        /// both MIMO and E-DCH info reports MIMO, and with none of the four the result is null.
        /// Reordering the checks changes the reported type.
        /// </summary>
        internal static NORRIRA.Business.HspaSessionTypeValue? GetHsSessionType( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            if ( ie.Optionaldl_SecondaryCellInfoFDD != null )
            {
                return NORRIRA.Business.HspaSessionTypeValue.HspaPlusDualCarrier;
            }

            if ( ie.OptionalmimoParameters != null )
            {
                return NORRIRA.Business.HspaSessionTypeValue.HspaPlusMimo;
            }

            if ( ie.Optionalul_EDCH_Information != null )
            {
                return NORRIRA.Business.HspaSessionTypeValue.Hspa;
            }

            return ie.Optionaldl_HSPDSCH_Information != null
                ? NORRIRA.Business.HspaSessionTypeValue.Hsdpa
                : ( NORRIRA.Business.HspaSessionTypeValue? ) null;
        }

        /// <summary>
        /// Returns HS-SCCH codes in message order. The FDD branch is checked first, so when it is
        /// present the TDD branch is never read.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var dlInfo = ie.Optionaldl_HSPDSCH_Information;
            if ( dlInfo != null )
            {
                var scch = dlInfo.Optionalhs_scch_Info;
                if ( scch != null )
                {
                    if ( scch.Optionalfdd != null )
                    {
                        return scch.Optionalfdd._sequence_1.Select( code => code.HS_SCCH_Codes ).ToList();
                    }

                    var optionaltdd = scch.Optionaltdd;
                    if ( optionaltdd != null && optionaltdd.Optionaltdd128 != null )
                    {
                        // For TDD 1.28 the first channelisation code of each entry is used,
                        // narrowed to byte.
                        return optionaltdd.Optionaltdd128._sequence_4.Select( code => ( byte )code.firstChannelisationCode )
                            .ToList();
                    }
                }
            }

            // Null, not an empty list, when neither code source is present.
            return null;
        }

        /// <summary>
        /// Null when the TDD 1.28 HS-SCCH list is missing or empty; otherwise it returns a list,
        /// which can still be empty if no entry has an HS-SICH configuration.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(
            this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var dlInfo = ie.Optionaldl_HSPDSCH_Information;
            if ( dlInfo != null )
            {
                var scch = dlInfo.Optionalhs_scch_Info;
                if ( scch != null )
                {
                    var optionalTdd = scch.Optionaltdd;
                    if ( optionalTdd != null )
                    {
                        var optionaltdd128 = optionalTdd.Optionaltdd128;
                        if ( optionaltdd128 != null
                            && optionaltdd128._sequence_4.Any() )
                        {
                            // HS-SICH channelization code available only in TDD 1.28
                            var hsSichChannelizationCodes = new List<byte>();
                            foreach ( var code in optionaltdd128._sequence_4 )
                            {
                                if ( code.hs_sich_configuration != null )
                                {
                                    // Entries without an HS-SICH configuration are skipped, so the
                                    // result can be shorter than the entry list, and its positions
                                    // need not line up with the HS-SCCH codes.
                                    hsSichChannelizationCodes.Add( ( byte )code.hs_sich_configuration.channelisationCode );
                                }
                            }

                            return hsSichChannelizationCodes;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same TDD 1.28 entry list and presence checks as the HS-SICH getter and returns
        /// each entry's _choice_2 value in order; null when the list is missing or empty.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeTransportChannelReconfiguration_r9_IEs ie)
        {
            var dlInfo = ie.Optionaldl_HSPDSCH_Information;
            if (dlInfo != null)
            {
                var scch = dlInfo.Optionalhs_scch_Info;
                if (scch != null)
                {
                    var optionalTdd = scch.Optionaltdd;
                    if (optionalTdd != null)
                    {
                        var optionaltdd128 = optionalTdd.Optionaltdd128;
                        if (optionaltdd128 != null
                            && optionaltdd128._sequence_4.Any())
                        {
                            return
                                optionaltdd128._sequence_4.ToList()
                                    .Select(item => item._choice_2)
                                    .ToList();
                        }
                    }
                }
            }

            return null;
        }

      

        /// <summary>
        /// Null when the HS-PDSCH info or its FDD branch is absent; otherwise true exactly when the
        /// 64QAM configured element is present.
        /// </summary>
        internal static bool? Get64QamConfigured( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var optionaldl_Hspdsch_Tagfdd = ie.Optionaldl_HSPDSCH_Information;
            return optionaldl_Hspdsch_Tagfdd == null
                   || optionaldl_Hspdsch_Tagfdd.Optionalfdd == null
                ? ( bool? ) null
                : optionaldl_Hspdsch_Tagfdd.Optionalfdd.Optionaldl_64QAM_Configured != null;
        }

        /// <summary>
        /// Null when no HS-DSCH entry has a MAC header type. Otherwise the last such entry decides:
        /// true if it contains the mac_renbebex element, false if not, so entries giving true and
        /// then false yield false.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            bool? renbebexEnabled = null;
            var optionlDlAddReconfTransChInfoList = ie.Optionaldl_AddReconfTransChInfoList;
            if ( optionlDlAddReconfTransChInfoList != null )
            {
                foreach ( var item in optionlDlAddReconfTransChInfoList._sequence_1 )
                {
                    if ( item.Optionalhsdsch != null )
                    {
                        var optionaldl_MacHeaderType = item.Optionalhsdsch.Optionaldl_MAC_HeaderType;
                        if ( optionaldl_MacHeaderType != null )
                        {
                            renbebexEnabled = optionaldl_MacHeaderType.Optionalmac_renbebex != null;
                        }
                    }
                }
            }

            return renbebexEnabled;
        }

        /// <summary>
        /// As with the MAC-renbebex flag, the last HS-DSCH entry with HARQ info decides the result, and
        /// earlier entries are overwritten. Returns null when no entry has HARQ info.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            int? numberOfHarqProcesses = null;

            var dlAddReconfTransChInfoList = ie.Optionaldl_AddReconfTransChInfoList;
            if ( dlAddReconfTransChInfoList != null )
            {
                // DlAddReconfTransChInfoList
                foreach ( var item in dlAddReconfTransChInfoList._sequence_1 )
                {
                    if ( item.Optionalhsdsch != null )
                    {
                        var optionaldl_HsdschInformation = item.Optionalhsdsch;
                        if ( optionaldl_HsdschInformation.OptionalharqInfo != null )
                        {
                            // This method only locates the HARQ info; the count itself is computed
                            // by the HARQ info extensions.
                            numberOfHarqProcesses =
                                ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses( optionaldl_HsdschInformation.OptionalharqInfo );
                        }
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// Null when the HS-PDSCH info or its FDD branch is absent; otherwise true when the HS-DSCH
        /// TB size table element is present and false when it is not.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var optionalDlHspdschTagfdd = ie.Optionaldl_HSPDSCH_Information;
            return optionalDlHspdschTagfdd == null
                   || optionalDlHspdschTagfdd.Optionalfdd == null
                ? ( bool? ) null
                : optionalDlHspdschTagfdd.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
        }

        /// <summary>
        /// Secondary-cell counterpart, reading the same table element from the new configuration of
        /// the secondary FDD cell info.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var optionalDualCellInfo = ie.Optionaldl_SecondaryCellInfoFDD;
            return optionalDualCellInfo == null
                   || optionalDualCellInfo.OptionalnewConfiguration == null
                ? ( bool? ) null
                : optionalDualCellInfo.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null;
        }

        /// <summary>
        /// Scans the uplink list backwards and returns at the first E-DCH entry with an FDD TTI.
        /// This gives the same last-entry-wins result as the forward loops above while stopping
        /// early; EdchTtiHelper converts the TTI to milliseconds.
        /// </summary>
        internal static byte? GetEdchTti( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            var optionalUl_AddReconfTransChInfoList_r8 = ie.Optionalul_AddReconfTransChInfoList;
            if ( optionalUl_AddReconfTransChInfoList_r8 != null )
            {
                // Ul_AddReconfTransChInfoList
                for ( int i = optionalUl_AddReconfTransChInfoList_r8._sequence_1.Count - 1; i >= 0; i-- )
                {
                    var item = optionalUl_AddReconfTransChInfoList_r8._sequence_1[i];
                    if ( item.Optionale_dch != null )
                    {
                        var optionalEddch = item.Optionale_dch;
                        if ( optionalEddch.Optionalfddtti != null )
                        {
                            return EdchTtiHelper.ConvertEdchTtiToMilliseconds( optionalEddch.Optionalfddtti.Value );
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Single-value counterpart of the cell parameter list getter, but it returns null rather
        /// than an empty result when the per-radio-link list is absent.
        /// </summary>
        internal static byte? GetCellParameterId( this IeTransportChannelReconfiguration_r9_IEs ie )
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? ( byte? ) null
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId( ie.Optionaldl_InformationPerRL_List );
        }

        /// <summary>
        /// One channel type per added or reconfigured downlink entry, in list order, each taken
        /// from that entry's own extension; an absent list gives an empty list.
        /// </summary>
        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(this IeTransportChannelReconfiguration_r9_IEs ie)
        {

            var result = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                result.AddRange(ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(item => item.GetDownlinkTransportChannelTypes()));
            }

            return result;
        }
       
    }
}
