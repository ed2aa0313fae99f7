/*
 * Base for the HsPdschCi timeslot composer: BaseComposerTask answers a ScannerContext
 * EquipmentDisconnect with CreateOutOfContext at that event's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaTimeslotHsPdschCiComposer : NORRIRA.InformationElement.TdscdmaTimeslotHsPdschCiComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each read builds a new single-branch Choice whose filter matches only
                // disconnects tagged ScannerContext.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ScannerContext),
                    OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
