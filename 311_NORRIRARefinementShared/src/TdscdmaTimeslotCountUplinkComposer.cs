/*
 * Base for uplink timeslot count composers that adds one shared step: a ScannerContext
 * EquipmentDisconnect leads to CreateOutOfContext at the event's UTC time, and subclasses reach it
 * through BaseComposerTask.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaTimeslotCountUplinkComposer : NORRIRA.InformationElement.TdscdmaTimeslotCountUplinkComposer
    {
        protected TdscdmaTimeslotCountUplinkComposer() { }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The Choice is rebuilt with one branch on each read, and only disconnects whose
                // identity is ScannerContext match.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ScannerContext),
                        OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
