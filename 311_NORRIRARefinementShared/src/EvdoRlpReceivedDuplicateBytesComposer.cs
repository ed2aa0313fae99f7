/*
 * Closes the inherited EV-DO RLP received duplicate bytes value whenever an equipment disconnect
 * arrives, at that element's UTC time, by returning the receiving task straight from OnActivate.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoRlpReceivedDuplicateBytesComposer : NORRIRA.InformationElement.EvdoRlpReceivedDuplicateBytesComposer
    {
        /// <summary>
        /// As an override of OnActivate, this task is what the composer runs once activated, so a
        /// derived class need not wire it in.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            );
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No validity check: every matching disconnect closes the value.
            CreateOutOfContext(ie.UtcTime);
        }

        protected EvdoRlpReceivedDuplicateBytesComposer()
            : base()
        { }
    }
}
