/*
 * Gives spreading factor composers a shared step that turns a ScannerContext EquipmentDisconnect
 * into a CreateOutOfContext call at the event's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaPhysicalChannelSpreadingFactorComposer : NORRIRA.InformationElement.TdscdmaPhysicalChannelSpreadingFactorComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // This is a bare Receive, not a Choice, and it is rebuilt on each read, so a
                // subclass can place it as one branch of its own Choice.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ScannerContext),
                    OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        protected TdscdmaPhysicalChannelSpreadingFactorComposer() { }
    }
}
