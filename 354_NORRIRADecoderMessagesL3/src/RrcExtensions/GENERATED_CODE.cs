/*
 * Extension methods that read values out of decoded RRC Connection Setup information elements for
 * three release variants (r11, r3 and r4) and turn them into nullable numbers, flags, lists or
 * business types. Most getters walk a chain of optional sub-elements and return null, an empty
 * list or Uarfcn.InvalidValue as soon as a link is absent. Otherwise they hand the element to a
 * shared helper or to an extension on a sub-element. No state is kept, so the methods can be
 * called in any order. The r11 class adds the HSPA and multi-carrier getters, and the r3 and r4
 * classes reach uplink DPCH data through ul_ChannelRequirement.
 */
using System.Linq;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
	/// <summary>
	/// Getters for the r11 variant, where uplink DPCH info sits directly on the element and
	/// HS-DSCH, E-DCH and secondary-cell data are also present.
	/// </summary>
	internal static class ExtendsRrcIeRrcConnectionSetupR11
	{
		internal static int? GetCrnti(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// An absent C-RNTI gives null rather than a default number, so callers can tell "not
			// sent" from a real value.
			if (ie.Optionalnew_c_RNTI == null)
				return (int?)null;
			return (int?)ie.Optionalnew_c_RNTI.C_RNTI;
		}

		internal static int? GetHrnti(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionalnew_H_RNTI == null)
				return (int?)null;
			return (int?)ie.Optionalnew_H_RNTI.H_RNTI;
		}

		internal static int? GetHrntiSecondaryCarrier(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// Only the newConfiguration branch of the secondary-cell info carries an H-RNTI; any
			// other branch, or no secondary cell, yields null.
			if (ie.Optionaldl_SecondaryCellInfoFDD != null)
			{
				var newConfiguration = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
				if (newConfiguration != null)
					return (int?)newConfiguration.new_H_RNTI.H_RNTI;
			}

			return (int?)null;
		}

		internal static uint? GetUrnti(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// new_U_RNTI is passed with no null check because it is not one of the Optional
			// members; the helper decides when the result is null.
			return UrntiHelper.CalculateUrntiValue(ie.new_U_RNTI);
		}

		internal static NORRIRA.Business.Uarfcn GetDownlinkUarfcn(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// The return type is a value type, so a missing frequency is marked with the
			// InvalidValue sentinel, and callers must compare against it rather than test for
			// null.
			if (ie.OptionalfrequencyInfo == null)
				return NORRIRA.Business.Uarfcn.InvalidValue;
			return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
		}

		internal static NORRIRA.Business.Uarfcn GetUplinkUarfcn(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.OptionalfrequencyInfo == null)
				return NORRIRA.Business.Uarfcn.InvalidValue;
			return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
		}

		internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// Gives an empty list rather than null when there is no per-radio-link list, so
			// callers can enumerate the result without checking.
			if (ie.Optionaldl_InformationPerRL_List == null)
				return new System.Collections.Generic.List<byte>();
			return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
		}

		internal static bool? GetCompressedModeActive(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// All three optional levels must be present before the gap pattern list is read; if
			// any one is missing the answer is unknown (null), not false.
			if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null &&
				ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
			{
				// Compressed mode counts as active if at least one transmission gap pattern
				// sequence carries an activation CFN. For example, three sequences with only the
				// second having one give true, and three with none give false.
				return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
			}
			return null;
		}

		internal static System.Collections.Generic.IReadOnlyList<System.Tuple<ConfigurationType, NORRIRA.Business.ScramblingCode>> GetHighSpeedScramblingCodes(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// Either argument may be null here; both are handed over unchanged and the helper
			// deals with their absence.
			return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
		}

		internal static System.Collections.Generic.IReadOnlyList<System.Tuple<ConfigurationType, NORRIRA.Business.Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRRCConnectionSetup_r11_IEs ie)
		{
			return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
		}

		internal static System.Collections.Generic.IReadOnlyList<NORRIRA.Business.ScramblingCode> GetNewScramblingCodeSet(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// Same empty-list convention as GetCellParameterIdList, which keeps the two lists
			// consistent when the per-radio-link list is missing.
			if (ie.Optionaldl_InformationPerRL_List == null)
				return new System.Collections.Generic.List<NORRIRA.Business.ScramblingCode>();
			return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
		}

		internal static short? GetSpreadingFactorUplink(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionalul_DPCH_Info != null)
			{
				var fdd = ie.Optionalul_DPCH_Info.Optionalfdd;
				// Only the "present" branch of the FDD uplink DPCH info holds a spreading factor;
				// other branches give null.
				if (fdd != null && fdd.Optionalpresent != null)
					return SpreadingFactorHelper.MapSfIndicator(fdd.Optionalpresent.spreadingFactor);
			}

			return null;
		}

		internal static short? GetSpreadingFactorDownlink(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
			{
				var fdd = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
				if (fdd != null && fdd.Optionalfdd != null)
					return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)fdd.Optionalfdd.spreadingFactorAndPilot._choice_2);
			}

			return null;
		}

		internal static int? GetScramblingCode(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// In r11 the helper receives the uplink DPCH info itself, whereas r3 and r4 pass the
			// enclosing channel requirement.
			return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
		}

		internal static System.Collections.Generic.IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// The helper receives the whole element and picks out the transport channels it needs.
			return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
		}

		internal static int? GetCqiFeedbackCycle(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				var feedback = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
				if (feedback != null && feedback.Optionalfdd != null)
					return (int?)feedback.Optionalfdd.feedback_cycle;
			}

			return null;
		}

		internal static byte? GetCqiRepetitionFactor(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				var feedback = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
				if (feedback != null && feedback.Optionalfdd != null)
					return feedback.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
			}

			return null;
		}

		internal static NORRIRA.Business.HspaSessionTypeValue? GetHsSessionType(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// Checks run from the richest configuration down, so the first match wins. For
			// example, a message with both the additional secondary-cell list and a secondary cell
			// reports multi-carrier, one with only E-DCH info reports Hspa, and one with none of
			// the four gives null.
			if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
				return NORRIRA.Business.HspaSessionTypeValue.HspaPlusMultiCarrier;
			if (ie.Optionaldl_SecondaryCellInfoFDD != null)
				return NORRIRA.Business.HspaSessionTypeValue.HspaPlusDualCarrier;
			if (ie.Optionalul_EDCH_Information != null)
				return NORRIRA.Business.HspaSessionTypeValue.Hspa;
			if (ie.Optionaldl_HSPDSCH_Information != null)
				return NORRIRA.Business.HspaSessionTypeValue.Hsdpa;
			return (NORRIRA.Business.HspaSessionTypeValue?)null;
		}

		internal static System.Collections.Generic.IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
				if (scchInfo != null)
				{
					// The FDD branch is checked first; the TDD 1.28 branch is used only when the
					// FDD branch is absent.
					if (scchInfo.Optionalfdd != null)
						return scchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
					if (scchInfo.Optionaltdd != null && scchInfo.Optionaltdd.Optionaltdd128 != null)
						return scchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
				}
			}

			// Unlike the per-radio-link lists, a missing HS-SCCH configuration gives null, not an
			// empty list.
			return null;
		}

		internal static System.Collections.Generic.IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
				if (scchInfo != null && scchInfo.Optionaltdd != null)
				{
					var tdd128 = scchInfo.Optionaltdd.Optionaltdd128;
					// An empty TDD 1.28 sequence gives null rather than an empty list.
					if (tdd128 != null && tdd128._sequence_4.Any())
					{
						var result = new System.Collections.Generic.List<byte>();
						foreach (var code in tdd128._sequence_4)
						{
							// Entries without an HS-SICH configuration are skipped, so the list
							// can be shorter than the sequence. For example, three entries with
							// the middle one lacking it give two codes.
							if (code.hs_sich_configuration != null) result.Add((byte)code.hs_sich_configuration.channelisationCode);
						}
						return result;
					}
				}
			}

			return null;
		}

		internal static System.Collections.Generic.IReadOnlyList<byte> GetScchMidambleMode(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
				if (scchInfo != null && scchInfo.Optionaltdd != null)
				{
					var tdd128 = scchInfo.Optionaltdd.Optionaltdd128;
					if (tdd128 != null && tdd128._sequence_4.Any())
						return tdd128._sequence_4.Select(item => item._choice_2).ToList();
				}
			}

			return null;
		}

		internal static bool? Get64QamConfigured(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				var fdd = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
				if (fdd != null)
					return fdd.Optionaldl_64QAM_Configured != null;
			}

			return null;
		}

		/// <summary>
		/// True when the MAC-renbebex header type is chosen and false for another header type. Null when
		/// no downlink transport channel entry gives a header type.
		/// </summary>
		internal static bool? GetMacRenbebexEnabled(this IeRRCConnectionSetup_r11_IEs ie)
		{
			bool? result = null;
			if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
			{
				// Every entry overwrites the result, so the last entry that gives a header type
				// decides. For example, entries giving MAC-renbebex and then another header type
				// return false.
				foreach (var addReconfTransChInfo in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
				{
					if (addReconfTransChInfo.Optionalhsdsch != null && addReconfTransChInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
						result = addReconfTransChInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
				}
			}

			return result;
		}

		internal static int? GetNumberOfHarqProcesses(this IeRRCConnectionSetup_r11_IEs ie)
		{
			int? result = null;
			if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
			{
				// The last entry that carries HARQ info decides the count, and earlier entries are
				// overwritten.
				foreach (var addReconfTransChInfo in ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
				{
					if (addReconfTransChInfo.Optionalhsdsch != null && addReconfTransChInfo.Optionalhsdsch.OptionalharqInfo != null)
						result = addReconfTransChInfo.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
				}
			}

			return result;
		}

		internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
				return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue;
			return null;
		}

		internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRRCConnectionSetup_r11_IEs ie)
		{
			// Only the secondary cell's newConfiguration branch is inspected; other branches give
			// null.
			if (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
				return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
			return null;
		}

		internal static byte? GetEdchTti(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
			{
				// The list is walked backwards and the first hit returns, so the last E-DCH entry
				// with an FDD TTI wins, the same last-wins rule as the downlink loops.
				for (var index = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; index >= 0; index--)
				{
					var addReconfTransChInfo = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[index];
					// Entries that are not E-DCH, or that have no FDD TTI, are skipped and the
					// search goes on to earlier entries.
					if (addReconfTransChInfo.Optionale_dch != null)
					{
						var tti = addReconfTransChInfo.Optionale_dch.Optionalfddtti;
						if (tti.HasValue)
							return EdchTtiHelper.ConvertEdchTtiToMilliseconds(addReconfTransChInfo.Optionale_dch.Optionalfddtti.Value);
					}
				}
			}

			return null;
		}

		internal static byte? GetCellParameterId(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
				return null;
			// A single cell parameter id is taken from the per-radio-link list by its own
			// extension; a missing list gives null.
			return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
		}

		internal static int? GetMaxAllowedUplinkTxPower(this IeRRCConnectionSetup_r11_IEs ie)
		{
			if (ie.OptionalmaxAllowedUL_TX_Power == null)
				return null;
			// The power value is cast to int as given, with no unit conversion here.
			return (int?)ie.OptionalmaxAllowedUL_TX_Power.MaxAllowedUL_TX_Power;
		}
	}
}
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
	/// <summary>
	/// Getters for the r3 variant, which has no HSPA or secondary-cell elements, so only the common
	/// DPCH, frequency, RNTI and power values are read.
	/// </summary>
	internal static class ExtendsRrcIeRrcConnectionSetupR3
	{
		internal static int? GetCrnti(this IeRRCConnectionSetup_r3_IEs ie)
		{
			if (ie.Optionalnew_c_RNTI == null)
				return (int?)null;
			return (int?)ie.Optionalnew_c_RNTI.C_RNTI;
		}

		internal static uint? GetUrnti(this IeRRCConnectionSetup_r3_IEs ie)
		{
			// As in r11, the U-RNTI is not optional and is passed on without a check.
			return UrntiHelper.CalculateUrntiValue(ie.new_U_RNTI);
		}

		internal static NORRIRA.Business.Uarfcn GetDownlinkUarfcn(this IeRRCConnectionSetup_r3_IEs ie)
		{
			if (ie.OptionalfrequencyInfo == null)
				return NORRIRA.Business.Uarfcn.InvalidValue;
			return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
		}

		internal static NORRIRA.Business.Uarfcn GetUplinkUarfcn(this IeRRCConnectionSetup_r3_IEs ie)
		{
			if (ie.OptionalfrequencyInfo == null)
				return NORRIRA.Business.Uarfcn.InvalidValue;
			return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
		}

		internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeRRCConnectionSetup_r3_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
				return new System.Collections.Generic.List<byte>();
			return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
		}

		internal static bool? GetCompressedModeActive(this IeRRCConnectionSetup_r3_IEs ie)
		{
			if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null &&
				ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
			{
				// True if at least one gap pattern sequence has an activation CFN, false if none
				// do.
				return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
			}
			return null;
		}

		internal static System.Collections.Generic.IReadOnlyList<NORRIRA.Business.ScramblingCode> GetNewScramblingCodeSet(this IeRRCConnectionSetup_r3_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
				return new System.Collections.Generic.List<NORRIRA.Business.ScramblingCode>();
			return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
		}

		internal static short? GetSpreadingFactorUplink(this IeRRCConnectionSetup_r3_IEs ie)
		{
			// In r3 the uplink DPCH info sits inside ul_ChannelRequirement, so three optional
			// levels must be present before the spreading factor is read.
			if (ie.Optionalul_ChannelRequirement != null && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null &&
				ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null)
			{
				return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor);
			}

			return null;
		}

		internal static short? GetSpreadingFactorDownlink(this IeRRCConnectionSetup_r3_IEs ie)
		{
			// Here the downlink DPCH common info hangs directly under the common information,
			// without the extra wrapper used in r11.
			if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null &&
				ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
			{
				return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
			}

			return null;
		}

		internal static int? GetScramblingCode(this IeRRCConnectionSetup_r3_IEs ie)
		{
			// The whole channel requirement goes to the helper, which has to find the DPCH info
			// inside it.
			return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
		}

		internal static System.Collections.Generic.IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRRCConnectionSetup_r3_IEs ie)
		{
			// Same helper as r11, taking the r3 element.
			return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
		}

		internal static byte? GetCellParameterId(this IeRRCConnectionSetup_r3_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
				return null;
			return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
		}

		internal static int? GetMaxAllowedUplinkTxPower(this IeRRCConnectionSetup_r3_IEs ie)
		{
			if (ie.OptionalmaxAllowedUL_TX_Power == null)
				return null;
			return (int?)ie.OptionalmaxAllowedUL_TX_Power.MaxAllowedUL_TX_Power;
		}
	}
}
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
	/// <summary>
	/// Getters for the r4 variant, with the same members and the same paths through the element as
	/// the r3 class.
	/// </summary>
	internal static class ExtendsRrcIeRrcConnectionSetupR4
	{
		internal static int? GetCrnti(this IeRRCConnectionSetup_r4_IEs ie)
		{
			if (ie.Optionalnew_c_RNTI == null)
				return (int?)null;
			return (int?)ie.Optionalnew_c_RNTI.C_RNTI;
		}

		internal static uint? GetUrnti(this IeRRCConnectionSetup_r4_IEs ie)
		{
			// The U-RNTI is passed on unchanged, as in the other variants.
			return UrntiHelper.CalculateUrntiValue(ie.new_U_RNTI);
		}

		internal static NORRIRA.Business.Uarfcn GetDownlinkUarfcn(this IeRRCConnectionSetup_r4_IEs ie)
		{
			if (ie.OptionalfrequencyInfo == null)
				return NORRIRA.Business.Uarfcn.InvalidValue;
			return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
		}

		internal static NORRIRA.Business.Uarfcn GetUplinkUarfcn(this IeRRCConnectionSetup_r4_IEs ie)
		{
			if (ie.OptionalfrequencyInfo == null)
				return NORRIRA.Business.Uarfcn.InvalidValue;
			return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
		}

		internal static System.Collections.Generic.IReadOnlyList<byte> GetCellParameterIdList(this IeRRCConnectionSetup_r4_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
				return new System.Collections.Generic.List<byte>();
			return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
		}

		internal static bool? GetCompressedModeActive(this IeRRCConnectionSetup_r4_IEs ie)
		{
			if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null &&
				ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
			{
				// Active when any transmission gap pattern sequence carries an activation CFN.
				return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
			}
			return null;
		}

		internal static System.Collections.Generic.IReadOnlyList<NORRIRA.Business.ScramblingCode> GetNewScramblingCodeSet(this IeRRCConnectionSetup_r4_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
				return new System.Collections.Generic.List<NORRIRA.Business.ScramblingCode>();
			return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
		}

		internal static short? GetSpreadingFactorUplink(this IeRRCConnectionSetup_r4_IEs ie)
		{
			// Uplink DPCH info is reached through ul_ChannelRequirement as in r3; any missing
			// level gives null.
			if (ie.Optionalul_ChannelRequirement != null && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null &&
				ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null)
			{
				return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor);
			}

			return null;
		}

		internal static short? GetSpreadingFactorDownlink(this IeRRCConnectionSetup_r4_IEs ie)
		{
			if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null &&
				ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
			{
				// The second choice of spreadingFactorAndPilot is cast so the shared mapping
				// applies.
				return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
			}

			return null;
		}

		internal static int? GetScramblingCode(this IeRRCConnectionSetup_r4_IEs ie)
		{
			// Passes the channel requirement, not the DPCH info, to the helper.
			return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
		}

		internal static System.Collections.Generic.IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRRCConnectionSetup_r4_IEs ie)
		{
			return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
		}

		internal static byte? GetCellParameterId(this IeRRCConnectionSetup_r4_IEs ie)
		{
			if (ie.Optionaldl_InformationPerRL_List == null)
				return null;
			// Null when the per-radio-link list is missing; otherwise the extension on the list
			// picks the id.
			return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
		}

		internal static int? GetMaxAllowedUplinkTxPower(this IeRRCConnectionSetup_r4_IEs ie)
		{
			if (ie.OptionalmaxAllowedUL_TX_Power == null)
				return null;
			return (int?)ie.OptionalmaxAllowedUL_TX_Power.MaxAllowedUL_TX_Power;
		}
	}
}
