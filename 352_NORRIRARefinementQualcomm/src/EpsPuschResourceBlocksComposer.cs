/*
 * Turns Qualcomm LTE DCI information reports into an average count of uplink (PUSCH) resource
 * blocks per subframe, capped by the serving-cell downlink bandwidth, and passes it to the shared
 * base composer. The bandwidth information element must arrive first, because DCI reports are
 * ignored while no bandwidth is held. For each DCI report, the uplink-granted records are summed
 * through the RIV decoder helper. The sum is divided by the subframe span from the previous
 * report's last grant to this report's last grant. PUSCH TX reports only check for a timeout: when
 * more than 999 ms have passed since the last DCI update, the value is marked out of context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteDciInformationReport)]
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPuschTxReport)]
	[ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class EpsPuschResourceBlocksComposer : Shared.EpsPuschResourceBlocksComposer
	{
		#region --- Fields ---

		// Store InformationElement when receving so we don't need to check context later on.
		private EpsBandwidth? latestEpsServingCellDownlinkBandwidthValue;
		/// <summary>
		/// Log-record timestamp in milliseconds of the last DCI report handled, or 0 when unknown.
		/// PUSCH TX reports measure elapsed time against it.
		/// </summary>
		private double msgTimeLastUpdate;
		/// <summary>
		/// Absolute subframe index (SFN * 10 + subframe) of the last granted record in the previous
		/// DCI report, or -1 when there is none. It seeds firstFrameNumber so that the span runs on
		/// across reports.
		/// </summary>
		private Int32 lastFrameNumberInPreviousMessage;
		/// <summary>
		/// Sum of the scheduled resource blocks in the current DCI report; it is reset at the start
		/// of every report.
		/// </summary>
		private UInt32 resourceBlocks;
		/// <summary>
		/// Subframe index where the averaging span starts. -1 makes ProcessRecords take it from the
		/// first granted record.
		/// </summary>
		private Int32 firstFrameNumber;
		private Int32 lastFrameNumber;
		/// <summary>
		/// Upper bound for the published value, taken from the current bandwidth.
		/// </summary>
		private UInt32 numberOfRbsFromBandwidth;

		#endregion

		public EpsPuschResourceBlocksComposer()
		{
			// -1 marks that no previous subframe exists yet.
			this.lastFrameNumberInPreviousMessage = -1;
		}

		protected override IComposerTask OnActivate()
		{
			// Listens for the bandwidth element, DCI reports and PUSCH TX reports, plus whatever
			// the base task handles.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EpsServingCellDownlinkBandwidth>(
					ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth),
					OnEpsServingCellDownlinkBandwidth),
				ComposerTaskBuilder.Receive<QualcommLteDciInformationReport>(
					msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteDciInformationReport),
					OnQualcommLteDciInformationReport),
				ComposerTaskBuilder.Receive<QualcommLteLlPuschTxReport>(
					msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPuschTxReport),
					OnQualcommLteLlPuschTxReport),
				base.BaseComposerTask);
		}

		#region --- Protected methods ---

		protected override IComposer OnCreateDefault()
		{
			// Returns a fresh instance with no bandwidth, a zero timestamp and no carried-over
			// subframe.
			return new EpsPuschResourceBlocksComposer();
		}

		#endregion

		#region --- Private methods ---

		private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
		{
			// A null or out-of-context element clears the stored bandwidth, so DCI reports are
			// skipped until a valid one arrives. Only the first entry of Value is used.
			latestEpsServingCellDownlinkBandwidthValue = ie.IsNotNullAndInContext() ? ie.Value.First() : (EpsBandwidth?)null;
		}

		private void OnQualcommLteDciInformationReport(QualcommLteDciInformationReport msg)
		{
			// On a decode failure or with no bandwidth, nothing is published and no state changes.
			if (!msg.TryDecodeMessage() || !latestEpsServingCellDownlinkBandwidthValue.HasValue)
			{
				return;
			}

			// The timestamp is set here only while it is still 0, so the first report gives the
			// PUSCH timeout check a base.
			if (msgTimeLastUpdate == 0 && msg.OptionalQualcommLogrecordHeader != null)
			{
				msgTimeLastUpdate = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
			}

			numberOfRbsFromBandwidth = LteDciRivDecoderHelper.GetMaximumNumberOfResourceBlocks(latestEpsServingCellDownlinkBandwidthValue);

			// Resets the per-report accumulators. The start is the previous report's last grant,
			// so the gap between reports counts toward the span.
			resourceBlocks = 0;
			firstFrameNumber = this.lastFrameNumberInPreviousMessage;
			lastFrameNumber = -1;

			if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersionLt5 != null && msg.OptionalVersionKnown.OptionalVersionLt5.NumberOfRecords > 0)
			{
				this.ProcessRecords(msg.OptionalVersionKnown.OptionalVersionLt5.Records);
				// When no record had an uplink grant, this carries -1 forward and the next report
				// starts fresh.
				this.lastFrameNumberInPreviousMessage = this.lastFrameNumber;

				// SFN wraps after 1024 frames (10240 subframes). For example, a first index of
				// 10230 and a last index of 5 become 10230 and 10245, a span of 15.
				if (this.lastFrameNumber < this.firstFrameNumber)
				{
					this.lastFrameNumber += 10240;
				}

				// A span of zero or less falls back to 1, so the raw sum is used, for example for
				// a single grant with no earlier subframe. Example: 60 RBs over a span of 15 gives
				// 4.
				uint divider = (this.lastFrameNumber - this.firstFrameNumber > 0) ? (uint)(this.lastFrameNumber - this.firstFrameNumber) : 1;
				uint value = (uint)Math.Round(this.resourceBlocks / (double)divider);
				// Capped at the bandwidth maximum before the narrowing cast to Byte.
				value = Math.Min(value, this.numberOfRbsFromBandwidth);

				base.CreateIfChanged(msg.UtcTime, (Byte)value);

				if (msg.OptionalQualcommLogrecordHeader != null)
				{
					this.msgTimeLastUpdate = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
				}
			}
			else
			{
				// Version 5 records use the same span-and-average computation as the earlier
				// branch.
				if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersion5 != null && msg.OptionalVersionKnown.OptionalVersion5.NumberOfRecords > 0)
				{
					this.ProcessRecords(msg.OptionalVersionKnown.OptionalVersion5.Records);
					this.lastFrameNumberInPreviousMessage = this.lastFrameNumber;

					if (this.lastFrameNumber < this.firstFrameNumber)
					{
						this.lastFrameNumber += 10240;
					}

					uint divider = (this.lastFrameNumber - this.firstFrameNumber > 0) ? (uint)(this.lastFrameNumber - this.firstFrameNumber) : 1;
					uint value = (uint)Math.Round(this.resourceBlocks / (double)divider);
					value = Math.Min(value, this.numberOfRbsFromBandwidth);

					base.CreateIfChanged(msg.UtcTime, (Byte)value);

					if (msg.OptionalQualcommLogrecordHeader != null)
					{
						this.msgTimeLastUpdate = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
					}
				}
				else if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersion6 != null && msg.OptionalVersionKnown.OptionalVersion6.NumberOfRecords > 0)
				{
					this.ProcessRecords(msg.OptionalVersionKnown.OptionalVersion6.Records);
					this.lastFrameNumberInPreviousMessage = this.lastFrameNumber;

					if (this.lastFrameNumber < this.firstFrameNumber)
					{
						this.lastFrameNumber += 10240;
					}

					uint divider = (this.lastFrameNumber - this.firstFrameNumber > 0) ? (uint)(this.lastFrameNumber - this.firstFrameNumber) : 1;
					uint value = (uint)Math.Round(this.resourceBlocks / (double)divider);
					value = Math.Min(value, this.numberOfRbsFromBandwidth);

					base.CreateIfChanged(msg.UtcTime, (byte)value);

					if (msg.OptionalQualcommLogrecordHeader != null)
					{
						this.msgTimeLastUpdate = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
					}
				}
				else
				{
					// A report with no known version carrying records clears the value and drops
					// the carried-over subframe.
					base.CreateOutOfContext(msg.UtcTime);
					this.lastFrameNumberInPreviousMessage = -1;

					if (msg.OptionalQualcommLogrecordHeader != null)
					{
						this.msgTimeLastUpdate = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
					}
					else
					{
						// Zero lets the next DCI report re-seed the timestamp at the start of its
						// handling.
						this.msgTimeLastUpdate = 0;
					}
				}
			}
		}

		/// <summary>
		/// For each record, the first of the three version payloads that has an uplink grant is
		/// used, and records without a grant are skipped. The subframe index moves forward even
		/// when no RIV is present, but resource blocks are added only for records that have one.
		/// </summary>
		private void ProcessRecords(IEnumerable<IeDciInformationItem> records)
		{
			foreach (IeDciInformationItem record in records)
			{
				if (record.OptionalVersion1 != null && record.OptionalVersion1.UlGrantPresent == PresentBit.Present)
				{
					if (this.firstFrameNumber == -1)
					{
						// Example: SFN 12 and subframe 3 give index 123.
						this.firstFrameNumber = (record.OptionalVersion1.PdcchTimingSfn * 10) + (record.OptionalVersion1.PdcchTimingSubframeNumber);
					}
					this.lastFrameNumber = (record.OptionalVersion1.PdcchTimingSfn * 10) + (record.OptionalVersion1.PdcchTimingSubframeNumber);

					int? ulRIVValueForInformationElement = record.OptionalVersion1.OptionalRivValue;

					if (ulRIVValueForInformationElement.HasValue)
					{
						this.resourceBlocks += LteDciRivDecoderHelper.GetScheduledResourceBlocks(this.latestEpsServingCellDownlinkBandwidthValue, record.OptionalVersion1.OptionalRivValue);
					}
				}
				else if (record.OptionalVersion2 != null && record.OptionalVersion2.UlGrantPresent == PresentBit.Present)
				{
					if (this.firstFrameNumber == -1)
					{
						this.firstFrameNumber = (record.OptionalVersion2.PdcchTimingSfn * 10) + (record.OptionalVersion2.PdcchTimingSubframeNumber);
					}
					this.lastFrameNumber = (record.OptionalVersion2.PdcchTimingSfn * 10) + (record.OptionalVersion2.PdcchTimingSubframeNumber);

					int? ulRIVValueForInformationElement = record.OptionalVersion2.OptionalRivValue;

					if (ulRIVValueForInformationElement.HasValue)
					{
						this.resourceBlocks += LteDciRivDecoderHelper.GetScheduledResourceBlocks(this.latestEpsServingCellDownlinkBandwidthValue, record.OptionalVersion2.OptionalRivValue);
					}
				}
				else if (record.OptionalVersion3 != null && record.OptionalVersion3.UlGrantPresent == PresentBit.Present)
				{
					if (this.firstFrameNumber == -1)
					{
						this.firstFrameNumber = (record.OptionalVersion3.PdcchTimingSfn * 10) + (record.OptionalVersion3.PdcchTimingSubframeNumber);
					}
					this.lastFrameNumber = (record.OptionalVersion3.PdcchTimingSfn * 10) + (record.OptionalVersion3.PdcchTimingSubframeNumber);

					int? ulRIVValueForInformationElement = record.OptionalVersion3.OptionalRivValue;

					if (ulRIVValueForInformationElement.HasValue)
					{
						this.resourceBlocks += LteDciRivDecoderHelper.GetScheduledResourceBlocks(this.latestEpsServingCellDownlinkBandwidthValue, record.OptionalVersion3.OptionalRivValue);
					}
				}
			}
		}

		private void ProcessRecords(IEnumerable<IeDciInformationItemVersion5> records)
		{
			// Null records and records without an uplink grant are filtered out before the same
			// accumulation.
			foreach (IeDciInformationItemVersion5 record in records.Where(record => record != null && record.UlGrantPresent == PresentBit.Present))
			{
				if (this.firstFrameNumber == -1)
				{
					this.firstFrameNumber = (record.PdcchTimingSfn * 10) + (record.PdcchTimingSubframeNumber);
				}
				this.lastFrameNumber = (record.PdcchTimingSfn * 10) + (record.PdcchTimingSubframeNumber);

				int? ulRIVValueForInformationElement = record.OptionalRivValue;

				if (ulRIVValueForInformationElement.HasValue)
				{
					this.resourceBlocks += LteDciRivDecoderHelper.GetScheduledResourceBlocks(this.latestEpsServingCellDownlinkBandwidthValue, record.OptionalRivValue);
				}
			}
		}

		private void ProcessRecords(ReadOnlyCollection<IeDciInformationItemVersion6> records)
		{
			foreach (IeDciInformationItemVersion6 record in records)
			{
				// Same accumulation as the other overloads, with the null and grant check inside
				// the loop.
				if (record != null && record.UlGrantPresent == PresentBit.Present)
				{
					if (this.firstFrameNumber == -1)
					{
						this.firstFrameNumber = (record.PdcchTimingSfn * 10) + (record.PdcchTimingSubframeNumber);
					}
					this.lastFrameNumber = (record.PdcchTimingSfn * 10) + (record.PdcchTimingSubframeNumber);

					int? ulRIVValueForInformationElement = record.OptionalRivValue;

					if (ulRIVValueForInformationElement.HasValue)
					{
						this.resourceBlocks += LteDciRivDecoderHelper.GetScheduledResourceBlocks(this.latestEpsServingCellDownlinkBandwidthValue,
							record.OptionalRivValue);
					}
				}
			}
		}

		/// <summary>
		/// Acts only while a bandwidth is known and the current PUSCH value is in context. A report
		/// without a header leaves the elapsed time at 0, so it never triggers the timeout.
		/// </summary>
		private void OnQualcommLteLlPuschTxReport(QualcommLteLlPuschTxReport msg)
		{
			int timeElapsedSinceTheLastReceivedMessage = 0;

			if (!msg.TryDecodeMessage())
			{
				return;
			}

			if (this.latestEpsServingCellDownlinkBandwidthValue.HasValue && LatestEpsPuschResourceBlocks != null && LatestEpsPuschResourceBlocks.InContext)
			{
				if (msg.OptionalQualcommLogrecordHeader != null)
				{
					double msgTime = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
					timeElapsedSinceTheLastReceivedMessage = (int)(msgTime - this.msgTimeLastUpdate);
				}

				// More than 999 ms without a DCI update marks the value out of context and resets
				// the carried-over subframe.
				if (timeElapsedSinceTheLastReceivedMessage > 999)
				{
					base.CreateOutOfContext(msg.UtcTime);
					this.lastFrameNumberInPreviousMessage = -1;

					if (msg.OptionalQualcommLogrecordHeader != null)
					{
						msgTimeLastUpdate = msg.OptionalQualcommLogrecordHeader.Timestamp.TimestampToMilliseconds();
					}
					else
					{
						msgTimeLastUpdate = 0;
					}
				}
			}
		}

		#endregion
	}
}
