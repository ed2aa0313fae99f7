namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer that composes events
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.RadioNetworkRegistered)]
    public abstract class RadioNetworkRegisteredComposer : Composer
    {
        /// <summary>
        /// Creates an event
        /// </summary>
        /// <param name="utcTime">Timestamp for event</param>
        protected void Create(UtcTime utcTime)
        {
            // Sends an event holding only the timestamp and provider identity. No registration
            // details are attached.
            this.Send(new RadioNetworkRegistered(utcTime, this.ProviderInstanceIdentity));
        }
    }
}
