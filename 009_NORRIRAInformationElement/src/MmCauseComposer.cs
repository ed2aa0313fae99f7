namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Composer for creation of MmCause InformationElements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.MmCause)]
    public abstract class MmCauseComposer : Composer
    {
        /// <summary>
        /// Create MmCause
        /// </summary>
        /// <param name="utcTime">UtcTime for the InformationElement, must NOT be UnknownUtcTime</param>
        /// <param name="value">Value of MmCause InformationElement</param>
        /// <param name="direction">An indicator of if the message is Uplink or Downlink</param>
        protected void Create(UtcTime utcTime, byte value, MessageDirection direction)
        {
            Send(new MmCause(utcTime, this.ProviderInstanceIdentity, value, direction));
        }
    }
}
