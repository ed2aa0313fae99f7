/*
 * Base for EV-DO active-set DRC lock composers whose BaseComposerTask receives only
 * equipment-disconnect elements and calls the inherited CreateOutOfContext at their UtcTime.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoActiveSetDrcLockComposer : NORRIRA.InformationElement.EvdoActiveSetDrcLockComposer
    {
        /// <summary>
        /// This is the base composer task that should be used when building composers for
        /// all non-code specific EF events.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The Choice has a single Receive, so a subclass combining this task adds the
                // disconnect branch and nothing else.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement((InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect); },
                        OnEquipmentDisconnect)
                    );
            }
        }

        protected EvdoActiveSetDrcLockComposer() { /*do nothing*/ }

        /// <summary>
        /// Because this is virtual, an override that does not call the base version drops the
        /// CreateOutOfContext call on disconnect.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
