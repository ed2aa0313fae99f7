/*
 * Base for HsPdsch timeslot code count composers whose disconnect handling can be replaced.
 * BaseComposerTask routes a ScannerContext EquipmentDisconnect to OnEquipmentDisconnect, which
 * calls CreateOutOfContext at the event's UTC time, and both members are virtual.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaTimeslotCodeCountHsPdschComposer : NORRIRA.InformationElement.TdscdmaTimeslotCodeCountHsPdschComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ScannerContext),
                            OnEquipmentDisconnect)
                );
            }
        }

        /// <summary>
        /// An override that doesn't call this base method skips the CreateOutOfContext call.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        protected TdscdmaTimeslotCodeCountHsPdschComposer() { }
    }
}
