namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer that composes events
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.RadioServiceFailure)]
    public abstract class RadioServiceFailureComposer : Composer
    {
        /// <summary>
        /// Creates an event
        /// </summary>
        /// <param name="utcTime">Timestamp for event</param>
        protected void Create(UtcTime utcTime)
        {
            // Only the timestamp and provider identity go out. No failure cause is carried.
            this.Send(new RadioServiceFailure(utcTime, this.ProviderInstanceIdentity));
        }
    }
}
