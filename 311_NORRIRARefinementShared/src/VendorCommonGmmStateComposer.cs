/*
 * Marks the vendor common GMM state out of context when equipment disconnects or the mode becomes
 * detached, and its handlers only ever call CreateOutOfContext. BaseComposerTask combines two
 * receive tasks with Choice, each routing its matching information element to one handler, and no
 * state is kept between calls.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    public abstract class VendorCommonGmmStateComposer : NORRIRA.InformationElement.VendorCommonGmmStateComposer
    {
        // Written: the identities the receive tasks test, one per ComposerDependency attribute; they stood nowhere.
        private readonly InformationElementIdentity idIeEquipmentDisconnect = InformationElementIdentity.EquipmentDisconnect;
        private readonly InformationElementIdentity idIeMode = InformationElementIdentity.Mode;

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                IComposerTask[] tasks = new IComposerTask[2];

                tasks[0] = ComposerTaskBuilder.Receive<Mode>
                (
                    (ie) => ie.IsInformationElement(this.idIeMode),
                    this.OnMode
                );

                tasks[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                (
                    (ie) => ie.IsInformationElement(this.idIeEquipmentDisconnect),
                    this.OnEquipmentDisconnect
                );
                return ComposerTaskBuilder.Choice(tasks);
            }
        }

        /// <summary>
        /// Unlike OnMode, this handler makes no validity check, so every matching disconnect
        /// element ends the context.
        /// </summary>
        private void OnEquipmentDisconnect
            (NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Only a valid, non-null Mode equal to Detached counts; other mode values, invalid
        /// elements and null are ignored.
        /// </summary>
        private void OnMode(Mode ie)
        {
            if
            (
                InformationElement.IsNotNullAndIsValid(ie) && 
                ie.Value == ModeValue.Detached
            )
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
