/*
 * Takes the location area code from decoded WCDMA cell-location messages and passes it to the base
 * composer's UpdateValues. The routing area is always invalid. Unlike the sibling composers, it
 * activates only this receiver and no base task.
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
	public class InternalWcdmaServingCellIdentityComposer : global::NORRIRA.Refinement.Shared.Internal.InternalWcdmaServingCellIdentityComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Only the WCDMA cell-location receiver is returned. No BaseComposerTask is combined
			// here.
			return ComposerTaskBuilder.Receive<JalmeVikWcdmaCellLocation>(msg => msg.IsMessage(MessageIdentity.NORRIRA_BASICS_RADIO_WCDMA_CELL_LOCATION), OnJalmeVikWcdmaCellLocation);
		}

		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new InternalWcdmaServingCellIdentityComposer();
		}

		/// <summary>
		/// Overrides the base property so that it always returns true.
		/// </summary>
		protected override bool ForceUpdate
		{
			get
			{
				return true;
			}
		}

		private void OnJalmeVikWcdmaCellLocation(JalmeVikWcdmaCellLocation msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A raw WcdmaLac of -1 becomes LocationAreaCode.InvalidValue. Other values are
				// wrapped as they are.
				LocationAreaCode locationAreaCode = msg.WcdmaLac == -1 ? LocationAreaCode.InvalidValue : new LocationAreaCode(msg.WcdmaLac);
				base.UpdateValues(locationAreaCode, RoutingAreaCode.InvalidValue);
			}
		}
	}
}
