/*
 * Base for downlink RLC radio bearer throughput composers that supplies one shared step: when an
 * EquipmentDisconnect tagged ScannerContext arrives, the composer calls CreateOutOfContext with
 * that event's UTC time. Subclasses take the step through BaseComposerTask.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaRlcRadioBearerThroughputDownlinkComposer : NORRIRA.InformationElement.TdscdmaRlcRadioBearerThroughputDownlinkComposer
    {
        protected TdscdmaRlcRadioBearerThroughputDownlinkComposer() { }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The Choice is rebuilt with a single branch on each read, and a disconnect with
                // another identity passes it by.
                return ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ScannerContext),
                OnEquipmentDisconnect)
                );
            }
        }

        /// <summary>
        /// Occurs when the equipment get explicit disconnected event
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
