namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// The composer of the EpsNasTimerExpiry InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsNasTimerExpiry)]
    public abstract class EpsNasTimerExpiryComposer : Composer
    {
        /// <summary>
        /// Creates an EpsNasTimerExpiry InformationElement.
        /// </summary>
        /// <param name="utcTime">The timestamp defining when the value occured.</param>
        /// <param name="value">The value of the TimerId property.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            this.Send(new EpsNasTimerExpiry(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
