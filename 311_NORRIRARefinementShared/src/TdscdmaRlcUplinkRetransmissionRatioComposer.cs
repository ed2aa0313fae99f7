/*
 * Base for uplink RLC retransmission ratio composers: a ScannerContext EquipmentDisconnect makes
 * the composer call CreateOutOfContext at that event's UTC time, and BaseComposerTask carries this
 * step to subclasses.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaRlcUplinkRetransmissionRatioComposer : NORRIRA.InformationElement.TdscdmaRlcUplinkRetransmissionRatioComposer
    {
        protected TdscdmaRlcUplinkRetransmissionRatioComposer() { }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A one-branch Choice is built anew on each read, and any element other than a
                // ScannerContext disconnect doesn't match it.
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
