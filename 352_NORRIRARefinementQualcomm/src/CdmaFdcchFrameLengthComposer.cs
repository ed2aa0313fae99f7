/*
 * Averages the same RLP receive-frame rate field as the bit rate composer, but reports the result
 * as a data size in bits. Only frames on physical channel 1 count. A message with no such frames,
 * or with an average outside 0 to 65535, is marked out of context. OnActivate registers only this
 * handler and does not offer BaseComposerTask.
 */
#region using directives

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommRlpRxFrames)]
	public class CdmaFdcchFrameLengthComposer : Shared.CdmaFdcchFrameLengthComposer
	{
		const double MinValueFrameLength = 0.0;
		const double MaxValueFrameLength = 65535;

		#region object life cycle

		public CdmaFdcchFrameLengthComposer()
		{
		}

		#endregion

		#region Composer overrides

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
				(ComposerTaskBuilder.Receive<QualcommRlpRxFrames>(
					msg => msg.IsMessage(MessageIdentity.QualcommRlpRxFrames),
					OnQualcommRlpRxFrames));
		}

		protected override IComposer OnCreateDefault()
		{
			return new CdmaFdcchFrameLengthComposer();
		}

		#endregion

		#region message handlers

		private void OnQualcommRlpRxFrames(QualcommRlpRxFrames msg)
		{
			int frameCount = 0;
			double totalFrameLength = 0.0;

			if (msg.TryDecodeMessage())
			{
				foreach (IeRlpFramesEx frame in msg.RlpFramesArray)
				{
					if (frame.PHY_CHAN == 1)
					{
						// Each frame adds its rate field divided by 10, so values 96 and 144 give
						// a total of 24.0 and an average of 12.0 bits.
						totalFrameLength += (frame.manual.PHY_CHAN_RATE / 10.0);
						frameCount++;
					}
				}

				double averageFrameLength = totalFrameLength / frameCount;
				// No frame matched, so the average above is NaN from 0.0 / 0; this case is handled
				// before the range test.
				if (frameCount == 0)
				{
					CreateOutOfContext(msg.UtcTime);
				}
				else if (averageFrameLength >= MinValueFrameLength && averageFrameLength <= MaxValueFrameLength)
				{
					CreateIfChanged(msg.UtcTime, new DataSize(totalFrameLength / (double)frameCount, Unit.Bit));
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
