namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Composer for creation of GmmCause InformationElements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GmmCause)]
    public abstract class GmmCauseComposer : Composer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GmmCauseComposer"/> class.
        /// </summary>
        protected GmmCauseComposer()
        {
        }

        /// <summary>
        /// Create GmmCause.
        /// </summary>
        /// <param name="utcTime">UtcTime for the InformationElement, must NOT be UnknownUtcTime</param>
        /// <param name="value">Value of GmmCause InformationElement</param>
        protected void Create(UtcTime utcTime, byte value)
        {
            Send(new GmmCause(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
