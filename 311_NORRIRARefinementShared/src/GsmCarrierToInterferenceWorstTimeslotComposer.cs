/*
 * For each in-context C/I element, builds the list of timeslots from its estimates in the order of
 * SortedWorstListOfAllEstimates. A disconnect, a null or out-of-context element, or an empty list
 * is reported as out of context.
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
    public sealed class GsmCarrierToInterferenceWorstTimeslotComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceWorstTimeslotComposer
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
        /// GsmCarrierToInterferenceWorstTimeslotComposer instance
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // The class keeps no fields, so the new instance holds no state from this one.
            return new GsmCarrierToInterferenceWorstTimeslotComposer();
        }

        private void OnGsmCarrierToInterference(GsmCarrierToInterference ie)
        {
            if (this.IsNotNullAndInContext(ie))
            {
                // The first item of each estimate pair is the timeslot. Wrapping it in
                // Nullable<int> gives the list its int? element type, though no entry here is
                // null. For example, pairs with timeslots 3 and 1 give [3, 1].
                var gsmTimeslotList =
                    ie.Value.SortedWorstListOfAllEstimates.Select(ci => new Nullable<int>(ci.Item1)).ToList();

                // An element with no estimates gives out of context, not an empty list.
                if (gsmTimeslotList.Any())
                {
                    this.Create(ie.UtcTime, gsmTimeslotList);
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
