/*
 * Base for uplink RLC radio bearer throughput composers with one shared step: an
 * EquipmentDisconnect tagged ScannerContext triggers CreateOutOfContext at the event's UTC time,
 * and subclasses reach it through BaseComposerTask.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaRlcRadioBearerThroughputUplinkComposer : NORRIRA.InformationElement.TdscdmaRlcRadioBearerThroughputUplinkComposer
    {
        protected TdscdmaRlcRadioBearerThroughputUplinkComposer() { }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each read builds a fresh single-branch Choice, and the filter lets only
                // ScannerContext disconnects reach OnEquipmentDisconnect.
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
            // The out-of-context mark takes the event's own timestamp, not the time it is handled.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
