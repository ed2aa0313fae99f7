namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Declares ScannerContext, the identity used by the disconnect filter below.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.ScannerContext)]
    public abstract class TdscdmaTimeslotHsPdschIscpComposer : NORRIRA.InformationElement.TdscdmaTimeslotHsPdschIscpComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A one-branch Choice that is rebuilt on every read. EquipmentDisconnect events
                // from other identities do not match.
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
            // The out-of-context time is the event's UtcTime, not the current clock.
            CreateOutOfContext(ie.UtcTime);
        }

        protected TdscdmaTimeslotHsPdschIscpComposer() { }
    }
}
