/*
 * Shared base for timeslot composers that tracks two inputs. RadioTechnology elements tagged
 * ScannedTx update LatestRadioTechnology, and a ScannerContext EquipmentDisconnect calls
 * CreateOutOfContext at the event's UTC time. BaseComposerTask offers both as branches of one
 * Choice, and subclasses read LatestRadioTechnology when composing their own values.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Lists the two identities that the receive filters in BaseComposerTask test for.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    [ComposerDependency(InformationElementIdentity.ScannedTx)]
    public abstract class TdscdmaPhysicalChannelTimeslotComposer : NORRIRA.InformationElement.TdscdmaPhysicalChannelTimeslotComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.ScannedTx), OnRadioTechnology),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ScannerContext),
                            OnEquipmentDisconnect)
                );
            }
        }

        protected void OnRadioTechnology(NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology> technology)
        {
            // A null or out-of-context element resets the stored value to the type's default
            // instead of keeping the last good one.
            LatestRadioTechnology = technology.IsNotNullAndInContext() ? technology.Value : default(NORRIRA.IdentityRepository.RadioTechnology);
        }

        /// <summary>
        /// Occurs when the equipment get explicit disconnected event
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only the context is marked out, and LatestRadioTechnology keeps its value across a
            // disconnect.
            CreateOutOfContext(ie.UtcTime);
        }

        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; set; }
        protected TdscdmaPhysicalChannelTimeslotComposer() { }
    }
}
