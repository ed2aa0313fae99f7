/*
 * Abstract base for EvdoSessionUatiColorCode composers. It offers a task that handles only
 * equipment disconnect, reporting its UTC time through the base CreateOutOfContext.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoSessionUatiColorCodeComposer : NORRIRA.InformationElement.EvdoSessionUatiColorCodeComposer
    {
        /// <summary>
        /// A new Choice with one receiver is built on each read. Elements other than
        /// EquipmentDisconnect do not match its predicate.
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
