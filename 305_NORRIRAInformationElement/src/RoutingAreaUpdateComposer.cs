namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Misc;

    /// <summary>
    /// Composer that composes events
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.RoutingAreaUpdate)]
    [ComposesInformationElement(InformationElementIdentity.RoutingAreaUpdateFailure)]
    public abstract class RoutingAreaUpdateComposer : Composer
    {
        /// <summary>
        /// Creates an event
        /// </summary>
        /// <param name="utcTime">Timestamp for event</param>
        /// <param name="value">Value of the event</param>
        protected void Create(NORRIRA.DataModel.UtcTime utcTime, LocationOrRoutingAreaUpdateInformation value)
        {
            // Uses the same information type as the location area composer. Only the event class
            // differs.
            this.Send(new RoutingAreaUpdate(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates an event
        /// </summary>
        /// <param name="utcTime">Timestamp for event</param>
        /// <param name="value">Value of the event</param>
        protected void CreateFailure(NORRIRA.DataModel.UtcTime utcTime, LocationOrRoutingAreaUpdateInformation value)
        {
            // No cause is checked here. The caller decides that the update failed.
            this.Send(new RoutingAreaUpdateFailure(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
