/*
 * Computes HS-DSCH first-transmission block error rates from several Qualcomm HSDPA decode-status
 * log packet formats. OnActivate registers one receive handler per packet format next to the base
 * composer's task. Each handler goes on only when the latest HSPA session type is in context and
 * the packet decodes, then passes the samples to a routine for that format. Those routines count
 * the CRC outcomes of new transmissions per transport block or carrier, turn the counts into
 * ratios, and emit single, MIMO, multi-carrier or out-of-context results through the inherited
 * Create methods. IsMimoConfigured reads the same session type to decide which detail cases and
 * outputs apply.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.DeviceIdentities;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
	/// <summary>
	/// The four message identities declared here are the same four that the receive filters in
	/// OnActivate match.
	/// </summary>
	[ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2)]
	[ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
	[ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2)]
	public class HspaDschBlockErrorRateFirstComposer : Shared.HspaDschBlockErrorRateFirstComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Choice keeps the base composer's task available beside the four receivers, and each
			// filter tests the message identity as well as the type.
			return ComposerTaskBuilder.Choice(
				base.BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket>(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket),
					OnQualcommHsdpaHsDecodeStatusLogPacket),
				ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket2>(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2),
					OnQualcommHsdpaHsDecodeStatusLogPacket2),
				ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2),
					OnQualcommHsdpaHsDecodeStatusLogPacketVersion2),
				ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(
					msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3),
					OnQualcommHsdpaHsDecodeStatusPacketVersion3));
		}

		protected override IComposer OnCreateDefault()
		{
			return new HspaDschBlockErrorRateFirstComposer();
		}

		private void OnQualcommHsdpaHsDecodeStatusLogPacket(QualcommHsdpaHsDecodeStatusLogPacket msg)
		{
			// The session-type check runs first, so TryDecodeMessage is not called at all outside
			// an HSPA session.
			if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
			{
				OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
			}
		}

		private void OnQualcommHsdpaHsDecodeStatusLogPacket2(QualcommHsdpaHsDecodeStatusLogPacket2 msg)
		{
			if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
			{
				OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
			}
		}

		private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
		{
			if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
			{
				OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
			}
		}

		private void OnHsdpaDecodeStatusContents(UtcTime time, IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
		{
			// successCount is incremented on CrcFailure and failCount on CrcPass, so the ratio
			// below is failures over all counted new transmissions. Samples whose newTransmission
			// is not 1, or whose status is neither of these, are ignored.
			int successCount = 0;
			int failCount = 0;
			foreach (IeHsDecodeStatusSamplePreEdition3 sample in contents.Samples)
			{
				if (sample.newTransmission == 1)
				{
					if (sample.DschStatus == HsDschStatus.CrcFailure) {
						successCount++;
					} else if (sample.DschStatus == HsDschStatus.CrcPass) {
						failCount++;
					}
				}
			}
			// The count is emitted even when no sample qualified, in which case it is zero.
			CreateSingleBlockErrorCountFirst(time, successCount);

			if (successCount + failCount > 0)
			{
				// Example: 3 CRC failures and 7 passes among new transmissions give 3 / (3 + 7) =
				// 0.3. That value is emitted both as the single value and as a one-element
				// per-carrier array.
				CreateSingleBlockErrorRateFirst(time, new PercentageValue(((double)successCount / (successCount + failCount)), Unit.Percent));
				CreateBlockErrorRateFirstPerCarrier(
					time,
					new[]{new PercentageValue(((double)successCount / (successCount + failCount)), Unit.Percent) });
			}
			else
			{
				// With no qualifying samples the ratio would divide by zero, so both rate outputs
				// are marked out of context instead.
				CreateBlockErrorRateFirstOutOfContext(time);
				CreateBlockErrorRateFirstPerCarrierOutOfContext(time);
			}
		}

		private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
		{
			if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
			{
				// Only the first non-null optional version is processed. Versions 8, 9 and 10
				// share the content type of version 6 and so share its handler, and a packet with
				// none of these set produces no output.
				if (msg.OptionalVersion4 != null)
				{
					OnHsdpaDecodeStatusV4Contents(msg.UtcTime, msg.OptionalVersion4);
				}
				else if (msg.OptionalVersion5 != null)
				{
					OnHsdpaDecodeStatusV5Contents(msg.UtcTime, msg.OptionalVersion5);
				}
				else if (msg.OptionalVersion6 != null)
				{
					OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion6);
				}
				else if (msg.OptionalVersion8 != null)
				{
					OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion8);
				}
				else if (msg.OptionalVersion9 != null)
				{
					OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion9);
				}
				else if (msg.OptionalVersion10 != null)
				{
					OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion10);
				}
			}
		}

		private void OnHsdpaDecodeStatusV4Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
		{
			int successCount = 0;
			int failCount = 0;
			int failCountCarrier = 0;
			int passCountCarrier = 0;
			// Samples without details are skipped entirely, including their CRC statuses.
			foreach (IeQ_HS_DecodeStatusV4Sample sample in contents.Samples)
			{
				bool tx1CarrierPrimary = false;
				bool tx2CarrierPrimary = false;
				var details = sample.OptionalDetails;
				if (details != null)
				{
					// tx1CarrierPrimary marks whether transport block 1 is a new transmission. It
					// comes from NDI in case 3A, NDI_OK in 3B, or a zero primary
					// redundancy/constellation value in cases 5 and 6, the last two only under
					// MIMO; if no case applies it stays false and the block is not counted.
					if (details.OptionalSCCHRAW_CASE3A != null)
					{
						tx1CarrierPrimary = details.OptionalSCCHRAW_CASE3A.NDI == 1;
					}
					else if (details.OptionalSCCHRAW_CASE3B != null)
					{
						tx1CarrierPrimary = details.OptionalSCCHRAW_CASE3B.NDI_OK == 1;
					}
					else if (details.OptionalSCCHRAW_CASE5 != null && IsMimoConfigured())
					{
						tx1CarrierPrimary = details.OptionalSCCHRAW_CASE5.RedundancyConstellPrim == 0;
					}
					else if (details.OptionalSCCHRAW_CASE6 != null && IsMimoConfigured())
					{
						tx1CarrierPrimary = details.OptionalSCCHRAW_CASE6.RedundancyConstellPrim == 0;
						// Block 2 is treated as new only in case 6, with NoOfTBs equal to 1 and a
						// block 2 status present.
						if (sample.OptionalDschStatusTb2.HasValue && details.OptionalSCCHRAW_CASE6.NoOfTBs == 1)
						{
							tx2CarrierPrimary = details.OptionalSCCHRAW_CASE6.RedundancyConstellSec == 0;
						}
					}
					// Block 1 outcomes go to successCount (failures) and failCount (passes), while
					// block 2 outcomes go to failCountCarrier (failures) and passCountCarrier
					// (passes).
					UpdateFailPassTxCounts(tx1CarrierPrimary, sample.DschStatusTb1, ref successCount, ref failCount);
					if (sample.OptionalDschStatusTb2.HasValue)
					{
						UpdateFailPassTxCounts(tx2CarrierPrimary, sample.OptionalDschStatusTb2.Value, ref failCountCarrier, ref passCountCarrier);
					}

				}
			}
			// An empty sample list emits nothing at all, unlike the pre-edition-3 and version 5
			// paths.
			if (contents.Samples.Count > 0)
			{
				// The MIMO branch is taken only when MIMO is set up and block 2 added at least one
				// counted new transmission; otherwise the block 2 counts are dropped.
				if (IsMimoConfigured() && failCountCarrier + passCountCarrier > 0)
				{
					CreateMimoBlockErrorCountFirst(time, new[] { successCount, failCountCarrier });
					var blerMimo1 = new PercentageValue(((double)successCount / (successCount + failCount)), Unit.Percent);
					var blerMimo2 = new PercentageValue(((double)failCountCarrier / (failCountCarrier + passCountCarrier)), Unit.Percent);
					CreateMimoBlockErrorRateFirst(time, new[] { blerMimo1, blerMimo2 });
					// Example: block 1 with 3 failures and 7 passes and block 2 with 1 failure and
					// 9 passes give stream rates 0.3 and 0.1 and a combined rate of (3 + 1) / (3 +
					// 1 + 7 + 9) = 0.2.
					var blerCarrier = ((double)(successCount + failCountCarrier) / (double)(successCount + failCountCarrier + failCount + passCountCarrier));
					CreateBlockErrorRateFirstPerCarrier(time, new[] { new PercentageValue(blerCarrier, Unit.Percent) });
				}
				else
				{
					CreateSingleBlockErrorCountFirst(time, successCount);
					if (successCount + failCount > 0)
					{
						CreateSingleBlockErrorRateFirst(time, new PercentageValue((double)successCount / (successCount + failCount), Unit.Percent));
						CreateBlockErrorRateFirstPerCarrier(
							time,
							new[] { new PercentageValue((double)successCount / (successCount + failCount), Unit.Percent) });
					}
					else
					{
						CreateBlockErrorRateFirstOutOfContext(time);
						CreateBlockErrorRateFirstPerCarrierOutOfContext(time);
					}
				}
			}
		}

		private void OnHsdpaDecodeStatusV5Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
		{
			int successCount = 0;
			int failCount = 0;
			foreach (IeQ_HS_DecodeStatusV5Sample sample in contents.Samples)
			{
				if (sample.NewTx == 1)
				{
					if (sample.DschStatus == HsDschStatus.CrcFailure) {
						successCount++;
					} else if (sample.DschStatus == HsDschStatus.CrcPass) {
						failCount++;
					}
				}
			}
			CreateSingleBlockErrorCountFirst(time, successCount);
			if (successCount + failCount > 0)
			{
				CreateSingleBlockErrorRateFirst(time, new PercentageValue(((double)successCount / (successCount + failCount)), Unit.Percent));
				CreateBlockErrorRateFirstPerCarrier(
					time,
					new[] { new PercentageValue(((double)successCount / (successCount + failCount)), Unit.Percent) });
			}
			else
			{
				// Unlike the other paths, having no qualifying samples yields a zero value with
				// the Reserved unit rather than out-of-context outputs; the count above is still
				// emitted as zero.
				CreateSingleBlockErrorRateFirst(time, new PercentageValue(0.0, Unit.Reserved));
				CreateBlockErrorRateFirstPerCarrier(
					time,
					new[] { new PercentageValue(0.0, Unit.Reserved) });
			}

		}

		private void OnHsdpaDecodeStatusV6Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents)
		{
			// Each dictionary maps a stream index (0 for transport block 1, 1 for block 2) to a
			// tuple of failure and pass counts. carrierInfo holds the single or primary carrier,
			// and secondaryCarrierInfo holds the secondary carrier of dual-carrier samples.
			var carrierInfo = new Dictionary<int, Tuple<int, int>>();
			var secondaryCarrierInfo = new Dictionary<int, Tuple<int, int>>();
			foreach (IeHsDecodeStatusSampleElement sampleElement in contents.Samples)
			{
				if (sampleElement.OptionalSingleCarrierSample != null)
				{
					UpdateCarrierInfo(sampleElement.OptionalSingleCarrierSample, carrierInfo);
				}
				else if (sampleElement.OptionalDualCarrier != null)
				{
					if (sampleElement.OptionalDualCarrier.OptionalPrimaryCarrierSample != null)
					{
						var primarySample = sampleElement.OptionalDualCarrier.OptionalPrimaryCarrierSample;
						UpdateCarrierInfo(primarySample, carrierInfo);
					}
					if (sampleElement.OptionalDualCarrier.OptionalSecondaryCarrierSample != null)
					{
						var secondarySample = sampleElement.OptionalDualCarrier.OptionalSecondaryCarrierSample;
						UpdateCarrierInfo(secondarySample, secondaryCarrierInfo);
					}
				}
			}
			// If the primary carrier has no counted new transmissions, nothing is computed even
			// when the secondary carrier has counts, and all outputs are marked out of context.
			if (carrierInfo.Count > 0)
			{
				var failCountCarrier = new List<int>();
				var successCountCarrier = new List<int>();
				var blerCarrier = new List<PercentageValue>();
				var blerCarrier2 = new List<PercentageValue>();
				// CreateLists fills failCountCarrier with the primary carrier's per-stream failure
				// counts and successCountCarrier with the secondary carrier's.
				var blerCarrierWeighted = CreateLists(carrierInfo, failCountCarrier, blerCarrier);
				var blerCarrierWeighted2 = CreateLists(secondaryCarrierInfo, successCountCarrier, blerCarrier2);
				// A non-empty secondary list means at least one secondary stream had counted
				// transmissions, so the multi-carrier outputs carry one entry per carrier.
				if (successCountCarrier.Count > 0)
				{
					CreateMimoMultiCarrierBlockErrorCountFirst(time, failCountCarrier, successCountCarrier, null, null);
					CreateMimoMultiCarrierBlockErrorRateFirst(time, blerCarrier, blerCarrier2, null, null);
					CreateBlockErrorRateFirstPerCarrier(
						time,
						new[] { blerCarrierWeighted, blerCarrierWeighted2 });
				}
				else
				{
					CreateMimoBlockErrorCountFirst(time, failCountCarrier);
					CreateMimoBlockErrorRateFirst(time, blerCarrier);
					CreateBlockErrorRateFirstPerCarrier(
						time,
						new[] { blerCarrierWeighted });
				}
			}
			else
			{
				CreateAllOutOfContext(time);
			}

		}

		/// <summary>
		/// Walks stream indices 0 and 1 in order, so each list holds at most two entries, with
		/// stream 0 first and absent streams skipped rather than zero-filled. For each stream it
		/// appends the failure count and failures / (failures + passes). It returns failures over
		/// all counted transmissions of both streams, or InvalidValue when there are none. Example:
		/// stream 0 with 2 failures and 8 passes and stream 1 with 1 failure and 4 passes give
		/// lists [2, 1] and [0.2, 0.2] and a return of 3 / 15 = 0.2.
		/// </summary>
		private static PercentageValue CreateLists(Dictionary<int,Tuple<int,int>> counter, List<int> failCountCarrier, List<PercentageValue> blerCarrier)
		{
			int successCount = 0;
			int failCount = 0;
			int idx = 0;
			while (idx < 2)
			{
				int fail = 0, success = 0;
				if (counter.ContainsKey(idx))
				{
					fail = counter[idx].Item1;
					success = counter[idx].Item2;
					successCount += fail;
					failCount += success;
					failCountCarrier.Add(fail);
					blerCarrier.Add(new PercentageValue((double)fail / (fail + success), Unit.Percent));
				}
				idx++;
			}
			if (successCount + failCount > 0)
			{
				return new PercentageValue(((double)successCount / (successCount + failCount)), Unit.Percent);
			}
			return PercentageValue.InvalidValue;
		}

		/// <summary>
		/// Counts one block's outcome into the dictionary entry for its stream index, creating the
		/// entry on first use. Nothing is stored when the block is not a new transmission or its
		/// status is neither CRC pass nor CRC failure, so every entry has a non-zero total and the
		/// per-stream division in CreateLists cannot hit zero.
		/// </summary>
		private static void UpdateFailPassTxCounts(
			bool newTransmission,
			HsDschStatus hsDschStatus,
			Dictionary<int, Tuple<int, int>> carrierInfo,
			int streamIndex)
		{
			int failCount = 0;
			int passCount = 0;

			UpdateFailPassTxCounts(newTransmission, hsDschStatus, ref failCount, ref passCount);
			if (failCount > 0 || passCount > 0)
			{
				if (carrierInfo.ContainsKey(streamIndex))
				{
					carrierInfo[streamIndex] = new Tuple<int, int>(carrierInfo[streamIndex].Item1 + failCount, carrierInfo[streamIndex].Item2 + passCount);
				}
				else
				{
					carrierInfo[streamIndex] = new Tuple<int, int>(failCount, passCount);
				}
			}
		}


		/// <summary>
		/// Adds one to failCount for CrcFailure or to passCount for CrcPass, and only when
		/// newTransmission is true; callers pass their counters in either role.
		/// </summary>
		private static void UpdateFailPassTxCounts(
			bool newTransmission,
			HsDschStatus hsDschStatus,
			ref int failCount,
			ref int passCount)
		{
			if (newTransmission)
			{
				if (hsDschStatus == HsDschStatus.CrcFailure)
				{
					failCount++;
				}
				else if (hsDschStatus == HsDschStatus.CrcPass)
				{
					passCount++;
				}
			}
		}


		/// <summary>
		/// Returns false when the session type is missing or invalid, and true only for the HS-MIMO
		/// setup event.
		/// </summary>
		private bool IsMimoConfigured()
		{
			if (LatestHspaSessionType.IsNotNullAndIsValid())
			{
				return LatestHspaSessionType.Value == HspaSessionTypeValue.RRC_EVENT_HSMIMO_SETUP;
			}
			return false;
		}

		/// <summary>
		/// Uses the same new-transmission detection as the version 4 routine, but stores results in
		/// carrierInfo under stream 0 for block 1 and stream 1 for block 2.
		/// </summary>
		private void UpdateCarrierInfo(IeHsDecodeStatusSampleElementDetails sample, Dictionary<int, Tuple<int, int>> carrierInfo)
		{
			bool tx1CarrierPrimary = false;
			bool tx2CarrierPrimary = false;

			var details = sample.OptionalDetails;
			if (details != null)
			{
				if (details.OptionalSCCHRAW_CASE3A != null)
				{
					tx1CarrierPrimary = details.OptionalSCCHRAW_CASE3A.NDI == 1;
				}
				else if (details.OptionalSCCHRAW_CASE3B != null)
				{
					tx1CarrierPrimary = details.OptionalSCCHRAW_CASE3B.NDI_OK == 1;
				}
				else if (details.OptionalSCCHRAW_CASE5 != null && IsMimoConfigured())
				{
					tx1CarrierPrimary = details.OptionalSCCHRAW_CASE5.RedundancyConstellPrim == 0;
				}
				else if (details.OptionalSCCHRAW_CASE6 != null && IsMimoConfigured())
				{
					tx1CarrierPrimary = details.OptionalSCCHRAW_CASE6.RedundancyConstellPrim == 0;
					if (sample.OptionalDschStatusTb2.HasValue && details.OptionalSCCHRAW_CASE6.NoOfTBs == 1)
					{
						tx2CarrierPrimary = details.OptionalSCCHRAW_CASE6.RedundancyConstellSec == 0;
					}
				}
				UpdateFailPassTxCounts(tx1CarrierPrimary, sample.DschStatusTb1, carrierInfo, 0);
				if (sample.OptionalDschStatusTb2.HasValue)
				{
					// Block 2 is passed on only when it is flagged as a new transmission; with a
					// false flag the counter would ignore it anyway.
					if (tx2CarrierPrimary)
					UpdateFailPassTxCounts(tx2CarrierPrimary, sample.OptionalDschStatusTb2.Value, carrierInfo, 1);
				}
			}
		}
	}
}
