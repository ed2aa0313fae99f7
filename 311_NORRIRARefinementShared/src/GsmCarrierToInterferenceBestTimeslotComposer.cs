/*
 * Emits the first item of each pair in the element's sorted best list, as nullable integers in
 * that order, for every in-context carrier-to-interference element. Like the other best composers
 * it keeps no state. An empty list, an out-of-context element or an equipment disconnect each give
 * an out-of-context result at that element's time.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterference)]
    [ComposerProducerIdentity(ProducerIdentity.TrafficAnalysis)]
    public sealed class GsmCarrierToInterferenceBestTimeslotComposer :
        NORRIRA.InformationElement.GsmCarrierToInterferenceBestTimeslotComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmCarrierToInterference>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterference),
                        OnGsmCarrierToInterference),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmCarrierToInterferenceBestTimeslotComposer();
        }

        private void OnGsmCarrierToInterference(NORRIRA.InformationElement.GsmCarrierToInterference ie)
        {
            if (IsNotNullAndInContext(ie))
            {
                // The cast to int? matches the list type passed to Create; no entry produced by
                // this cast is null.
                List<int?> estimates =ie.Value.SortedBestListOfAllEstimates.Select(ci => (int?)ci.Item1).ToList();
                // An empty estimate list is reported as out of context rather than as an empty
                // result.
                if (estimates.Any())
                {

                    Create(ie.UtcTime, estimates);
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect emits an out-of-context result immediately at its own time.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
