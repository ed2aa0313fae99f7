/*
 * Gives the QPSK rate composer a shared handler for equipment disconnects. BaseComposerTask
 * receives only elements identified as EquipmentDisconnect and routes each one to
 * OnEquipmentDisconnect, which marks the rate out of context.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Depends on equipment disconnect only so that a disconnect can mark the QPSK rate out of
    /// context.
    /// </summary>
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HsQpskRateComposer : NORRIRA.InformationElement.HsQpskRateComposer
    {
        protected virtual IComposerTask BaseComposerTask { get
            {
                // A new single-branch Choice is built on each read, filtered by identity as well
                // as by the EquipmentDisconnect type.
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect) });
        } }

        protected HsQpskRateComposer()
        {
        }

        /// <summary>
        /// This is virtual, so a derived composer can replace it. By default the rate is marked out
        /// of context at the disconnect's own UtcTime.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
