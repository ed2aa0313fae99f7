/*
 * Turns HiSilicon downlink shared-channel statistics into block error rates and
 * per-transport-block ACK/NACK counts, which are handed to the shared base composer's Create
 * methods. OnActivate routes each of three message types to its own handler, and each handler
 * first has the message decode itself. The HARQ message yields one overall rate from error and
 * total counters. The two DL-SCH statistic messages yield an overall rate plus TB0 and TB1 rates
 * and counts, read from accumulated NACK/ACK arrays where index 0 is TB0 and index 1 is TB1. The
 * carrier-aggregation variant reads only the first carrier entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
	/// <summary>
	/// The three ComposerDependency message identities are the same three that the Receive branches
	/// in OnActivate filter on.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.HiSilicon),ComposerDependency(MessageIdentity.HiSiliconLteDlschBlerInformation),ComposerDependency(MessageIdentity.HiSiliconDschHarqBlerInfo),ComposerDependency(MessageIdentity.HiSiliconLteDlschBlerInformationCa)]
	public class EpsPdschBlockErrorRateComposer : global::NORRIRA.Refinement.Shared.EpsPdschBlockErrorRateComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Choice offers the three message receivers alongside base.BaseComposerTask, so
			// whatever the base composer handles stays active next to them.
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				ComposerTaskBuilder.Receive<HiSiliconDschHarqBlerInfo>((global::NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconDschHarqBlerInfo), new ComposerHandler<HiSiliconDschHarqBlerInfo>(this.OnHiSiliconDschHarqBlerInfo)),
				ComposerTaskBuilder.Receive<HiSiliconLteDlschBlerInformation>((global::NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteDlschBlerInformation), new ComposerHandler<HiSiliconLteDlschBlerInformation>(this.OnHiSiliconLteDlschBlerInformation)),
				ComposerTaskBuilder.Receive<HiSiliconLteDlschBlerInformationCa>((global::NORRIRA.DataModel.IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteDlschBlerInformationCa), new ComposerHandler<HiSiliconLteDlschBlerInformationCa>(this.OnHiSiliconLteDlschBlerInformationCa)),
				base.BaseComposerTask
			});
		}

		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			// A fresh instance carries no data from the current one.
			return new EpsPdschBlockErrorRateComposer();
		}

		private void OnHiSiliconDschHarqBlerInfo(HiSiliconDschHarqBlerInfo msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.CalculateBlerFromHarqBlerInfo(msg);
			}
		}

		/// <summary>
		/// Pools both codewords and both first and repeat transmissions into one rate. For example,
		/// totals of 60, 20, 15 and 5 sum to 100, and errors of 3, 1, 1 and 0 sum to 5, giving
		/// 0.05. Unlike the DL-SCH paths, this rate is not clamped to 1.0.
		/// </summary>
		private void CalculateBlerFromHarqBlerInfo(HiSiliconDschHarqBlerInfo msg)
		{
			double num = msg.Code0InitTotal + msg.Code0ReTotal + msg.Code1InitTotal + msg.Code1ReTotal;
			if (num > 0.0)
			{
				double num2 = msg.Code0InitError + msg.Code0ReError + msg.Code1InitError + msg.Code1ReError;
				double bler = num2 / num;
				base.Create(msg.UtcTime, bler);
				return;
			}
			// An all-zero total still emits a record, with rate 0.0, instead of skipping the
			// message.
			base.Create(msg.UtcTime, 0.0);
		}

		private void OnHiSiliconLteDlschBlerInformation(HiSiliconLteDlschBlerInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				IeDlschBlerStatisticInformation blerStatInfo = msg.DlschBlerStatisticInformation;
				this.CalculateEpsPdschBlockErrorRate(msg.UtcTime, blerStatInfo);
				this.CalculateEpsPdschBlockErrorRateTb0(msg.UtcTime, blerStatInfo);
				this.CalculateEpsPdschBlockErrorRateTb1(msg.UtcTime, blerStatInfo);
				// The unsigned counts are cast to short, so values above short.MaxValue do not
				// keep their magnitude.
				base.CreateTb0AckCount(msg.UtcTime, (short)EpsPdschBlockErrorRateComposer.GetTb0Value(blerStatInfo.DlschAccuAckNum));
				base.CreateTb1AckCount(msg.UtcTime, (short)EpsPdschBlockErrorRateComposer.GetTb1Value(blerStatInfo.DlschAccuAckNum));
				base.CreateTb0NackCount(msg.UtcTime, (short)EpsPdschBlockErrorRateComposer.GetTb0Value(blerStatInfo.DlschAccuNackNum));
				base.CreateTb1NackCount(msg.UtcTime, (short)EpsPdschBlockErrorRateComposer.GetTb1Value(blerStatInfo.DlschAccuNackNum));
			}
		}

		private void OnHiSiliconLteDlschBlerInformationCa(HiSiliconLteDlschBlerInformationCa msg)
		{
			if (msg.TryDecodeMessage())
			{
				IeDlschBlerStatisticInformationCa blerStatInfo = msg.DlschBlerStatisticInformationCa;
				// Only entry 0 of the per-carrier list is read. When it is flagged invalid, an
				// out-of-context record replaces all rates and counts for this message.
				if (blerStatInfo.DlschBlerStatisticInfo1[0].IsCarrierValid == IsCarrierValid.Invalid)
				{
					base.CreateOutOfContext(msg.UtcTime);
					return;
				}
				this.CalculateEpsPdschBlockErrorRateCa(msg.UtcTime, blerStatInfo);
				this.CalculateEpsPdschBlockErrorRateTb0Ca(msg.UtcTime, blerStatInfo);
				this.CalculateEpsPdschBlockErrorRateTb1Ca(msg.UtcTime, blerStatInfo);
				base.CreateTb0AckCount(msg.UtcTime, (short)EpsPdschBlockErrorRateComposer.GetTb0Value(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuAckNum));
				base.CreateTb1AckCount(msg.UtcTime, (short)EpsPdschBlockErrorRateComposer.GetTb1Value(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuAckNum));
				base.CreateTb0NackCount(msg.UtcTime, (short)EpsPdschBlockErrorRateComposer.GetTb0Value(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuNackNum));
				base.CreateTb1NackCount(msg.UtcTime, (short)EpsPdschBlockErrorRateComposer.GetTb1Value(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuNackNum));
			}
		}

		/// <summary>
		/// Overall rate is NACKs over NACKs plus ACKs, summed across every transport block. For
		/// example, NACK [3, 2] and ACK [50, 45] give 5 / 100 = 0.05.
		/// </summary>
		private void CalculateEpsPdschBlockErrorRate(UtcTime utcTime, IeDlschBlerStatisticInformation blerStatInfo)
		{
			uint num = EpsPdschBlockErrorRateComposer.SumOfCollection(blerStatInfo.DlschAccuNackNum);
			uint num2 = EpsPdschBlockErrorRateComposer.SumOfCollection(blerStatInfo.DlschAccuAckNum);
			uint num3 = num + num2;
			// A zero total yields 0.0 instead of dividing by zero, and the result is capped at
			// 1.0.
			double bler = (num3 > 0U) ? Math.Min((double)num / (double)num3, 1.0) : 0.0;
			base.Create(utcTime, bler);
		}

		/// <summary>
		/// Uses index 0 of the NACK and ACK arrays. When an array is empty, its value is 0, and
		/// with both empty the rate is 0.0.
		/// </summary>
		private void CalculateEpsPdschBlockErrorRateTb0(UtcTime utcTime, IeDlschBlerStatisticInformation blerStatInfo)
		{
			uint tb0Value = EpsPdschBlockErrorRateComposer.GetTb0Value(blerStatInfo.DlschAccuNackNum);
			uint tb0Value2 = EpsPdschBlockErrorRateComposer.GetTb0Value(blerStatInfo.DlschAccuAckNum);
			uint num = tb0Value + tb0Value2;
			double bler = (num > 0U) ? Math.Min((double)tb0Value / (double)num, 1.0) : 0.0;
			base.CreateTb0(utcTime, bler);
		}

		/// <summary>
		/// Uses index 1 of the NACK and ACK arrays. A single-entry array contributes 0, so a
		/// one-block report gives TB1 a rate of 0.0.
		/// </summary>
		private void CalculateEpsPdschBlockErrorRateTb1(UtcTime utcTime, IeDlschBlerStatisticInformation blerStatInfo)
		{
			uint tb1Value = EpsPdschBlockErrorRateComposer.GetTb1Value(blerStatInfo.DlschAccuNackNum);
			uint tb1Value2 = EpsPdschBlockErrorRateComposer.GetTb1Value(blerStatInfo.DlschAccuAckNum);
			uint num = tb1Value + tb1Value2;
			double bler = (num > 0U) ? Math.Min((double)tb1Value / (double)num, 1.0) : 0.0;
			base.CreateTb1(utcTime, bler);
		}

		/// <summary>
		/// Same arithmetic as the non-CA overall rate, applied to the first carrier entry only.
		/// </summary>
		private void CalculateEpsPdschBlockErrorRateCa(UtcTime utcTime, IeDlschBlerStatisticInformationCa blerStatInfo)
		{
			uint num = EpsPdschBlockErrorRateComposer.SumOfCollection(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuNackNum);
			uint num2 = EpsPdschBlockErrorRateComposer.SumOfCollection(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuAckNum);
			uint num3 = num + num2;
			double bler = (num3 > 0U) ? Math.Min((double)num / (double)num3, 1.0) : 0.0;
			base.Create(utcTime, bler);
		}

		private void CalculateEpsPdschBlockErrorRateTb0Ca(UtcTime utcTime, IeDlschBlerStatisticInformationCa blerStatInfo)
		{
			uint tb0Value = EpsPdschBlockErrorRateComposer.GetTb0Value(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuNackNum);
			uint tb0Value2 = EpsPdschBlockErrorRateComposer.GetTb0Value(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuAckNum);
			uint num = tb0Value + tb0Value2;
			double bler = (num > 0U) ? Math.Min((double)tb0Value / (double)num, 1.0) : 0.0;
			base.CreateTb0(utcTime, bler);
		}

		private void CalculateEpsPdschBlockErrorRateTb1Ca(UtcTime utcTime, IeDlschBlerStatisticInformationCa blerStatInfo)
		{
			uint tb1Value = EpsPdschBlockErrorRateComposer.GetTb1Value(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuNackNum);
			uint tb1Value2 = EpsPdschBlockErrorRateComposer.GetTb1Value(blerStatInfo.DlschBlerStatisticInfo1[0].DlschAccuAckNum);
			uint num = tb1Value + tb1Value2;
			double bler = (num > 0U) ? Math.Min((double)tb1Value / (double)num, 1.0) : 0.0;
			base.CreateTb1(utcTime, bler);
		}

		/// <summary>
		/// Accumulates in a uint. Under C#'s default unchecked arithmetic, a total above
		/// uint.MaxValue wraps around.
		/// </summary>
		private static uint SumOfCollection(IEnumerable<uint> collection)
		{
			uint num = 0U;
			foreach (uint num2 in collection)
			{
				num += num2;
			}
			return num;
		}

		/// <summary>
		/// Returns 0 for an empty collection, so callers need no count check.
		/// </summary>
		private static uint GetTb0Value(ReadOnlyCollection<uint> collection)
		{
			uint result = 0U;
			if (collection.Count > 0)
			{
				result = collection[0];
			}
			return result;
		}

		/// <summary>
		/// Needs at least two elements. Otherwise it returns 0.
		/// </summary>
		private static uint GetTb1Value(ReadOnlyCollection<uint> collection)
		{
			uint result = 0U;
			if (collection.Count > 1)
			{
				result = collection[1];
			}
			return result;
		}
	}
}
