// *****************************************************************************
// File name:   ExtendsRrcIeRrcConnectionSetupR9.cs
//
// Description: Provides extension methods on ASN.1 types defined in 
//              RRC_Connection_Setup_r9_IEs-List.cs
// *****************************************************************************

using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{

	/// <summary>
	/// Provides a set of extension methods for <see cref="IeRRCConnectionSetup_r9_IEs"/>.
	/// </summary>
	internal static class ExtendsRrcIeRrcConnectionSetupR9
	{
		/// <summary>
		/// Retrieves the C-Rnti value from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The C-Rnti value from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static int? GetCrnti(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionalnew_c_RNTI == null)
			{
				return null;
			}

			return ie.Optionalnew_c_RNTI.C_RNTI;
		}

		/// <summary>
		/// Retrieves the H-Rnti value from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The H-Rnti value from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static int? GetHrnti(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionalnew_H_RNTI == null)
			{
				return null;
			}

			return ie.Optionalnew_H_RNTI.H_RNTI;
		}

		/// <summary>
		/// Retrieves the H-Rnti value on secondary carrier from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The H-Rnti value on secondary carrier from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static int? GetHrntiSecondaryCarrier(this IeRRCConnectionSetup_r9_IEs ie)
		{
			// A secondary cell without a new configuration gives null, the same as no secondary
			// cell.
			var info = ie.Optionaldl_SecondaryCellInfoFDD?.OptionalnewConfiguration;
			if (info != null)
			{
				return info.new_H_RNTI.H_RNTI;
			}

			return null;
		}

		/// <summary>
		/// Retrieves the U-Rnti value from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The U-Rnti value from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static uint? GetUrnti(this IeRRCConnectionSetup_r9_IEs ie)
		{
			// The U-RNTI IE is passed without a null check, and the helper decides the result.
			return UrntiHelper.CalculateUrntiValue(ie.new_U_RNTI);
		}

		/// <summary>
		/// Retrieves the UARFCN downlink value from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The UARFCN downlink value from the IE RRC Connection Setup (Rel. 9), or <see cref="Uarfcn.InvalidValue"/> if 
		/// the value is missing in the IE.
		/// </returns>
		internal static Uarfcn GetDownlinkUarfcn(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.OptionalfrequencyInfo == null)
			{
				// The invalid UARFCN marker is returned instead of null, so callers must compare
				// against it.
				return Uarfcn.InvalidValue;
			}

			return ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
		}

		/// <summary>
		/// Retrieves the UARFCN uplink value from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The UARFCN uplink value from the IE RRC Connection Setup (Rel. 9), or <see cref="Uarfcn.InvalidValue"/> if 
		/// the value is missing in the IE.
		/// </returns>
		internal static Uarfcn GetUplinkUarfcn(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.OptionalfrequencyInfo == null)
			{
				return Uarfcn.InvalidValue;
			}

			return ie.OptionalfrequencyInfo.GetUplinkUarfcn();
		}

		/// <summary>
		/// Retrieves the cell parameter id list downlink value from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The cell parameter id list value from the IE RRC Connection Setup (Rel. 9), or 
		/// an empty list if the value is missing in the IE.
		/// </returns>
		internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
			{
				// A new empty list on each call, so callers can never share or alter a cached
				// instance.
				return new List<byte>();
			}

			return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
		}

		/// <summary>
		/// Retrieves the compressed mode active flag from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The compressed mode active flag from the IE RRC Connection Setup (Rel. 9), or NULL if
		/// the value is missing in the IE.
		/// </returns>
		internal static bool? GetCompressedModeActive(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionaldl_CommonInformation?.Optionalfdd?.Optionaldpch_CompressedModeInfo != null)
			{
				// True when at least one transmission gap pattern sequence has an activation CFN.
				// An empty sequence list gives false, not null; null means the compressed mode
				// info itself is absent.
				return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
			}

			return null;
		}

		/// <summary>
		/// Builds a list of Tuples between ConfigurationType and scrambling codes from the IE RRC Connection Setup (Rel 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// A list of HS-SCCH scrambling codes along with their ConfigurationType, or empty list 
		/// if the IE parameters are missing.
		/// </returns>
		internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRRCConnectionSetup_r9_IEs ie)
		{
			// Both optional IEs are passed as they stand, null included, and the helper builds the
			// list from whichever are present.
			return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
		}

		/// <summary>
		/// Builds a list of Tuples between ConfigurationType and UARFCNs from the IE RRC Connection Setup (Rel 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// A list of HS-SCCH UARFCNs along with their ConfigurationType, or empty list 
		/// if the IE parameters are missing.
		/// </returns>
		internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRRCConnectionSetup_r9_IEs ie)
		{
			// Only the secondary cell info is used for the extra UARFCNs; the primary frequency
			// info is not passed.
			return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
		}

		/// <summary>
		/// Retrieves the list of new scrambling codes from the IE RRC Connection Setup (Rel 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The list of new scrambling codes from the IE RRC Connection Setup (Rel 9), or 
		/// an empty list if the value is missing in the IE.
		/// </returns>
		internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
			{
				// A new empty list, as for the cell parameter id list.
				return new List<ScramblingCode>();
			}

			return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
		}

		/// <summary>
		/// Retrieves the uplink spreading factor from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The uplink spreading factor from the IE RRC Connection Setup (Rel. 9), or NULL if
		/// the value is missing in the IE.
		/// </returns>
		internal static short? GetSpreadingFactorUplink(this IeRRCConnectionSetup_r9_IEs ie)
		{
			var info = ie.Optionalul_DPCH_Info?.Optionalfdd?.Optionalpresent;
			if (info != null)
			{
				var sfEnumValue = info.spreadingFactor;
				// The uplink field is already a SpreadingFactor and needs no cast.
				return SpreadingFactorHelper.MapSfIndicator(sfEnumValue);
			}

			return null;
		}

		/// <summary>
		/// Retrieves the downlink spreading factor from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The downlink spreading factor from the IE RRC Connection Setup (Rel. 9), or NULL if
		/// the value is missing in the IE.
		/// </returns>
		internal static short? GetSpreadingFactorDownlink(this IeRRCConnectionSetup_r9_IEs ie)
		{
			var info = ie.Optionaldl_CommonInformation?.Optionaldl_dpchInfoCommon?.Optionaldl_DPCH_InfoCommon?.Optionalfdd;
			if (info != null)
			{
				// The decoded spreading factor choice is cast straight to SpreadingFactor, so the
				// mapping relies on both sharing the same numbering.
				var sfEnumValue = (SpreadingFactor)info.spreadingFactorAndPilot._choice_2;
				return SpreadingFactorHelper.MapSfIndicator(sfEnumValue);
			}

			return null;
		}

		/// <summary>
		/// Retrieves the scrambling code from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The scrambling code from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static int? GetScramblingCode(this IeRRCConnectionSetup_r9_IEs ie)
		{
			return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
		}

		/// <summary>
		/// Populates the HS-SCCH Orders BLER Target Map from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// A map between rv_index and blerTarget, or empty map 
		/// if the IE parameters are missing.
		/// </returns>		
		internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRRCConnectionSetup_r9_IEs ie)
		{
			// The whole IE is passed, so the helper picks out the fields it needs.
			return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
		}

		/// <summary>
		/// Retrieves the CQI Feedback Cycle Time (k) from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The CQI Feedback Cycle Time (k) from the IE RRC Connection Setup (Rel. 9), or NULL if
		/// the value is missing in the IE.
		/// </returns>
		internal static int? GetCqiFeedbackCycle(this IeRRCConnectionSetup_r9_IEs ie)
		{
			var feedbackInfo = ie.Optionaldl_HSPDSCH_Information?.Optionalmeasurement_feedback_Info;
			if (feedbackInfo?.Optionalfdd != null)
			{
				// The enum's underlying number is returned as is, with no mapping to a time unit.
				return (int)feedbackInfo.Optionalfdd.feedback_cycle;
			}

			return null;
		}

		/// <summary>
		/// Retrieves the CQI Repetition Factor from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The CQI Repetition Factor from the IE RRC Connection Setup (Rel. 9), or NULL if
		/// the value is missing in the IE.
		/// </returns>
		internal static byte? GetCqiRepetitionFactor(this IeRRCConnectionSetup_r9_IEs ie)
		{
			// Repetition factor and feedback cycle share the same FDD feedback block, so both are
			// null together.
			var feedbackInfo = ie.Optionaldl_HSPDSCH_Information?.Optionalmeasurement_feedback_Info;
			if (feedbackInfo?.Optionalfdd != null)
			{
				return feedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
			}

			return null;
		}

		/// <summary>
		/// Retrieves the HS Session Type value from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The HS Session Type value from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static HspaSessionTypeValue? GetHsSessionType(this IeRRCConnectionSetup_r9_IEs ie)
		{
			// The order of the checks sets precedence: a secondary cell makes the session
			// dual-cell even when E-DCH or HS-PDSCH information is also present, and E-DCH
			// outranks HS-PDSCH.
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
				return HspaSessionTypeValue.Hsdpa;
			}

			return null;
		}

		/// <summary>
		/// Retrieves the high speed HS-SCCH channel codes from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The high speed HS-SCCH channel codes from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
				if (scchInfo != null)
				{
					if (scchInfo.Optionalfdd != null)
					{
						// FDD is checked first, so when both FDD and TDD data are present only the
						// FDD codes are returned.
						return scchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
					}

					if (scchInfo.Optionaltdd?.Optionaltdd128 != null)
					{
						// For TDD 1.28 only the first channelisation code of each HS-SCCH is kept,
						// narrowed to a byte.
						return scchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
					}
				}
			}

			// Unlike the cell parameter id list, this returns null rather than an empty list, also
			// when the HS-SCCH info has neither FDD nor TDD 1.28 data.
			return null;
		}

		/// <summary>
		/// Retrieves the high speed HS-SICH channel codes from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The high speed HS-SICH channel codes from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
				if (scchInfo?.Optionaltdd != null)
				{
					var itemsHsScch = scchInfo.Optionaltdd.Optionaltdd128;
					// Comparing with true also covers a null TDD 1.28 block; an empty HS-SCCH
					// sequence gives null rather than an empty list.
					if (itemsHsScch?._sequence_4.Any() == true)
					{
						var sichCodes = new List<byte>();
						foreach (var item in itemsHsScch._sequence_4)
						{
							// HS-SCCH entries without an HS-SICH configuration are skipped, so
							// this list can be shorter than the HS-SCCH list, or empty, and
							// indexes need not line up.
							if (item.hs_sich_configuration != null)
							{
								sichCodes.Add((byte)item.hs_sich_configuration.channelisationCode);
							}
						}

						return sichCodes;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Retrieves the HS-SCCH midamble mode from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The HS-SCCH midamble mode from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
				if (scchInfo?.Optionaltdd != null)
				{
					var itemsHsScch = scchInfo.Optionaltdd.Optionaltdd128;
					// Same null handling as the HS-SICH codes: empty or absent TDD 1.28 data gives
					// null.
					if (itemsHsScch?._sequence_4.Any() == true)
					{
						// One entry per HS-SCCH, in message order, taken from the second choice of
						// each item.
						return itemsHsScch._sequence_4.Select(item => item._choice_2).ToList();
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Retrieves the has64Qam value from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The has64Qam value from the IE RRC Connection Setup (Rel. 9), or 
		/// NULL if the value is missing in the IE.
		/// </returns>
		internal static bool? Get64QamConfigured(this IeRRCConnectionSetup_r9_IEs ie)
		{
			var fddInfo = ie.Optionaldl_HSPDSCH_Information?.Optionalfdd;
			if (fddInfo != null)
			{
				// The 64QAM IE is a presence flag: present gives true, absent gives false, and
				// null means no FDD HS-PDSCH information at all.
				return fddInfo.Optionaldl_64QAM_Configured != null;
			}

			return null;
		}

		/// <summary>
		/// Retrieves the mac-renbebex flag from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The mac-renbebex flag from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static bool? GetMacRenbebexEnabled(this IeRRCConnectionSetup_r9_IEs ie)
		{
			// Stays null when no transport channel carries a MAC header type, including an empty
			// list.
			bool? macRenbebexValue = null;
			if (ie.Optionalcomplete?.Optionaldl_AddReconfTransChInfoList != null)
			{
				// Every entry overwrites the result, so the last transport channel with a MAC
				// header type wins. An earlier entry showing mac-renbebex can be turned back to false
				// by a later one without it.
				foreach (var transChInfoItem in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
				{
					if (transChInfoItem.Optionalhsdsch?.Optionaldl_MAC_HeaderType != null)
					{
						// True only when the mac-renbebex choice is present; a header type with any
						// other choice gives false, not null.
						macRenbebexValue = transChInfoItem.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
					}
				}
			}

			return macRenbebexValue;
		}

		/// <summary>
		/// Retrieves the number of harq processes from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The number of harq processes from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static int? GetNumberOfHarqProcesses(this IeRRCConnectionSetup_r9_IEs ie)
		{
			int? nrOfProcesses = null;
			if (ie.Optionalcomplete?.Optionaldl_AddReconfTransChInfoList != null)
			{
				// As with the MAC header flag, the last HS-DSCH entry with HARQ info decides the
				// count; earlier ones are overwritten.
				foreach (var transChInfoItem in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
				{
					if (transChInfoItem.Optionalhsdsch?.OptionalharqInfo != null)
					{
						nrOfProcesses = transChInfoItem.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
					}
				}
			}

			return nrOfProcesses;
		}

		/// <summary>
		/// Retrieves the transport block size table octet aligned flag for primary carrier from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The transport block size table octet aligned flag for primary carrier from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
			{
				// Only the presence of the table field counts; its value is not read. Null means
				// there is no FDD HS-PDSCH information.
				return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue;
			}

			return null;
		}

		/// <summary>
		/// Retrieves the transport block size table octet aligned flag for secondary carrier from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The transport block size table octet aligned flag for secondary carrier from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
			{
				// Same presence rule as the primary carrier, applied to the new secondary-cell
				// configuration.
				return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
			}

			return null;
		}

		/// <summary>
		/// Retrieves the TTI value from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The TTI value from the IE RRC Connection Setup (Rel. 9), or NULL if the value is missing
		/// in the IE.
		/// </returns>
		internal static byte? GetEdchTti(this IeRRCConnectionSetup_r9_IEs ie)
		{
            if (ie.Optionalcomplete?.Optionalul_AddReconfTransChInfoList != null)
            {
                // The list is walked from the end, so when several uplink transport channels carry
                // an FDD E-DCH TTI, the last one in the message is the one returned. Earlier
                // entries are never looked at once a match is found.
                for (var i = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var addReconfTransChInfo = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (addReconfTransChInfo.Optionale_dch != null && addReconfTransChInfo.Optionale_dch.Optionalfddtti != null)
                    {
                        // The decoded TTI is cast to E_DCH_TTI before conversion, so the
                        // milliseconds come from EdchTtiHelper, not from the raw field.
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds((E_DCH_TTI)addReconfTransChInfo.Optionale_dch.Optionalfddtti);
                    }
                }
            }

			return null;
		}

		/// <summary>
		/// Retrieves the cell parameter id from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The cell parameter id from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static byte? GetCellParameterId(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
			{
				return null;
			}

			// Only one id is returned from the per-radio-link list; use the list method to see
			// them all.
			return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
		}
		
		/// <summary>
		/// Retrieves the max allowed UL TX Power from the IE RRC Connection Setup (Rel. 9).
		/// </summary>
		/// <param name="ie">The IE RRC Connection Setup.</param>
		/// <returns>
		/// The max allowed UL TX Power from the IE RRC Connection Setup (Rel. 9), or NULL if 
		/// the value is missing in the IE.
		/// </returns>
		internal static int? GetMaxAllowedUplinkTxPower(this IeRRCConnectionSetup_r9_IEs ie)
		{
			if (ie.OptionalmaxAllowedUL_TX_Power == null)
			{
				return null;
			}

			return ie.OptionalmaxAllowedUL_TX_Power.MaxAllowedUL_TX_Power;
		}
	}
}
