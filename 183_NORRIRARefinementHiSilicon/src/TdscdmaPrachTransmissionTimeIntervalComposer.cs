/*
 * Extracts the PRACH transmission time interval from the HiSilicon interlayer PRACH send request
 * by casting RachCcInfo.Tti to int and passing it to CreateIfChanged. When RachCcInfo is absent,
 * an out-of-context result is created instead, while a message that fails to decode produces
 * nothing.
 */
namespace NORRIRA.Refinement.HiSilicon
{
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	[ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)]
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
	public class TdscdmaPrachTransmissionTimeIntervalComposer : Refinement.Shared.TdscdmaPrachTransmissionTimeIntervalComposer
	{
		protected override IComposerTask OnActivate()
		{
			// The message test and its typed handler are combined with the shared task inherited
			// from the base class.
			return ComposerTaskBuilder.Choice(
									ComposerTaskBuilder.Receive(
										((msg) => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)),
										(ComposerHandler<HiSiliconInterlayerTdsPRachSendReqInformation>)this.OnHiSiliconInterlayerTdsPRachSendReqInformation),
									this.SharedComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new TdscdmaPrachTransmissionTimeIntervalComposer();
		}

		private void OnHiSiliconInterlayerTdsPRachSendReqInformation(HiSiliconInterlayerTdsPRachSendReqInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.RachCcInfo != null)
				{
					this.CreateIfChanged(msg.UtcTime, (int)msg.RachCcInfo.Tti);
				}
				else
				{
					this.CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
