/*
 * Combines the latest serving country code and network code into a PlmnIdentity output. The two
 * code handlers only store the element and raise a flag. OnFinalCompose2 does the work and returns
 * early unless a code arrived since its previous call. An equipment disconnect bypasses this and
 * marks the output out of context at once, leaving the stored codes in place.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Registers the composer as a Master producer that depends on both codes, on disconnect events
    /// and on Icmp messages.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Master), 
    ComposerDependency(InformationElementIdentity.ServingMobileCountryCode), 
    ComposerDependency(InformationElementIdentity.ServingMobileNetworkCode), 
    ComposerDependency(InformationElementIdentity.EquipmentDisconnect), 
    ComposerDependency(MessageIdentity.Icmp)]
	public sealed class ServingPlmnComposer : NORRIRA.InformationElement.ServingPlmnComposer
	{
		/// <summary>
		/// Set by either code handler and cleared in OnFinalCompose2, so a pass with no new code
		/// does no composition.
		/// </summary>
		private bool updated;
		private NORRIRA.InformationElement.ServingMobileCountryCode latestReceivedGalsaren;
		private NORRIRA.InformationElement.ServingMobileNetworkCode latestReceivedMnc;

		protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new ServingPlmnComposer();
		}

		protected override IComposerTask OnActivate()
		{
            // Routes each received element to the handler whose identity filter it matches.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.ServingMobileCountryCode>(ie => ie.IsInformationElement(InformationElementIdentity.ServingMobileCountryCode), OnServingMobileCountryCode),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.ServingMobileNetworkCode>(ie => ie.IsInformationElement(InformationElementIdentity.ServingMobileNetworkCode), OnServingMobileNetworkCode),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
		}

		private void OnServingMobileCountryCode(NORRIRA.InformationElement.ServingMobileCountryCode ie)
		{
			this.updated = true;
			this.latestReceivedGalsaren = ie;
		}

		private void OnServingMobileNetworkCode(NORRIRA.InformationElement.ServingMobileNetworkCode ie)
		{
			this.updated = true;
			this.latestReceivedMnc = ie;
		}

		private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
            this.CreateOutOfContext(ie.UtcTime);      
		}

		protected override void OnFinalCompose2(DataModel.IIdentifiable producerInput)
		{
			base.OnFinalCompose2(producerInput);

			if (!this.updated)
			{
				return;
			}

			this.updated = false;

			// Both codes must be present and in context. For example, if only an MCC has arrived,
			// the MNC is still null and the output is marked out of context.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestReceivedGalsaren) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestReceivedMnc))
			{
                base.CreateIfChanged(producerInput.UtcTime, new PlmnIdentity(this.latestReceivedGalsaren.Value, this.latestReceivedMnc.Value));
			}
			else
			{
                base.CreateOutOfContext(producerInput.UtcTime);
			}
		}
	}
}
