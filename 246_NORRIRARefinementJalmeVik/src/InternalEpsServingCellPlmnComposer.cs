/*
 * Feeds the mobile country and network codes from decoded LTE cell-location messages into the
 * shared base composer's UpdateValues. The base composer's own task still runs next to this
 * receiver.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.JalmeVik;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.JalmeVik
{
	[ComposerProducerIdentity(ProducerIdentity.DATA_PRODUCER)]
	[ComposerDependency(MessageIdentity.NORRIRA_BASICS_RADIO_LTE_CELL_LOCATION)]
	public class InternalEpsServingCellPlmnComposer : global::NORRIRA.Refinement.Shared.InternalEpsServingCellPlmnComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Keeping BaseComposerTask in the Choice lets messages the base composer handles still
			// reach it.
			return ComposerTaskBuilder.Choice(BaseComposerTask, ComposerTaskBuilder.Receive<JalmeVikLteCellLocation>(msg => msg.IsMessage(MessageIdentity.NORRIRA_BASICS_RADIO_LTE_CELL_LOCATION), OnJalmeVikLteCellLocation));
		}

		/// <summary>
		/// Returns this derived type, so new instances keep the LTE cell-location handler.
		/// </summary>
		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new InternalEpsServingCellPlmnComposer();
		}

		private void OnJalmeVikLteCellLocation(JalmeVikLteCellLocation msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A raw -1 maps to InvalidValue and is not wrapped. For example, LteMnc of -1
				// gives MobileNetworkCode.InvalidValue, and 1 gives a code of 1.
				MobileCountryCode mobileCountryCode = msg.LteGalsaren == -1 ? MobileCountryCode.InvalidValue : new MobileCountryCode(msg.LteGalsaren);
				MobileNetworkCode mobileNetworkCode = msg.LteMnc == -1 ? MobileNetworkCode.InvalidValue : new MobileNetworkCode(msg.LteMnc);
				base.UpdateValues(mobileCountryCode, mobileNetworkCode);
			}
		}
	}
}
