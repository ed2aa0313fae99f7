/*
 * Base class for an EVDO overhead-message-state composer whose only shared handling is equipment
 * disconnect. BaseComposerTask wraps one receiver for that element, and each disconnect received
 * calls CreateOutOfContext with its UtcTime.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoOverheadMessageStateComposer : NORRIRA.InformationElement.EvdoOverheadMessageStateComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // This is a Choice over a one-entry array, the same shape the sibling composers
                // use for several receivers.
                var list = new IComposerTask[1];

                list[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect);
                return ComposerTaskBuilder.Choice(list);
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
