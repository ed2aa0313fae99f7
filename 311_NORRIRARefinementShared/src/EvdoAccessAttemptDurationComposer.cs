/*
 * Turns equipment disconnects, radio technology reports and EV-DO revision reports into calls to
 * the inherited CreateOutOfContext, each stamped with the element's own UTC time. BaseComposerTask
 * bundles the three receive branches into one choice for subclasses to use. No state is kept
 * between elements.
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
    /// Declares the same three identities that BaseComposerTask filters on.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EqumentInformationDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public abstract class EvdoAccessAttemptDurationComposer : NORRIRA.InformationElement.EvdoAccessAttemptDurationComposer
    {
        protected EvdoAccessAttemptDurationComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each branch checks the element's identity as well as its type, so only elements
                // carrying the matching identity reach the handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EqumentInformationDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect goes out of context with no validity check on the element.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Null or invalid reports, and EV-DO reports, leave the context open.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
            {
                // For example, a valid report whose value is anything other than Evdo lands here,
                // while a valid Evdo report makes no call.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Any revision that passes the check is accepted whatever its value; only a failing
            // one leads to an out-of-context call.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
