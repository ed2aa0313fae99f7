/*
 * Calls the inherited CreateOutOfContext at the element's UTC time whenever equipment disconnects,
 * a valid radio technology other than EV-DO is reported, or an EV-DO revision fails validation.
 * BaseComposerTask joins these three receive branches into one choice. Elements are handled one at
 * a time and nothing is remembered between them.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These three identities are the ones BaseComposerTask listens for.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.EqumentInformationDisconnect)]
    public abstract class EvdoAccessAttemptTransactionIdentityComposer : NORRIRA.InformationElement.EvdoAccessAttemptTransactionIdentityComposer
    {
        protected EvdoAccessAttemptTransactionIdentityComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Identity predicates guard each handler, so an element of the right type with
                // another identity is not passed on.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EqumentInformationDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnects are not checked for validity before the call.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Null or invalid reports and EV-DO reports leave the context open.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
            {
                // Only valid reports with a value other than Evdo get here, for example a valid
                // non-EV-DO technology report.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // The check covers null and invalid revisions alike; a valid revision of any value
            // makes no call.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
