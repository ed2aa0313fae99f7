/*
 * Reports WCDMA UE transmit power from the HiSilicon GU power control indication, using the radio
 * technology and RRC state tracked by the base class. A value is created only when the message
 * decodes, the technology is valid and UMTS, the RRC state is in context and Connected, and
 * TxPowerValue.Optionalvalue_x1K is present. Every other case, including a decode failure, gives
 * an out-of-context result.
 */
namespace NORRIRA.Refinement.HiSilicon
{
	using System;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Shared;

	[ComposerDependency(MessageIdentity.HiSiliconGuPowerControlPowerInd)]
	[ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
	public class WcdmaUeTxPowerComposer : Refinement.Shared.WcdmaUeTxPowerComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Unlike the neighbouring composers, the base task is listed before this composer's
			// own receive.
			return ComposerTaskBuilder.Choice(
										this.BaseComposerTask,
										ComposerTaskBuilder.Receive(
											((msg) => msg.IsMessage(MessageIdentity.HiSiliconGuPowerControlPowerInd)),
											(ComposerHandler<HiSiliconGuPowerControlPowerInd>)this.OnHiSiliconGuPowerControlPowerInd));
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new WcdmaUeTxPowerComposer();
		}

		private void OnHiSiliconGuPowerControlPowerInd(HiSiliconGuPowerControlPowerInd msg)
		{
			if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() 
				&& this.LatestRadioTechnology.Value.Equals(NORRIRA.IdentityRepository.RadioTechnology.Umts) && this.LatestRrcState.IsNotNullAndInContext())
			{
				if (this.LatestRrcState.Value.Equals(RrcStateValue.Connected))
				{
					if (msg.TxPowerValue != null && msg.TxPowerValue.Optionalvalue_x1K != null)
					{
						// The field holds thousandths, so a raw 23500 becomes 23.5.
						this.Create(msg.UtcTime, (msg.TxPowerValue.Optionalvalue_x1K.value_x1K / 1000d));
					}
					else
					{
						this.CreateOutOfContext(msg.UtcTime);
					}
				}
				else
				{
					this.CreateOutOfContext(msg.UtcTime);
				}
			}
			else
			{
				this.CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
