/*
 * Turns each in-context C/I element into the list of ARFCNs from its estimates, keeping the order
 * of SortedWorstListOfAllEstimates. A disconnect, a null or out-of-context element, or an empty
 * list is reported as out of context.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.InformationElementComposer)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterference)]
    public sealed class GsmCarrierToInterferenceWorstArfcnComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceWorstArfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmCarrierToInterference>(ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterference), this.OnGsmCarrierToInterference),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Called when create default.
        /// </summary>
        /// <returns>
        /// GsmCarrierToInterferenceWorstArfcnComposer instance
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // This class declares no fields, so the new instance carries no state from this one.
            return new GsmCarrierToInterferenceWorstArfcnComposer();
        }

        private void OnGsmCarrierToInterference(GsmCarrierToInterference ie)
        {
            if (this.IsNotNullAndInContext(ie))
            {
                // The second item of each estimate pair carries the ARFCN. For example, estimates
                // for ARFCNs 20 then 7 give [20, 7], because Select keeps the source order.
                var gsmArfcnList =
                    ie.Value.SortedWorstListOfAllEstimates.Select(ci => ci.Item2.Arfcn).ToList();

                // An element with no estimates is reported as out of context rather than as an
                // empty result.
                if (gsmArfcnList.Any())
                {
                    this.Create(ie.UtcTime, gsmArfcnList);
                }
                else
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
