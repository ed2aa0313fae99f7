/*
 * Computes the average uplink transport block size from Qualcomm HSUPA MAC/L1 log packets, and
 * that average relative to the largest block in the packet. The two packet kinds go through
 * matching handlers, which run only in an in-context HSPA session and after a successful decode.
 * Each handler skips DTX entries and entries whose size lookup returns -1. It then emits the
 * average and the ratio, or out-of-context values when no entry remains.
 */
using System.Linq;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
	[ComposerDependency(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
	[ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class HspaUplinkTransportBlockSizeAverageComposer : NORRIRA.Refinement.Shared.HspaUplinkTransportBlockSizeAverageComposer
	{
		protected override IComposerTask OnActivate()
		{
			// BaseComposerTask is offered alongside the two packet receivers, and each receiver
			// also checks the message identity.
			return ComposerTaskBuilder.Choice
			(
				BaseComposerTask,
              ComposerTaskBuilder.Receive<QualcommHsupaEulCombinedL1MacLogPacket>
				(
				msg => msg.IsMessage(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet),
					OnQualcommHsupaEulCombinedL1MacLogPacket
				),
				ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>
				(
					msg => msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket),
					OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket
				)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new HspaUplinkTransportBlockSizeAverageComposer();
		}

		private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
		{
			if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
			{
				int valueCount = 0;
				int transportBlockSizeSum = 0;
				int transportBlockSizeMax = 0;
				
				// Entries with DTX equal to 1 are left out of the count, the sum and the max.
				foreach (var macL1Info in msg.MacL1Info.Where(macL1Info => macL1Info.DTX != 1))
				{
					// The size comes from the entry's ETFCI together with the packet's EUL_TTI and
					// ETFCI_TBL; -1 means the size could not be resolved, so that entry is
					// skipped.
					var transportBlockSize = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetTransportBlockSize(macL1Info.ETFCI, msg.EUL_TTI, msg.ETFCI_TBL);

					if (transportBlockSize == -1)
					{
						continue;
					}

					++valueCount;
					transportBlockSizeSum += transportBlockSize;

					if (transportBlockSize > transportBlockSizeMax)
					{
						transportBlockSizeMax = transportBlockSize;
					}
				}
				
				// Example: valid sizes 100 and 300 give a sum of 400, a count of 2, an average of
				// 200 and a max of 300, so the ratio passed on is 200 / 300, about 0.667.
				if (valueCount > 0)
				{
					double average = (double)transportBlockSizeSum / valueCount;
					CreateAverage(msg.UtcTime, average);
					
					// The max is 0 only when every counted size was 0; the ratio is then reported
					// as out of context instead of dividing by zero.
					if (transportBlockSizeMax > 0)
					{
						CreateAverageOverTransportBlockSizeMax(msg.UtcTime, new PercentageValue(average / transportBlockSizeMax));
					}
					else
					{
						CreateAverageOverTransportBlockSizeMaxOutOfContext(msg.UtcTime);
					}
				}
				else
				{
					// With no usable entries, every output is marked out of context for this time.
					CreateAllOutOfContext(msg.UtcTime);
				}
			}
		}

		private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
		{
			// Uses the same gate, filtering and outputs as the HSUPA handler above, applied to the
			// multicarrier packet type.
			if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
			{
				int valueCount = 0;
				int transportBlockSizeSum = 0;
				int transportBlockSizeMax = 0;
				
				foreach (var macL1Info in msg.MacL1Info.Where(macL1Info => macL1Info.DTX != 1))
				{
					var transportBlockSize = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetTransportBlockSize(macL1Info.ETFCI, msg.EUL_TTI, msg.ETFCI_TBL);
					
					if (transportBlockSize == -1)
					{
						continue;
					}
					++valueCount;
					transportBlockSizeSum += transportBlockSize;

					if (transportBlockSize > transportBlockSizeMax)
					{
						transportBlockSizeMax = transportBlockSize;
					}
				}
				
				if (valueCount > 0)
				{
					double average = (double) transportBlockSizeSum / valueCount;
					CreateAverage(msg.UtcTime, average);
					
					if (transportBlockSizeMax > 0)
					{
						CreateAverageOverTransportBlockSizeMax(msg.UtcTime, new PercentageValue(average / transportBlockSizeMax));
					}
					else
					{
						CreateAverageOverTransportBlockSizeMaxOutOfContext(msg.UtcTime);
					}
				}
				else
				{
					CreateAllOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
