/*
 * For each in-context C/I element, publishes the C/I values of its estimates as decibel-valued
 * business objects, in the order of SortedWorstListOfAllEstimates. A disconnect, a null or
 * out-of-context element, or an element with no estimates is reported as out of context.
 * OnActivate wires the two handlers, and the handlers do all the work.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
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
    public sealed class GsmCarrierToInterferenceWorstComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceWorstComposer
    {
        // ---------------------------------------
        // Private Methods
        // ---------------------------------------

        private void OnGsmCarrierToInterference(GsmCarrierToInterference ie)
        {
            if (this.IsNotNullAndInContext(ie))
            {
                // Only the C/I figure from each pair's second item is kept, re-wrapped with
                // Unit.Decibel. For example, estimates carrying 4 and 9 yield 4 dB and 9 dB in
                // that order.
                var gsmLevelList =
                    ie.Value.SortedWorstListOfAllEstimates.Select(
                        ci => new NORRIRA.Business.GsmCarrierToInterference(ci.Item2.CarrierToInterference, Unit.Decibel)).ToList();

                // An element with no estimates yields out of context instead of an empty list.
                if (gsmLevelList.Any())
                {
                    this.Create(ie.UtcTime, gsmLevelList);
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
            // The out-of-context result uses the disconnect's own UTC time.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when activate.
        /// </summary>
        /// <returns>
        /// Type of IComposerTask
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // The identity predicates pass only elements whose identity matches one of the
            // declared dependencies.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmCarrierToInterference>(ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterference), this.OnGsmCarrierToInterference),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Called when create default.
        /// </summary>
        /// <returns>
        /// GsmCarrierToInterferenceWorstComposer instance
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new GsmCarrierToInterferenceWorstComposer();
        }
    }
}
