namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// The composer of the EpsNasSignalingFailure InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsNasSignalingFailure)]
    public abstract class EpsNasSignalingFailureComposer : Composer
    {
        /// <summary>
        /// Creates an EpsNasSignalingFailure InformationElement.
        /// </summary>
        /// <param name="utcTime">The timestamp defining when the value occured.</param>
        /// <param name="value">The value of the EpsNasSignalingFailure property.</param>
        protected void Create(UtcTime utcTime, EpsNasSignalingFailureValue value)
        {
            this.Send(new EpsNasSignalingFailure(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
