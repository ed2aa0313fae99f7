/*
 * Gives timeslot code spreading factor composers a shared Receive step that turns a ScannerContext
 * EquipmentDisconnect into a CreateOutOfContext call at the event's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaTimeslotCodeSpreadingFactorComposer : NORRIRA.InformationElement.TdscdmaTimeslotCodeSpreadingFactorComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // This step is not wrapped in a Choice and is rebuilt on every read, and any other
                // identity fails the filter.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ScannerContext),
                    OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        protected TdscdmaTimeslotCodeSpreadingFactorComposer() { }
    }
}
