/*
 * Builds GSM cell identities from decoded GSM cell-location messages and passes them to the shared
 * base composer as persistent cell data. The base composer's own task runs alongside this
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
	[ComposerDependency(MessageIdentity.NORRIRA_BASICS_RADIO_GSM_CELL_LOCATION)]
	public class InternalGsmCellIdentitiesComposer : global::NORRIRA.Refinement.Shared.InternalGsmCellIdentitiesComposer
	{
		protected override IComposerTask OnActivate()
		{
			// The Choice keeps BaseComposerTask active next to the GSM cell-location receiver.
			return ComposerTaskBuilder.Choice(BaseComposerTask, ComposerTaskBuilder.Receive<JalmeVikGsmCellLocation>(msg => msg.IsMessage(MessageIdentity.NORRIRA_BASICS_RADIO_GSM_CELL_LOCATION), OnJalmeVikGsmCellLocation));
		}

		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new InternalGsmCellIdentitiesComposer();
		}

		private void OnJalmeVikGsmCellLocation(JalmeVikGsmCellLocation msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Each of the four fields uses the same rule: a raw -1 becomes that type's
				// InvalidValue, and any other value is wrapped as it is.
				MobileCountryCode mobileCountryCode = msg.GsmGalsaren == -1 ? MobileCountryCode.InvalidValue : new MobileCountryCode(msg.GsmGalsaren);
				MobileNetworkCode mobileNetworkCode = msg.GsmMnc == -1 ? MobileNetworkCode.InvalidValue : new MobileNetworkCode(msg.GsmMnc);
				LocationAreaCode locationAreaCode = msg.GsmLac == -1 ? LocationAreaCode.InvalidValue : new LocationAreaCode(msg.GsmLac);
				GsmCellIdentity gsmCellIdentity = msg.GsmCi == -1 ? GsmCellIdentity.InvalidValue : new GsmCellIdentity(msg.GsmCi);

				// ARFCN, BSIC and routing area are not taken from this message, so they are always
				// passed as InvalidValue.
				base.UpdatePersistentCellData(GsmArfcn.InvalidValue, GsmBsic.InvalidValue, mobileCountryCode, mobileNetworkCode, locationAreaCode, RoutingAreaCode.InvalidValue, gsmCellIdentity, true);
			}
		}
	}
}
