/*
 * Closes the inherited EV-DO session result whenever an equipment disconnect arrives, at that
 * element's UTC time, by returning the receiving task from OnActivate.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoSessionResultComposer : NORRIRA.InformationElement.EvdoSessionResultComposer
    {
        /// <summary>
        /// Overrides OnActivate, so this one-branch choice is the task the composer runs once
        /// active.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            );
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No validity check: every matching disconnect closes the session result.
            CreateOutOfContext(ie.UtcTime);
        }

        protected EvdoSessionResultComposer()
            : base()
        { }
    }
}
