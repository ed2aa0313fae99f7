/*
 * Base for downlink timeslot count composers: BaseComposerTask answers an EquipmentDisconnect
 * tagged ScannerContext by calling CreateOutOfContext at that event's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Decoder.Framework;
    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaTimeslotCountDownlinkComposer : NORRIRA.InformationElement.TdscdmaTimeslotCountDownlinkComposer
    {
        protected TdscdmaTimeslotCountDownlinkComposer() { }
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A fresh single-branch Choice is built on each read, and a disconnect with a
                // different identity skips it.
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ScannerContext),
                         OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The event's UtcTime is passed so that the out-of-context mark carries the
            // disconnect's time.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
