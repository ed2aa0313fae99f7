/*
 * Turns uplink packet build indications into a distribution of PUSCH blocks by how many
 * retransmissions each needed, and hands it to the base Create only while RRC is connected and
 * only when the result is valid and not all zero. Until a PHICH decoding result has arrived,
 * retransmissions are counted per HARQ id from the transmission type alone. After one arrives,
 * PHICH outcomes go into an accumulator as pass or fail keyed by system subframe, packet records
 * are matched to them there, and a calculator builds the distribution. Reset clears all state and
 * drops the accumulator, which returns packets to the first path.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	[ComposerProducerIdentity(ProducerIdentity.Composer2), ComposerDependency(MessageIdentity.QualcommLteUplinkPktBuildIndication), ComposerDependency(MessageIdentity.QualcommLteLlPhichDecodingResult)]
	public class EpsPuschTransmissionDistributionCurrentComposer : Shared.EpsPuschTransmissionDistributionCurrentComposer
	{
		/// <summary>
		/// Window in subframes that the accumulator keeps. After each packet, entries up to the
		/// first record's subframe minus 20 are erased, e.g. a first record at 1234 erases up to
		/// 1214.
		/// </summary>
		private const int NormalReportPeriodSubframes = 20;

		/// <summary>
		/// Per HARQ id, the retransmissions seen since the last new transmission on that id. Only
		/// the path without PHICH information uses it.
		/// </summary>
		private readonly Dictionary<byte, byte> outstandingTransmissionsPerHarqProcess;

		/// <summary>
		/// Null until the first PHICH message and again after Reset. Whether it is null decides
		/// which of the two calculation paths a packet takes.
		/// </summary>
		private EpsPuschTransmissionAccumulator transmissionAccumulator;

		private readonly TransmissionDistributionCalculator transmissionDistributionCalculator;

		/// <summary>
		/// Set to true once any record is a retransmission or adaptive retransmission. Until then,
		/// new transmissions are ignored on both paths. Reset does not clear it.
		/// </summary>
		private bool qualcommLteUplinkPktBuildIndicationContainsUsefulTxType;

		/// <summary>
		/// Time of the last accepted PHICH message, or null. Used for the two-second staleness
		/// check on packets.
		/// </summary>
		private UtcTime latestOnQualcommLteLlPhichDecodingResultMessageTime;

		public EpsPuschTransmissionDistributionCurrentComposer()
		{
			outstandingTransmissionsPerHarqProcess = new Dictionary<byte, byte>();
			transmissionDistributionCalculator = new TransmissionDistributionCalculator();
		}

		/// <summary>
		/// Reads through the accumulator, so it is only usable after a PHICH message has created
		/// it.
		/// </summary>
		internal int AccumulatorNumberOfOutstandingTransmissionStatus
		{
			get
			{
				return this.transmissionAccumulator.NumberOfOutstandingTransmissionStatus;
			}
		}

		internal int AccumulatorNumberOfOutstandingCrcStatus
		{
			get
			{
				return this.transmissionAccumulator.NumberOfOutstandingCrcStatus;
			}
		}

		/// <summary>
		/// Adds receivers for the packet build and PHICH messages alongside the base shared task.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				base.SharedComposerTask,
				ComposerTaskBuilder.Receive<QualcommLteUplinkPktBuildIndication>(
					(IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommLteUplinkPktBuildIndication),
					this.OnQualcommLteUplinkPktBuildIndication),
				ComposerTaskBuilder.Receive<QualcommLteLlPhichDecodingResult>(
					(IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommLteLlPhichDecodingResult),
					this.OnQualcommLteLlPhichDecodingResult));
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsPuschTransmissionDistributionCurrentComposer();
		}

		protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
		{
			base.OnOutOfContext(informationElement);
			this.Reset();
		}

		private void OnQualcommLteUplinkPktBuildIndication(QualcommLteUplinkPktBuildIndication msg)
		{
			// Messages that fail to decode or lack the version 1 or 2 part are ignored.
			if (msg.TryDecodeMessage() && msg.OptionalVersion1or2 != null)
			{
				if (base.IsRrcStateConnected)
				{
					if (this.latestOnQualcommLteLlPhichDecodingResultMessageTime != null)
					{
						// After a gap of more than two seconds since the last PHICH result, state
						// is dropped. The accumulator is then null, so this packet goes through
						// the path without ack information.
						if (msg.UtcTime - this.latestOnQualcommLteLlPhichDecodingResultMessageTime > TimeSpan.FromSeconds(2))
						{
							this.Reset();
						}
					}
					IEnumerable<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication.TagVersion1or2.RecordsElement> records = msg.OptionalVersion1or2.Records;
					EpsPuschTransmissionDistributionInput empInput;
					if (transmissionAccumulator == null)
					{
						empInput = this.CalculateTransmissionDistributionWithoutAckNackInfo(records);
					}
					else
					{
						empInput = this.CalculateTransmissionDistributionWithAckNackInfo(records);
					}
					// Invalid and all-zero inputs produce no element.
					if (empInput.IsValid)
					{
						if (empInput.IsAllZero)
						{
							return;
						}
						base.Create(msg.UtcTime, empInput);
					}
				}
			}
		}

		private EpsPuschTransmissionDistributionInput CalculateTransmissionDistributionWithAckNackInfo(IEnumerable<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication.TagVersion1or2.RecordsElement> records)
		{
			// The accumulator takes this packet's records before the distribution is read, so they
			// count in the result.
			UpdateTransmissionAccumulatorWithPuschTransmitInfo(records);
			return UpdateTransmissionDistributionFromAccumulator();
		}

		private void UpdateTransmissionAccumulatorWithPuschTransmitInfo(IEnumerable<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication.TagVersion1or2.RecordsElement> records)
		{
			int? num = null;
			foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication.TagVersion1or2.RecordsElement item in records)
			{
				// Subframe index is SFN times 10 plus subframe, e.g. SFN 123 and subframe 4 give
				// 1234.
				int num2 = CalculateSystemSubFrameNumber(item.TxSfn, item.TxSubFn);
				if (!num.HasValue)
				{
					num = num2;
				}
				// Records for which no PHICH subframe offset is returned are skipped entirely.
				int? num3 = this.CalculatePhichSubframeOffset(item.TxSubFn);
				if (num3.HasValue)
				{
					byte harqId = item.HarqId;
					switch (item.TxType)
					{
					case TxType.AdaptiveRetransmission:
						qualcommLteUplinkPktBuildIndicationContainsUsefulTxType = true;
						break;
					case TxType.NewTransmission:
						if (qualcommLteUplinkPktBuildIndicationContainsUsefulTxType)
						{
							// true marks a new transmission and false a retransmission. Adaptive
							// retransmissions are not recorded in the accumulator.
							transmissionAccumulator.UpdateBlockTransmitStatus(num2, harqId, true, num3.Value);
						}
						break;
					case TxType.Retransmission:
						qualcommLteUplinkPktBuildIndicationContainsUsefulTxType = true;
						transmissionAccumulator.UpdateBlockTransmitStatus(num2, harqId, false, num3.Value);
						break;
					}
				}
			}
			// num is only null when there were no records, and then nothing is erased.
			if (num.HasValue)
			{
				transmissionAccumulator.EraseOldDataUpToSubFrameNumber(num.Value - NormalReportPeriodSubframes);
			}
		}

		private EpsPuschTransmissionDistributionInput UpdateTransmissionDistributionFromAccumulator()
		{
			List<EpsPuschTransmissionInfo> list = new List<EpsPuschTransmissionInfo>();
			if (transmissionAccumulator.TryGetAccumulatedBlockInfo(list))
			{
				// Counters are cleared on each call, so the result reflects only the blocks
				// currently held in the accumulator and not a running total.
				transmissionDistributionCalculator.ClearCounters();
				foreach (EpsPuschTransmissionInfo item in list)
				{
					byte harqProcessId = item.HarqProcessId;
					if (item.NewTransmission)
					{
						transmissionDistributionCalculator.AddNewTransmission(harqProcessId, item.AckResult, item.TransmitSystemSubframeNumber);
					}
					else
					{
						transmissionDistributionCalculator.AddRetransmission(harqProcessId, item.AckResult, item.TransmitSystemSubframeNumber);
					}
				}
				return transmissionDistributionCalculator.PuschResidualFaultsAndCompressedTransmissions;
			}
			// When the accumulator yields no block info, a new default input is returned instead.
			return new EpsPuschTransmissionDistributionInput();
		}

		private EpsPuschTransmissionDistributionInput CalculateTransmissionDistributionWithoutAckNackInfo(IEnumerable<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication.TagVersion1or2.RecordsElement> records)
		{
			EpsPuschTransmissionDistributionInput result = new EpsPuschTransmissionDistributionInput();
			foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkPktBuildIndication.TagVersion1or2.RecordsElement item in records)
			{
				byte harqId = item.HarqId;
				switch (item.TxType)
				{
				case TxType.AdaptiveRetransmission:
					qualcommLteUplinkPktBuildIndicationContainsUsefulTxType = true;
					break;
				case TxType.NewTransmission:
					// On a new transmission, the count built up since the previous new
					// transmission on that id is tallied, then restarted. For example, id 3 seeing
					// new, retx, retx, new adds one second-retransmission block on the last new.
					// The first new transmission on an id only starts its count.
					if (qualcommLteUplinkPktBuildIndicationContainsUsefulTxType)
					{
						if (outstandingTransmissionsPerHarqProcess.ContainsKey(harqId))
						{
							UpdateInputWithTransmissionCount(result, outstandingTransmissionsPerHarqProcess[harqId]);
						}
						outstandingTransmissionsPerHarqProcess[harqId] = 0;
					}
					break;
				case TxType.Retransmission:
					qualcommLteUplinkPktBuildIndicationContainsUsefulTxType = true;
					// A retransmission on an id that has not yet had a counted new transmission is
					// ignored.
					if (outstandingTransmissionsPerHarqProcess.ContainsKey(harqId))
					{
						Dictionary<byte, byte> dictionary = outstandingTransmissionsPerHarqProcess;
						byte key = harqId;
						dictionary[key]++;
					}
					break;
				}
			}
			return result;
		}

		private static void UpdateInputWithTransmissionCount(EpsPuschTransmissionDistributionInput input, byte transmissionCount)
		{
			// Count 0 means the block went through on its first transmission. Counts of 5 and
			// above share the last bucket.
			switch (transmissionCount)
			{
			case 0:
				input.BlockCountFirstTransmission++;
				break;
			case 1:
				input.BlockCountFirstRetransmission++;
				break;
			case 2:
				input.BlockCountSecondRetransmission++;
				break;
			case 3:
				input.BlockCountThirdRetransmission++;
				break;
			case 4:
				input.BlockCountFourthRetransmission++;
				break;
			default:
				input.BlockCountFifthOrLaterRetransmission++;
				break;
			}
		}

		private void OnQualcommLteLlPhichDecodingResult(QualcommLteLlPhichDecodingResult msg)
		{
			// The accumulator is created on any PHICH message, even one that fails decoding or
			// arrives outside RRC connected. This switches later packets to the ack/nack path.
			if (transmissionAccumulator == null)
			{
				transmissionAccumulator = new EpsPuschTransmissionAccumulator();
			}
			if (msg.TryDecodeMessage() && msg.OptionalKnownVersion != null && base.IsRrcStateConnected)
			{
				latestOnQualcommLteLlPhichDecodingResultMessageTime = msg.UtcTime;
				foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement record in msg.OptionalKnownVersion.Records)
				{
					int targetEventTimeSystemSubFrameNumber = CalculateSystemSubFrameNumber(record.SystemFrameNumber, record.SubframeNumber);
					LteDecodingOutcome? phichDecodingOutcome = EpsPuschTransmissionDistributionCurrentComposer.GetPhichDecodingOutcome(record);
					// Records without an outcome are skipped. Success maps to Pass, and every
					// other outcome maps to Fail.
					if (phichDecodingOutcome.HasValue)
					{
						CrcResult result = ((phichDecodingOutcome == LteDecodingOutcome.Success) ? CrcResult.Pass : CrcResult.Fail);
						transmissionAccumulator.UpdateAckNackStatus(targetEventTimeSystemSubFrameNumber, result);
					}
				}
			}
		}

		private static int CalculateSystemSubFrameNumber(ushort systemFrameNumber, byte subframeNumber)
		{
			// The ushort SFN is widened to int before multiplying, so the product does not
			// overflow.
			return systemFrameNumber * 10 + subframeNumber;
		}

		private static LteDecodingOutcome? GetPhichDecodingOutcome(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement phichRecord)
		{
			// Versions are tried in the order 2, 3.1, 4.1. For 3.1 and 4.1, only the first PHICH
			// is used, and only when its enabled flag equals 1.
			if (phichRecord.OptionalVersion2 != null)
			{
				return phichRecord.OptionalVersion2.DecodingOutcome;
			}
			if (phichRecord.OptionalVersion3_1 != null && phichRecord.OptionalVersion3_1.PhichEnabled0 == 1)
			{
				return phichRecord.OptionalVersion3_1.DecodingOutcome0;
			}
			if (phichRecord.OptionalVersion4_1 != null && phichRecord.OptionalVersion4_1.PhichEnabled0 == 1)
			{
				return phichRecord.OptionalVersion4_1.DecodingOutcome0;
			}
			return null;
		}

		/// <summary>
		/// Clears counts, calculator, accumulator and PHICH time, but leaves the useful-TxType flag
		/// as it is.
		/// </summary>
		private void Reset()
		{
			outstandingTransmissionsPerHarqProcess.Clear();
			transmissionDistributionCalculator.Reset();
			transmissionAccumulator = null;
			latestOnQualcommLteLlPhichDecodingResultMessageTime = null;
		}
	}
}
