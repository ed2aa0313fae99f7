/*
 * Extension methods that turn the optional fields of a decoded IeRadioBearerSetup_r11_IEs into
 * plain nullable values, lists or Uarfcn results. Most getters walk a chain of optional groups and
 * return null, an empty list or Uarfcn.InvalidValue as soon as a group on the path is absent. Some
 * hand the work to helper classes such as UrntiHelper, SpreadingFactorHelper and
 * HighSpeedScramblingCodeHelper, or to extension methods on the nested IEs. The methods share no
 * state, so they can be called in any order and any number of times on the same IE.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Linq;
    using NORRIRA.Business;

    internal static class ExtendsRrcIeRadioBearerSetupR11
    {
        /// <summary>
        /// Null when the new C-RNTI group is absent. The (int?) cast on the null branch gives both
        /// branches of the conditional a common nullable type.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerSetup_r11_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null
                ? (int?)null
                : ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerSetup_r11_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null
                ? (int?)null
                : ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Only the new configuration of the FDD secondary cell is read for the H-RNTI. If either
        /// the secondary cell info or its new configuration is missing, the result is null.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerSetup_r11_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                if (ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
                {
                    return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }

        /// <summary>
        /// The U-RNTI is not a single field: UrntiHelper computes it from the whole new U-RNTI
        /// group. An absent group gives null.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerSetup_r11_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null
                ? (uint?)null
                : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Absent frequency info is reported as Uarfcn.InvalidValue rather than null. Callers must
        /// compare against that value.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerSetup_r11_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerSetup_r11_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Returns an empty list, not null, when no per-radio-link downlink info was sent, so
        /// callers can iterate the result without a null check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerSetup_r11_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Null means no compressed mode info was present at all. True when at least one
        /// transmission gap pattern sequence carries an activation CFN. False when none does, which
        /// includes an empty sequence list, because Any returns false for it.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerSetup_r11_IEs ie)
        {
			if ((ie.Optionaldl_CommonInformation != null) &&
			    (ie.Optionaldl_CommonInformation.Optionalfdd != null) &&
				(ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null))
            {
				return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
			}

			return null;
		}

	    /// <summary>
	    /// Both arguments may be null; no check is made before the helper is called.
	    /// </summary>
	    internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerSetup_r11_IEs ie)
	    {
		    return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
	    }

	    /// <summary>
	    /// Always returns a fresh list. It is empty when no FDD secondary cell info exists, because
	    /// the pairs come only from the secondary cell.
	    /// </summary>
	    internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRadioBearerSetup_r11_IEs ie)
		{
            var uarfcns = new List<Tuple<ConfigurationType, Uarfcn>>();

		    var secondaryCells = ie.Optionaldl_SecondaryCellInfoFDD;
            if (secondaryCells != null)
			{
				uarfcns.AddRange(secondaryCells.GetHighSpeedAdditionalUarfcns());
			}

			return uarfcns;
		}

		/// <summary>
		/// Gives an empty list when the per-radio-link list is absent, in the same way as
		/// GetCellParameterIdList.
		/// </summary>
		internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerSetup_r11_IEs ie)
		{
			return ie.Optionaldl_InformationPerRL_List == null 
				? new List<ScramblingCode>()
				: ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
		}

		/// <summary>
		/// Needs ul_DPCH_Info, its FDD branch and the present group. The raw spreading factor field
		/// is mapped to a number by SpreadingFactorHelper. The result is null if any of these
		/// levels is missing.
		/// </summary>
		internal static short? GetSpreadingFactorUplink(this IeRadioBearerSetup_r11_IEs ie)
		{
		    if (ie.Optionalul_DPCH_Info != null)
		    {
		        if (ie.Optionalul_DPCH_Info.Optionalfdd != null)
		        {
		            if (ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null)
		            {
		                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
		            }
		        }
		    }
            
			return null;
		}

		/// <summary>
		/// The downlink spreading factor lies four optional levels deep, inside the common downlink
		/// DPCH info. The second choice of spreadingFactorAndPilot is cast to SpreadingFactor
		/// before it is mapped.
		/// </summary>
		internal static short? GetSpreadingFactorDownlink(this IeRadioBearerSetup_r11_IEs ie)
		{
		    if (ie.Optionaldl_CommonInformation != null)
		    {
		        if (ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
		        {
		            if (ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null)
		            {
		                if (ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd !=
		                    null)
		                {
		                    return SpreadingFactorHelper
		                        .MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation
		                            .Optionaldl_dpchInfoCommon
		                            .Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
		                }
		            }
		        }
		    }

		    return null;
		}

		/// <summary>
		/// Passes the uplink DPCH info to the helper even when it is null.
		/// </summary>
		internal static int? GetScramblingCode(this IeRadioBearerSetup_r11_IEs ie)
		{
			return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
		}

		/// <summary>
		/// The helper receives the whole IE and builds the map from it.
		/// </summary>
		internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerSetup_r11_IEs ie)
		{
			return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
		}

		/// <summary>
		/// Returns the FDD feedback_cycle field cast to int. The result is null if the HS-PDSCH
		/// info, its measurement feedback info or the FDD branch is missing.
		/// </summary>
		internal static int? GetCqiFeedbackCycle(this IeRadioBearerSetup_r11_IEs ie)
		{
		    if (ie.Optionaldl_HSPDSCH_Information != null)
		    {
		        if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null)
		        {
		            if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
		            {
		                return (int) ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd
		                    .feedback_cycle;
		            }
		        }
		    }

		    return null;
		}

		/// <summary>
		/// Follows the same three-level path as GetCqiFeedbackCycle and returns the wrapped
		/// repetition factor value.
		/// </summary>
		internal static byte? GetCqiRepetitionFactor(this IeRadioBearerSetup_r11_IEs ie)
		{
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
                    {
                        return ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd
                            .cqi_RepetitionFactor.CQI_RepetitionFactor;
                    }
                }
            }

            return null;
		}
		
		/// <summary>
		/// The checks run in a fixed order and the first group found decides, so the order matters.
		/// For example, an IE with both secondary cell info and MIMO parameters yields
		/// HspaPlusDualCarrier. The result is null when none of the five groups is present.
		/// </summary>
		internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerSetup_r11_IEs ie)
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

			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				return HspaSessionTypeValue.Hsdpa;
			}

			return null;
        }

        /// <summary>
        /// When the FDD branch is present, its HS-SCCH codes are returned and the TDD branch is not
        /// looked at. For TDD, only the tdd128 branch is read, taking each entry's first
        /// channelisation code cast to byte. In every other case the result is null, not an empty
        /// list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerSetup_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd != null)
                    {
                        return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd._sequence_1.Select(
                            code => code.HS_SCCH_Codes).ToList();
                    }
                    else if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
                    {
                        if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null)
                        {
                            return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Reads only the tdd128 entries. Entries without hs_sich_configuration are skipped, so the
        /// list can be shorter than the sequence, or even empty. The result is null when the
        /// sequence is empty or any level is missing.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerSetup_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
                    {
                        if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null)
                        {
                            if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Any())
                            {
                                var sichList = new List<byte>();

                                foreach (var item in
                                    ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128
                                        ._sequence_4)
                                {
                                    if (item.hs_sich_configuration != null)
                                    {
                                        sichList.Add((byte)item.hs_sich_configuration.channelisationCode);
                                    }
                                }

                                return sichList;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gives one value per tdd128 HS-SCCH entry, taken from that entry's second choice field.
        /// The result is null rather than empty when the sequence has no entries.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerSetup_r11_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
                {
                    if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null)
                    {
                        if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null)
                        {
                            if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128
                                ._sequence_4.Any())
                            {
                                return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128
                                    ._sequence_4.Select(item => item._choice_2).ToList();
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// True when the 64QAM-configured marker is present in the FDD HS-PDSCH info and false when
        /// it is absent. Null when the HS-PDSCH info or its FDD branch is missing.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerSetup_r11_IEs ie)
		{
		    if (ie.Optionaldl_HSPDSCH_Information != null)
		    {
		        if (ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
		        {
		            return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null;
		        }
		    }

		    return null;
		}

		/// <summary>
		/// Each HS-DSCH entry that has a MAC header type overwrites the result, so the last such
		/// entry in the list decides. For example, entries [with mac_renbebex, without] give false.
		/// Null when no entry has a header type.
		/// </summary>
		internal static bool? GetMacRenbebexEnabled(this IeRadioBearerSetup_r11_IEs ie)
		{
		    bool? enabled = null;

			if (ie.Optionaldl_AddReconfTransChInfoList != null)
			{
				foreach (var transportChannelInfo in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
				{
					if (transportChannelInfo.Optionalhsdsch != null)
					{
						if (transportChannelInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
						{
							enabled = transportChannelInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
						}
					}
				}
			}

			return enabled;
		}

		/// <summary>
		/// The last HS-DSCH entry with HARQ info decides the result, and its count comes from that
		/// HARQ info's own extension method. Null when no entry carries HARQ info.
		/// </summary>
		internal static int? GetNumberOfHarqProcesses(this IeRadioBearerSetup_r11_IEs ie)
		{
			int? harqProcesses = null;
			bool haveNumberOfHarqProcesses = false;

			if (ie.Optionaldl_AddReconfTransChInfoList != null)
			{
				foreach (var transportChannelInfo in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
				{
					var harqInfo = transportChannelInfo.Optionalhsdsch;

					if (harqInfo != null)
					{
						var harqInformation = harqInfo.OptionalharqInfo;

						if (harqInformation != null)
						{
							harqProcesses = harqInformation.GetNumberOfHarqProcesses();
							haveNumberOfHarqProcesses = true;
						}
					}
				}
			}

			return haveNumberOfHarqProcesses
				? harqProcesses
				: (int?) null;
		}

		/// <summary>
		/// True when the FDD HS-PDSCH info carries the TB size table field and false when it does
		/// not. Null when the HS-PDSCH info or its FDD branch is absent.
		/// </summary>
		internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerSetup_r11_IEs ie)
		{
		    if (ie.Optionaldl_HSPDSCH_Information != null)
		    {
		        if (ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
		        {
		            return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
		        }
		    }

		    return null;
		}

		/// <summary>
		/// Applies the same presence test as the method above, but to the new configuration of the
		/// FDD secondary cell.
		/// </summary>
		internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerSetup_r11_IEs ie)
		{
		    if (ie.Optionaldl_SecondaryCellInfoFDD != null)
		    {
		        if (ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
		        {
		            return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null;
		        }
		    }

		    return null;
		}

		/// <summary>
		/// Walks the uplink transport channel list from the end and returns at the first E-DCH
		/// entry with an FDD TTI. The last such entry in the list therefore wins, and its TTI is
		/// converted to milliseconds. Null if no entry matches.
		/// </summary>
		internal static byte? GetEdchTti(this IeRadioBearerSetup_r11_IEs ie)
		{
			if (ie.Optionalul_AddReconfTransChInfoList != null)
			{
				for (var i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
				{
					var transportChannelInfo = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];

					if (transportChannelInfo.Optionale_dch != null)
					{
						if (transportChannelInfo.Optionale_dch.Optionalfddtti != null)
						{
							return transportChannelInfo.Optionale_dch.Optionalfddtti.Value.ConvertEdchTtiToMilliseconds();
						}
					}
				}
			}

			return null;
		}

        /// <summary>
        /// Null when the per-radio-link list is absent. Otherwise the list's own GetCellParameterId
        /// extension picks the value.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerSetup_r11_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null 
                ? null 
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
