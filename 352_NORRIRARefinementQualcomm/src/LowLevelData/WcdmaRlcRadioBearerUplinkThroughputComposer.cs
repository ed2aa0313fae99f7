/*
 * Derives uplink RLC radio bearer throughput from two families of Qualcomm log packets. EUL
 * combined L1/MAC packets (single carrier and multicarrier) give one rate from counted transport
 * blocks, and that rate replaces the first entry of the latest published list. UL RLC AM
 * statistics packets give per-channel rates from counter differences between consecutive reports.
 * The statistics path keeps per-RLC-id state in LastValues, Throughputs and currentTime across
 * messages, so its first report only seeds a baseline. Once a Version1 statistics packet has
 * decoded, packets with identity 16696 are ignored for the life of the composer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	[ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
	[ComposerDependency(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
	[ComposerDependency(MessageIdentity.UlRlcAmStatisticsExtended)]
	[ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1)]
	[ComposerDependency((MessageIdentity)16696)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class WcdmaRlcRadioBearerUplinkThroughputComposer : NORRIRA.Refinement.Shared.WcdmaRlcRadioBearerUplinkThroughputComposer
	{
		/// <summary>
		/// Last reported channel record per RLC id, used as the baseline for the next counter
		/// difference; entries are overwritten but never removed.
		/// </summary>
		private readonly Dictionary<byte, IeUlRlcAm_LogicChannel> LastValues = new Dictionary<byte, IeUlRlcAm_LogicChannel>();

		/// <summary>
		/// Most recent rate per RLC id; ids that stop appearing in reports keep their last rate and
		/// are still passed to CreateFromDictionary.
		/// </summary>
		private readonly Dictionary<byte, Throughput> Throughputs = new Dictionary<byte, Throughput>();

		/// <summary>
		/// Set once a Version1 statistics packet decodes and never cleared, so from then on the
		/// 16696 handler does nothing.
		/// </summary>
		private bool receivedUlRlcAmStatisticsExtendedVer1;

		/// <summary>
		/// Time of the previous statistics report; it starts as default(DateTime), whose time of
		/// day is midnight.
		/// </summary>
		private DateTime currentTime;

		protected override IComposerTask OnActivate()
		{
			// Five packet handlers and the base class's own task are combined with Choice.
			IComposerTask[] tasks = new IComposerTask[6];
			tasks[0] = ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtended>(msg => msg.IsMessage(MessageIdentity.UlRlcAmStatisticsExtended), OnQualcommUlRlcAmStatisticsExtended);
			tasks[1] = ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtendedVersion1>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1), OnQualcommUlRlcAmStatisticsExtendedVersion1);
			tasks[2] = ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsVersion2>(msg => msg.IsMessage((MessageIdentity)16696), OnQualcommUlRlcAmStatisticsVersion2);
			tasks[3] = ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket), OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket);
			tasks[4] = ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>(msg => msg.IsMessage(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet), OnQualcommHsupaEulCombinedL1MacLogPacket);
			tasks[5] = base.BaseComposerTask;
			return ComposerTaskBuilder.Choice(tasks);
		}

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaRlcRadioBearerUplinkThroughputComposer();
		}

		private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
		{
			// Without an in-context HSPA session type or a decodable packet, nothing is published,
			// not even an out-of-context value.
			if (!DomainInformationElement.IsNotNullAndInContext(base.LatestHspaSessionType) || !msg.TryDecodeMessage())
			{
				return;
			}
			int totalBlocks = 0;
			bool anyTransportBlock = false;
			foreach (QualcommHsupaEulCombinedL1MacLogPacket.MacL1InfoElement info in msg.MacL1Info)
			{
				// Entries with DTX set to 1 add no blocks, and entries whose ETFCI yields -1 from
				// GetTransportBlockSize are skipped as well.
				if (info.DTX != 1)
				{
					int transportBlockSize = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetTransportBlockSize(info.ETFCI, msg.EUL_TTI, msg.ETFCI_TBL);
					if (transportBlockSize != -1)
					{
						anyTransportBlock = true;
						// Example: block size 690 with SI 1 leaves 654 bits, and integer division
						// by 336 gives 1 block; with SI 0 it leaves 672 bits and gives 2 blocks.
						int payloadBits = transportBlockSize - ((info.SI == 1 || info.SI == 2) ? 36 : 18);
						int blocks = payloadBits / 336;
						totalBlocks += blocks;
					}
				}
			}
			// If every entry was DTX or had no block size, the value is marked out of context
			// instead of reporting zero.
			if (!anyTransportBlock)
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			// Example: EUL_TTI 0 and NUM_SAMPLES 10 give a duration of 20, so 3 blocks yield 3 ×
			// 336 / 20 = 50.4, stored as kilobits per second.
			int tti = (msg.EUL_TTI == 0) ? 2 : 10;
			double duration = msg.NUM_SAMPLES * tti;
			double throughput = totalBlocks * 336.0 / duration;
			List<Throughput> list = new List<Throughput>();
			// With no in-context previous value, a one-element list holding only this rate is
			// published.
			if (!DomainInformationElement.IsNotNullAndInContext(base.LatestWcdmaRlcRadioBearerUplinkThroughput))
			{
				list.Add(new Throughput(throughput, Unit.KilobitsPerSecond));
				base.InternalCreate(msg.UtcTime, list);
				return;
			}
			// Otherwise the previous list is copied and only its first element is replaced,
			// keeping the other bearers' rates; an empty previous list publishes nothing.
			if (base.LatestWcdmaRlcRadioBearerUplinkThroughput.Value.Count > 0)
			{
				foreach (Throughput value in base.LatestWcdmaRlcRadioBearerUplinkThroughput.Value)
				{
					list.Add(value);
				}
				list[0] = new Throughput(throughput, Unit.KilobitsPerSecond);
				base.InternalCreate(msg.UtcTime, list);
			}
		}

		private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
		{
			// Same gating and calculation as the HSUPA handler; only the packet type differs.
			if (!DomainInformationElement.IsNotNullAndInContext(base.LatestHspaSessionType) || !msg.TryDecodeMessage())
			{
				return;
			}
			int totalBlocks = 0;
			bool anyTransportBlock = false;
			foreach (QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket.MacL1InfoElement macL1Info in msg.MacL1Info)
			{
				if (macL1Info.DTX != 1)
				{
					int transportBlockSize = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetTransportBlockSize(macL1Info.ETFCI, msg.EUL_TTI, msg.ETFCI_TBL);
					if (transportBlockSize != -1)
					{
						anyTransportBlock = true;
						int payloadBits = transportBlockSize - ((macL1Info.SI == 1 || macL1Info.SI == 2) ? 36 : 18);
						int blocks = payloadBits / 336;
						totalBlocks += blocks;
					}
				}
			}
			if (!anyTransportBlock)
			{
				base.CreateOutOfContext(msg.UtcTime);
				return;
			}
			int tti = (msg.EUL_TTI != 0) ? 10 : 2;
			double duration = msg.NUM_SAMPLES * tti;
			double throughput = totalBlocks * 336.0 / duration;
			List<Throughput> list = new List<Throughput>();
			if (DomainInformationElement.IsNotNullAndInContext(base.LatestWcdmaRlcRadioBearerUplinkThroughput))
			{
				// An in-context but empty previous list publishes nothing, matching the HSUPA
				// handler.
				if (base.LatestWcdmaRlcRadioBearerUplinkThroughput.Value.Count <= 0)
				{
					return;
				}
				foreach (Throughput value in base.LatestWcdmaRlcRadioBearerUplinkThroughput.Value)
				{
					list.Add(value);
				}
				list[0] = new Throughput(throughput, Unit.KilobitsPerSecond);
			}
			else
			{
				list.Add(new Throughput(throughput, Unit.KilobitsPerSecond));
			}
			base.InternalCreate(msg.UtcTime, list);
		}

		private void OnQualcommUlRlcAmStatisticsExtendedVersion1(QualcommUlRlcAmStatisticsExtendedVersion1 msg)
		{
			if (msg.TryDecodeMessage())
			{
				// The flag is set before the contents are processed, so it holds even if these
				// contents turn out empty.
				receivedUlRlcAmStatisticsExtendedVer1 = true;
				OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
			}
		}

		private void OnQualcommUlRlcAmStatisticsExtended(QualcommUlRlcAmStatisticsExtended msg)
		{
			if (msg.TryDecodeMessage())
			{
				OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
			}
		}

		private void OnQualcommUlRlcAmStatisticsVersion2(QualcommUlRlcAmStatisticsVersion2 msg)
		{
			// The flag is checked before decoding, so 16696 packets are not decoded at all once a
			// Version1 packet has been seen.
			if (!receivedUlRlcAmStatisticsExtendedVer1 && msg.TryDecodeMessage())
			{
				OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
			}
		}

		private void OnQualcommUlRlcAmStatisticsContents(UtcTime time, IeQ_UlRlcAmStatisticsContents content)
		{
			// A null or empty channel array marks the value out of context and leaves all stored
			// state untouched, so the next report is compared against the older baseline.
			if (content.UlRlcAmStatistics_LogicChanArray == null || content.UlRlcAmStatistics_LogicChanArray.Count == 0)
			{
				base.CreateOutOfContext(time);
				return;
			}
			// Only time of day is compared; any gap under 3000 ms, including a negative one across
			// midnight, becomes 30,000,000 ticks (3 s). Example: reports 1.2 s apart are treated
			// as 3 s apart.
			TimeSpan timeSpan = time.Time.TimeOfDay - currentTime.TimeOfDay;
			timeSpan = ((timeSpan.TotalMilliseconds < 3000.0) ? new TimeSpan(30000000L) : timeSpan);
			currentTime = time.Time;
			// The first non-empty report only seeds the baselines; currentTime has already been
			// updated, so the next report measures its gap from this one.
			if (LastValues.Count == 0)
			{
				foreach (IeUlRlcAm_LogicChannel logicChannel in content.UlRlcAmStatistics_LogicChanArray)
				{
					LastValues[logicChannel.LogDataUlRlcId] = logicChannel;
				}
				return;
			}
			foreach (IeUlRlcAm_LogicChannel logicChannel2 in content.UlRlcAmStatistics_LogicChanArray)
			{
				byte rlcId = logicChannel2.LogDataUlRlcId;
				// A channel absent from the baseline is compared against a default-constructed
				// record.
				IeUlRlcAm_LogicChannel lastValue = LastValues.ContainsKey(rlcId) ? LastValues[rlcId] : new IeUlRlcAm_LogicChannel();
				if (Throughputs.ContainsKey(rlcId))
				{
					Throughputs[rlcId] = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetUlPduThroughput(timeSpan, logicChannel2, lastValue);
				}
				else
				{
					Throughputs.Add(rlcId, NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetUlPduThroughput(timeSpan, logicChannel2, lastValue));
				}
				// The baseline is replaced only after the rate is computed, so the next report is
				// compared against this one.
				LastValues[rlcId] = logicChannel2;
			}
			if (Throughputs.Count <= 0)
			{
				base.CreateOutOfContext(time);
				return;
			}
			// Publishes every stored rate, including rates for channels missing from this report.
			base.CreateFromDictionary(time, Throughputs);
		}

		public WcdmaRlcRadioBearerUplinkThroughputComposer()
		{
		}
	}
}
