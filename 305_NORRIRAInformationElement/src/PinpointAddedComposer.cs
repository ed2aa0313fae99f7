namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer that composes events
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.PinpointAdded)]
    public abstract class PinpointAddedComposer : Composer
    {
        /// <summary>
        /// Creates an event
        /// </summary>
        /// <param name="utcTime">Timestamp for event</param>
        protected void Create(UtcTime utcTime)
        {
            // Only the timestamp and this composer's ProviderInstanceIdentity are sent. The event
            // has no value of its own.
            this.Send(new PinpointAdded(utcTime, this.ProviderInstanceIdentity));
        }
    }
}
