/*
 * Gives timeslot code count composers a shared step that answers a ScannerContext
 * EquipmentDisconnect with CreateOutOfContext at the event's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaTimeslotCodeCountComposer : NORRIRA.InformationElement.TdscdmaTimeslotCodeCountComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // This is returned as a plain Receive, built afresh on each read, so a subclass
                // can place it among its own branches.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ScannerContext),
                    OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        protected TdscdmaTimeslotCodeCountComposer() { }
    }
}
