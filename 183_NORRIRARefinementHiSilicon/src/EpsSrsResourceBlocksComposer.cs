/*
 * Publishes the number of resource blocks used by the sounding reference signal, read from each
 * decoded uplink power control message and stamped with the message's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
	/// <summary>
	/// Resource blocks on the Sounding Reference Signal [#RBs]
	/// </summary>
	[ComposerProducerIdentity((ProducerIdentity)65337)]
	[ComposerDependency(MessageIdentity.HiSiliconLteUplinkPowerControlInformation)]
	public class EpsSrsResourceBlocksComposer : NORRIRA.Refinement.Shared.EpsSrsResourceBlocksComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Only the power control message is handled here; the shared base task is offered as
			// the other choice.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HiSiliconLteUplinkPowerControlInformation>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HiSiliconLteUplinkPowerControlInformation),
						OnHiSiliconLteUplinkPowerControlInformation),
				base.SharedComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsSrsResourceBlocksComposer();
		}

		private void OnHiSiliconLteUplinkPowerControlInformation(HiSiliconLteUplinkPowerControlInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				ushort srsRbNum = msg.UplinkPowerInformation.SrsRbNum;

				// Counts below 100 are published as values; 100 or more gives an out-of-context
				// entry at that time instead, so 48 is reported and 100 is not.
				if (srsRbNum < 100)
				{
					base.Create(msg.UtcTime, (int)srsRbNum);
				}
				else
				{
					base.CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
