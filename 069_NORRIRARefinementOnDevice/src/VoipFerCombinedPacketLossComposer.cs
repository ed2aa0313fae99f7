/*
 * Computes a combined loss percentage from each decoded on-device jitter buffer message: it adds
 * lost packets, decoding errors, underruns and size increases, then divides the sum by the packet
 * count. Other input goes to BaseComposerTask.
 */
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.OnDevice
{
	[ComposerDependency(MessageIdentity.OnDeviceJitterBufferInformation)]
	[ComposerProducerIdentity(ProducerIdentity.FileInformationElements)]
	public class VoipFerCombinedPacketLossComposer : Shared.VoipFerCombinedPacketLossComposer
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
			return new VoipFerCombinedPacketLossComposer();
		}

		private void OnDeviceJitterBufferInformationMessage(OnDeviceJitterBufferInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Zero or negative packet counts are rejected before dividing; 255 in the packet
				// count or in any summed counter also makes the whole result out of context.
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
				if (msg.NumberOfLostPackets == 255 || msg.NumberOfDecodingErrors == 255)
				{
					CreateOutOfContext(msg.UtcTime);
					return;
				}
				if (msg.NumberOfUnderruns == 255)
				{
					CreateOutOfContext(msg.UtcTime);
					return;
				}
				if (msg.NumberOfSizeIncrease == 255)
				{
					CreateOutOfContext(msg.UtcTime);
					return;
				}
				// Example: 2 lost, 1 error, 1 underrun and 0 size increases over 80 packets sum to
				// 4, giving 0.05 and a created value of 5; the sum is not capped, so the value can
				// exceed 100.
				var packetLossAndErrorAndUnderrunAndSizeIncrease = (msg.NumberOfLostPackets + msg.NumberOfDecodingErrors + msg.NumberOfUnderruns + msg.NumberOfSizeIncrease);

				double ratioOfPacketLossAndErrorAndUnderrunAndSizeIncrease = packetLossAndErrorAndUnderrunAndSizeIncrease /(double)msg.NumberOfPackets;

				Create(msg.UtcTime, ratioOfPacketLossAndErrorAndUnderrunAndSizeIncrease * 100);
			}
		}
	}
}
