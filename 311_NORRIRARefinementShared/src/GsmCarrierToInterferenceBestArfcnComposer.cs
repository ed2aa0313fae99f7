/*
 * Emits the ARFCNs of all C/I estimates, in the order of the element's sorted best list, each time
 * an in-context carrier-to-interference element arrives. No state is kept between elements. An
 * empty estimate list, an out-of-context element or an equipment disconnect each give an
 * out-of-context result at the incoming element's time.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.TrafficAnalysis)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterference)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class GsmCarrierToInterferenceBestArfcnComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceBestArfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Matches on identity as well as type, so only C/I and disconnect elements reach the
            // handlers.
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
            return new GsmCarrierToInterferenceBestArfcnComposer();
        }

        private void OnGsmCarrierToInterference(NORRIRA.InformationElement.GsmCarrierToInterference ie)
        {
            if (IsNotNullAndInContext(ie))
            {
                // Uses only the ARFCN from the second item of each pair. The order of the sorted
                // list is kept, along with any repeated ARFCNs.
                List<GsmArfcn> estimates = ie.Value.SortedBestListOfAllEstimates.Select(ci => ci.Item2.Arfcn).ToList();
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
        
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
