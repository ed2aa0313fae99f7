namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Composer for creation of SmCause InformationElements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SmCause)]
    public abstract class SmCauseComposer : Composer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SmCauseComposer"/> class.
        /// </summary>
        protected SmCauseComposer()
        {
        }

        /// <summary>
        /// Create SmCause.
        /// </summary>
        /// <param name="utcTime">UtcTime for the InformationElement, must NOT be UnknownUtcTime</param>
        /// <param name="value">Value of SmCause InformationElement</param>
        protected void Create(UtcTime utcTime, byte value)
        {
            Send(new SmCause(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
