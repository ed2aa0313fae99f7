/*
 * Derives three percentages from each decoded on-device jitter buffer message: overruns, underruns
 * and size increases, each divided by the packet count. Other input goes to BaseComposerTask.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.OnDevice
{
	[ComposerProducerIdentity(ProducerIdentity.FileInformationElements)]
	[ComposerDependency(MessageIdentity.OnDeviceJitterBufferInformation)]
	public class VoipJitterBufferComposer : Shared.VoipJitterBufferComposer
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
			return new VoipJitterBufferComposer();
		}

		private void OnDeviceJitterBufferInformationMessage(OnDeviceJitterBufferInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				// An invalid packet count (zero or less, or 255) stops all three outputs with a
				// single CreateOutOfContext call, and this check also guards the divisions below.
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

				// Each counter is judged on its own: 255 in one marks only that output out of
				// context, while the other two are still created from the same message.
				if (msg.NumberOfOverruns == 255)
				{
					CreateVoipJitterBufferOverrunsOutOfContext(msg.UtcTime);
				}
				else
				{
					// Example: 4 overruns in 200 packets gives 0.02, which is created as 2.
					double ratioOfJitterBufferOverruns = msg.NumberOfOverruns / (double)msg.NumberOfPackets;
					CreateVoipJitterBufferOverruns(msg.UtcTime, ratioOfJitterBufferOverruns * 100);
				}

				if (msg.NumberOfUnderruns == 255)
				{
					CreateVoipJitterBufferUnderrunsOutOfContext(msg.UtcTime);
				}
				else
				{
					double ratioOfJitterBufferUnderruns = msg.NumberOfUnderruns / (double)msg.NumberOfPackets;
					CreateVoipJitterBufferUnderruns(msg.UtcTime, ratioOfJitterBufferUnderruns * 100);
				}

				if (msg.NumberOfSizeIncrease == 255)
				{
					CreateVoipJitterBufferSizeIncreaseOutOfContext(msg.UtcTime);
				}
				else
				{
					double ratioOfJitterBufferSizeIncrease = msg.NumberOfSizeIncrease / (double)msg.NumberOfPackets;
					CreateVoipJitterBufferSizeIncrease(msg.UtcTime, ratioOfJitterBufferSizeIncrease * 100);
				}
			}
		}
	}
}
