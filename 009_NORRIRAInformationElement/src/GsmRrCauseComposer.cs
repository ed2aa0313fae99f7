namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Composer for creation of GsmRrCause InformationElements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmRrCause)]
    public abstract class GsmRrCauseComposer : Composer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GsmRrCauseComposer"/> class.
        /// </summary>
        protected GsmRrCauseComposer()
        {
        }

        /// <summary>
        /// Create GsmRrCause.
        /// </summary>
        /// <param name="utcTime">UtcTime for the InformationElement, must NOT be UnknownUtcTime</param>
        /// <param name="value">Value of GsmRrCause InformationElement</param>
        protected void Create(UtcTime utcTime, int value)
        {
            Send(new GsmRrCause(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
