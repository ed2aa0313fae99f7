/*
 * Derives an average forward-channel bit rate from Qualcomm RLP receive-frame messages. In each
 * decoded message, only frames on physical channel 1 are averaged. The average is reported as a
 * throughput in Kbps, or marked out of context. OnActivate offers this handler as a choice
 * alongside the base class task.
 */
#region using directives

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommRlpRxFrames)]
	public class CdmaFdcchBitrateConfigurationComposer : Shared.CdmaFdcchBitrateConfigurationComposer
	{
		/// <summary>
		/// Accepted range for the averaged rate, in the Kbps units that are reported; an average
		/// outside it is marked out of context.
		/// </summary>
		const double MinValueThroughput = 0.0;
		const double MaxValueThroughputCdma = 162600.0;

		#region object life cycle

		public CdmaFdcchBitrateConfigurationComposer()
		{
		}

		#endregion

		#region Composer overrides

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
				(ComposerTaskBuilder.Receive<QualcommRlpRxFrames>(
					msg => msg.IsMessage(MessageIdentity.QualcommRlpRxFrames),
					OnQualcommRlpRxFrames),
				BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new CdmaFdcchBitrateConfigurationComposer();
		}

		#endregion

		#region message handlers

		private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
		{
			int frameCount = 0;
			double totalBitRate = 0.0;

			if (msg.TryDecodeMessage())
			{
				foreach (IeRlpFramesEx frame in msg.RlpFramesArray)
				{
					if (frame.PHY_CHAN == 1)
					{
						// The rate field is scaled by 1/10, so rates 96 and 144 add 9.6 + 14.4 =
						// 24.0 and average to 12.0 Kbps.
						totalBitRate += (frame.manual.PHY_CHAN_RATE / 10.0);
						frameCount++;
					}
				}

				// calculate average value
				double averageBitRate = totalBitRate / frameCount;
				// With no matching frames, 0.0 / 0 yields NaN instead of throwing, and the
				// frameCount test sends that case to CreateOutOfContext.
				if (frameCount != 0 && averageBitRate >= MinValueThroughput && averageBitRate <= MaxValueThroughputCdma)
				{
					// reports kbps
					CreateIfChanged(msg.UtcTime, new Throughput((double)totalBitRate / (double)frameCount, Unit.Kbps));
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		#endregion
	}
}
