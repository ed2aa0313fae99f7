/*
 * Extension methods that pull single radio settings out of a decoded release-11 cell update
 * confirm IE. Each method walks a chain of optional sub-elements and stops at the first absent
 * link, returning null, an empty list or Uarfcn.InvalidValue instead of throwing. The methods
 * share no state and can be called in any order. Several hand the IE, or one of its branches, to
 * helper classes or other extension methods that do the actual mapping. For the added or
 * reconfigured transport channel lists, the last entry that holds the wanted field decides the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeCellUpdateConfirmR11
    {
        internal static int? GetCrnti( this IeCellUpdateConfirm_r11_IEs ie )
        {
            // Null when no new C-RNTI is carried; otherwise the value from the IE, returned
            // unchanged.
            return ie.Optionalnew_C_RNTI == null ? default(int?)
                                                 :
                   ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionalnew_H_RNTI == null ? default( int? )
                                                 : 
                   ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Reads the H-RNTI of the secondary downlink cell. It is null unless both the secondary
        /// cell info and its newConfiguration branch are present, so a secondary cell sent without
        /// newConfiguration yields null.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier( this IeCellUpdateConfirm_r11_IEs ie )
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                IeDL_SecondaryCellInfoFDD_r11.TagnewConfiguration configuration = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;

                if (configuration != null)
                {
                    return configuration.new_H_RNTI.H_RNTI;
                }
            }

            return default( int? );
        }
        
        /// <summary>
        /// The U-RNTI is not stored as one number: UrntiHelper computes it from the IE. The result
        /// is null when none is sent.
        /// </summary>
        internal static uint? GetUrnti( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionalnew_U_RNTI == null ? default( uint? )
                                                 :
                   UrntiHelper.CalculateUrntiValue( ie.Optionalnew_U_RNTI );
        }

        /// <summary>
        /// An absent frequencyInfo gives the Uarfcn.InvalidValue sentinel rather than null, so
        /// callers must compare against that value. GetUplinkUarfcn below follows the same rule.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue
                                                    : 
                   ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue
                                                    :
                   ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Returns a fresh empty list when the per-radio-link list is absent, so callers can
        /// enumerate without a null check. GetNewScramblingCodeSet does the same.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>()
                                                               : 
                   ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Null when compressed mode info is missing at any of its three levels. Otherwise it is
        /// true if at least one TGP sequence entry carries an activation CFN, and false if none
        /// does, including an empty list, since Any is false on an empty sequence.
        /// </summary>
        internal static bool? GetCompressedModeActive( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null ?
                   ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any( item => item.Optionalactivatetgcfn != null ) :
                   default( bool? );
        }

        /// <summary>
        /// The helper receives both the per-radio-link list and the secondary cell info, either of
        /// which may be null. Each scrambling code comes back paired with a ConfigurationType.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList( ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD );
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList( ie.Optionaldl_SecondaryCellInfoFDD );
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() 
                                                               : 
                   ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// The uplink spreading factor exists only in the fdd present branch of ul_DPCH_Info.
        /// MapSfIndicator turns the coded indicator into the short result, and any missing level
        /// gives null.
        /// </summary>
        internal static short? GetSpreadingFactorUplink( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.Optionalfdd != null && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null ?
                   ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor.MapSfIndicator() :
                   default( short? );
        }

        /// <summary>
        /// Downlink DPCH common info is reached through dl_dpchInfoCommon, and all four levels must
        /// be present. The second choice member of spreadingFactorAndPilot is cast to
        /// SpreadingFactor so the same MapSfIndicator mapping as the uplink applies.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null &&
                   ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ?
                   ( (SpreadingFactor) ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2 ).MapSfIndicator() :
                   default( short? );
        }

        /// <summary>
        /// Passes ul_DPCH_Info itself, possibly null, to the helper, which decides what an absent
        /// value yields.
        /// </summary>
        internal static int? GetScramblingCode( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode( ie.Optionalul_DPCH_Info );
        }

        /// <summary>
        /// The whole IE goes to BlerTargetMapHelper, which builds the byte-to-sbyte map; no null
        /// checks happen here.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap( ie );
        }

        /// <summary>
        /// The feedback cycle enum is cast straight to int, so the result is the enum's underlying
        /// value. It is null when HS-PDSCH info, its measurement feedback info or the fdd branch is
        /// missing.
        /// </summary>
        internal static int? GetCqiFeedbackCycle( this IeCellUpdateConfirm_r11_IEs ie )
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeMeasurement_Feedback_Info_r11 feedback = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;

                if (feedback != null && feedback.Optionalfdd != null)
                {
                    return (int)feedback.Optionalfdd.feedback_cycle;
                }
            }

            return default( int? );
        }

        /// <summary>
        /// Follows the same path as the feedback cycle and returns the repetition factor as its
        /// byte value.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor( this IeCellUpdateConfirm_r11_IEs ie )
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeMeasurement_Feedback_Info_r11 feedback = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;

                if (feedback != null && feedback.Optionalfdd != null)
                {
                    return feedback.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return default( byte? );
        }

        /// <summary>
        /// Checks run from the richest configuration down, and the first present element wins, so
        /// their order decides the result. For example, a message carrying both secondary cell info
        /// and MIMO parameters is classed as HspaPlusDualCarrier. One with E-DCH and HS-PDSCH info
        /// but none of the earlier elements is Hspa. The result is null only when none of the five
        /// elements is present.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType( this IeCellUpdateConfirm_r11_IEs ie )
        {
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

            return ie.Optionaldl_HSPDSCH_Information != null ? HspaSessionTypeValue.Hsdpa : default( HspaSessionTypeValue? );
        }

        /// <summary>
        /// The fdd branch is tried first, so when it is present the tdd branch is never read. For
        /// tdd128, the first channelisation code of each entry is cast to byte. The method returns
        /// null, not an empty list, when no branch applies.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes( this IeCellUpdateConfirm_r11_IEs ie )
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r9 scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (scchInfo != null)
                {
                    if (scchInfo.Optionalfdd != null)
                    {
                        return scchInfo.Optionalfdd._sequence_1.Select( code => code.HS_SCCH_Codes ).ToList();
                    }

                    if (scchInfo.Optionaltdd != null && scchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        return scchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select( code => (byte) code.firstChannelisationCode ).ToList();
                    }
                }
            }

            return null;
        }
                
        /// <summary>
        /// Only the tdd128 branch holds HS-SICH data. Entries without hs_sich_configuration are
        /// skipped, so the list can be shorter than the HS-SCCH list or even empty. An empty
        /// HS-SCCH sequence returns null instead.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes( this IeCellUpdateConfirm_r11_IEs ie )
        {
            if (ie.Optionaldl_HSPDSCH_Information != null )
            {
                IeHS_SCCH_Info_r9 scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (scchInfo != null && scchInfo.Optionaltdd != null)
                {
                    IeHS_SCCH_Info_r9.Tagtdd.Tagtdd128 scch128Info = scchInfo.Optionaltdd.Optionaltdd128;

                    if (scch128Info != null )
                    {
                        if (scch128Info._sequence_4.Any())
                        {
                            List<byte> channelisationCodes = new List<byte>();

                            foreach (IeHS_SCCH_TDD128_r6 code in scch128Info._sequence_4)
                            {
                                if (code.hs_sich_configuration != null)
                                {
                                    channelisationCodes.Add( (byte) code.hs_sich_configuration.channelisationCode );
                                }
                            }

                            return channelisationCodes;
                        }
                    }
                }
            }

            return null;
        }
        
        /// <summary>
        /// Yields one value per tdd128 HS-SCCH entry, taken from its second choice member. An empty
        /// sequence or any missing level returns null.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode( this IeCellUpdateConfirm_r11_IEs ie )
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r9 scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;

                if (scchInfo != null && scchInfo.Optionaltdd != null)
                {
                    IeHS_SCCH_Info_r9.Tagtdd.Tagtdd128 scch128Info = scchInfo.Optionaltdd.Optionaltdd128;

                    if (scch128Info != null)
                    {
                        if (scch128Info._sequence_4.Any())
                        {
                            return scch128Info._sequence_4.Select( item => item._choice_2 ).ToList();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// True when the dl_64QAM_Configured element is present and false when the fdd branch lacks
        /// it. Null when HS-PDSCH info or its fdd branch is absent.
        /// </summary>
        internal static bool? Get64QamConfigured( this IeCellUpdateConfirm_r11_IEs ie )
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeDL_HSPDSCH_Information_r11.Tagfdd fdd = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;

                return fdd != null ? ( fdd.Optionaldl_64QAM_Configured != null ) : default( bool? );
            }

            return default( bool? );
        }

        /// <summary>
        /// Every entry with a MAC header type overwrites the result, so the last such entry
        /// decides, and entries without one leave the earlier value. For example, entries [header
        /// with mac_renbebex, no hsdsch, header without mac_renbebex] give false. A list with no
        /// header types gives null.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled( this IeCellUpdateConfirm_r11_IEs ie )
        {
            bool? isMacHsEnabled = default( bool? );

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (IeDL_AddReconfTransChInformation_r11 infoNewEntry in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (infoNewEntry.Optionalhsdsch != null && infoNewEntry.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        isMacHsEnabled = infoNewEntry.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return isMacHsEnabled;
        }

        /// <summary>
        /// As with the MAC-renbebex flag, the last entry with HARQ info wins and overwrites earlier
        /// values.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses( this IeCellUpdateConfirm_r11_IEs ie )
        {
            int? numberOfHarqProcesses = default( int? );

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (IeDL_AddReconfTransChInformation_r11 infoNewEntry in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (infoNewEntry.Optionalhsdsch != null && infoNewEntry.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        numberOfHarqProcesses = infoNewEntry.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// The result reflects only whether hs_DSCH_TBSizeTable is present; its value is never
        /// read. It is null when HS-PDSCH info or its fdd branch is missing.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null ?
                   ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null :
                   default(bool?);
        }

        /// <summary>
        /// Applies the same presence test to the secondary cell, read from its newConfiguration
        /// branch. Null when either level is missing.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null ?
                   ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null :
                   default(bool?);
        }

        /// <summary>
        /// Scans from the last entry back to the first and returns on the first hit, so the last
        /// entry carrying an FDD TTI wins. This matches the downlink transport channel accessors
        /// above. Entries with e_dch but no fddtti are passed over.
        /// </summary>
        internal static byte? GetEdchTti( this IeCellUpdateConfirm_r11_IEs ie )
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                for (int i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i-- )
                {
                    IeUL_AddReconfTransChInformation_r8 ulAddReconf = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];

                    if (ulAddReconf.Optionale_dch != null)
                    {
                        E_DCH_TTI? eDchTti = ulAddReconf.Optionale_dch.Optionalfddtti;

                        if (eDchTti.HasValue)
                        {
                            // The enum is converted to milliseconds by
                            // ConvertEdchTtiToMilliseconds rather than being cast as the CQI
                            // feedback cycle is.
                            return ulAddReconf.Optionale_dch.Optionalfddtti.Value.ConvertEdchTtiToMilliseconds();
                        }
                    }
                }
            }

            return default( byte? );
        }

        /// <summary>
        /// Null when the per-radio-link list is absent; otherwise the list's own extension picks
        /// the single id.
        /// </summary>
        internal static byte? GetCellParameterId( this IeCellUpdateConfirm_r11_IEs ie )
        {
            return ie.Optionaldl_InformationPerRL_List == null ? default( byte? )
                                                               : 
                   ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
