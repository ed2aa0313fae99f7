/*
 * Reports, from each decoded on-device jitter buffer message, the share of decoding errors among
 * packets as a percentage; other input goes to BaseComposerTask.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.OnDevice
{
	[ComposerDependency(MessageIdentity.OnDeviceJitterBufferInformation)]
	[ComposerProducerIdentity(ProducerIdentity.FileInformationElements)]
	public class VoipDecodingErrorsComposer : Shared.VoipDecodingErrorsComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<OnDeviceJitterBufferInformation>(
					x => x.IsMessage(MessageIdentity.OnDeviceJitterBufferInformation),
					OnDeviceJitterBufferInformationMessage),
				BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new VoipDecodingErrorsComposer();
		}

		private void OnDeviceJitterBufferInformationMessage(OnDeviceJitterBufferInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Checked first so the division below never divides by zero; a count of 255 in
				// either field also gives an out-of-context result instead of a value.
				if (msg.NumberOfPackets <= 0)
				{
					CreateOutOfContext(msg.UtcTime);
					return;
				}
				if (msg.NumberOfPackets == 255)
				{
					CreateOutOfContext(msg.UtcTime);
					return;
				}
				if (msg.NumberOfDecodingErrors == 255)
				{
					CreateOutOfContext(msg.UtcTime);
					return;
				}

				// Example: 3 errors in 120 packets gives 0.025, which is created as 2.5.
				double ratioOfDecodingErrors = msg.NumberOfDecodingErrors / (double)msg.NumberOfPackets;

				Create(msg.UtcTime, ratioOfDecodingErrors * 100);
			}
		}
	}
}
