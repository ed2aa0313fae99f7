/*
 * Base for composers that publish the serving routing area code taken from
 * InternalGsmServingCellIdentity elements. Subclasses get BaseComposerTask, which receives only
 * that element, checks its identity and hands it to OnInternalGsmServingCellIdentity.
 */
using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.InternalGsmServingCellIdentity)]
    public abstract class ServingRoutingAreaCodeComposer
        : NORRIRA.InformationElement.ServingRoutingAreaCodeComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<InternalGsmServingCellIdentity>(ie =>
                        ie.IsInformationElement(InformationElementIdentity.InternalGsmServingCellIdentity), OnInternalGsmServingCellIdentity));
            }
        }

        private void OnInternalGsmServingCellIdentity(InternalGsmServingCellIdentity ie)
        {
            // An invalid element is dropped with no effect. A valid element whose routing area
            // code is invalid marks the value out of context at that element's time instead.
            if (ie.IsValid())
            {
                if (ie.RoutingAreaCode.IsValid)
                {
                    CreateIfChanged(ie.UtcTime, ie.RoutingAreaCode);
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
        }
    }
}
