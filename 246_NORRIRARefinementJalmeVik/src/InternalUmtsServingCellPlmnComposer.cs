/*
 * Takes the mobile country and network codes from decoded WCDMA cell-location messages and hands
 * them to the shared base composer's UpdateValues. The base task stays active through the Choice.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.JalmeVik;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.JalmeVik
{
	[ComposerProducerIdentity(ProducerIdentity.DATA_PRODUCER)]
	[ComposerDependency(MessageIdentity.NORRIRA_BASICS_RADIO_WCDMA_CELL_LOCATION)]
	public class InternalUmtsServingCellPlmnComposer : global::NORRIRA.Refinement.Shared.Internal.InternalUmtsServingCellPlmnComposer
	{
		protected override IComposerTask OnActivate()
		{
			// BaseComposerTask sits in the Choice, so the base composer's own messages are still
			// processed.
			return ComposerTaskBuilder.Choice(BaseComposerTask, ComposerTaskBuilder.Receive<JalmeVikWcdmaCellLocation>(msg => msg.IsMessage(MessageIdentity.NORRIRA_BASICS_RADIO_WCDMA_CELL_LOCATION), OnJalmeVikWcdmaCellLocation));
		}

		/// <summary>
		/// Creates this derived type, so the WCDMA handler is present on every new instance.
		/// </summary>
		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new InternalUmtsServingCellPlmnComposer();
		}

		private void OnJalmeVikWcdmaCellLocation(JalmeVikWcdmaCellLocation msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A raw -1 in WcdmaGalsaren or WcdmaMnc becomes InvalidValue. Any other number is
				// wrapped directly.
				MobileCountryCode mobileCountryCode = msg.WcdmaGalsaren == -1 ? MobileCountryCode.InvalidValue : new MobileCountryCode(msg.WcdmaGalsaren);
				MobileNetworkCode mobileNetworkCode = msg.WcdmaMnc == -1 ? MobileNetworkCode.InvalidValue : new MobileNetworkCode(msg.WcdmaMnc);
				base.UpdateValues(mobileCountryCode, mobileNetworkCode);
			}
		}
	}
}
