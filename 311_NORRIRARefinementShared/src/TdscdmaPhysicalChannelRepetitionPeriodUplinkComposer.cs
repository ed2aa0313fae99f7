/*
 * Adds a shared disconnect reaction to the uplink repetition period composer: an
 * EquipmentDisconnect tagged ScannerContext makes it call the inherited CreateOutOfContext at that
 * event's UTC time. Subclasses pick up this step through BaseComposerTask.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaPhysicalChannelRepetitionPeriodUplinkComposer : NORRIRA.InformationElement.TdscdmaPhysicalChannelRepetitionPeriodUplinkComposer
    {
        protected TdscdmaPhysicalChannelRepetitionPeriodUplinkComposer() { }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new one-branch Choice is built on every read, and a disconnect carrying any
                // other identity doesn't match it.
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
