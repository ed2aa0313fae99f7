namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Declares EquipmentDisconnect, the identity used by the disconnect filter below.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTimeslotHsPdschIscpComposer : NORRIRA.InformationElement.TdscdmaTimeslotHsPdschIscpComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A one-branch Choice that is rebuilt on every read.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                );
            }
        }

        /// <summary>
        /// Occurs when the equipment get explicit disconnected event
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The out-of-context time is the event's UtcTime, not the current clock.
            CreateOutOfContext(ie.UtcTime);
        }

        protected TdscdmaTimeslotHsPdschIscpComposer() { }
    }
}
