namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Business.Eps;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// The composer of the EpsTransmissionModeChanged InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsTransmissionModeChanged)]
    public abstract class EpsTransmissionModeChangedComposer : Composer
    {
        /// <summary>
        /// Creates an EpsTransmissionModeChanged InformationElement.
        /// </summary>
        /// <param name="utcTime">The timestamp defining when the value occured.</param>
        /// <param name="value">The value of the Value property.</param>
        protected void Create(UtcTime utcTime, EpsTransmissionModeValue value)
        {
            this.Send(new EpsTransmissionModeChanged(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
