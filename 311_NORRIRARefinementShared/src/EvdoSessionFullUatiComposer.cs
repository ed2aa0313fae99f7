/*
 * Abstract base for EvdoSessionFullUati composers. It supplies a task that reacts to equipment
 * disconnect by passing the disconnect's UTC time to the base CreateOutOfContext.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoSessionFullUatiComposer : NORRIRA.InformationElement.EvdoSessionFullUatiComposer
    {
        /// <summary>
        /// A new single-branch Choice is built on every read. Only EquipmentDisconnect elements
        /// match its predicate.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
