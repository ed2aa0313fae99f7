/*
 * Emits the decibel C/I values of all estimates, in the order of the element's sorted best list,
 * whenever an in-context carrier-to-interference element arrives. No state is kept between
 * elements. An empty estimate list, an out-of-context element or an equipment disconnect each
 * produce an out-of-context result at the incoming element's time.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterference)]
    [ComposerProducerIdentity(ProducerIdentity.TrafficAnalysis)]
    public sealed class GsmCarrierToInterferenceBestComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceBestComposer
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
            return new GsmCarrierToInterferenceBestComposer();
        }

        private void OnGsmCarrierToInterference(NORRIRA.InformationElement.GsmCarrierToInterference ie)
        {
            if (IsNotNullAndInContext(ie))
            {
                // Wraps the C/I number from the second item of each pair as a decibel value. It
                // reads the same source list, in the same order, as the best-ARFCN and
                // best-timeslot composers.
                List<GsmCarrierToInterference> carrierToInterferences =
                    ie.Value.SortedBestListOfAllEstimates.Select(ci => new GsmCarrierToInterference(ci.Item2.CarrierToInterference, Unit.Decibel)).ToList();
                // An empty estimate list is reported as out of context rather than as an empty
                // result.
                if (carrierToInterferences.Any())
                {
                    Create(ie.UtcTime, carrierToInterferences);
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
