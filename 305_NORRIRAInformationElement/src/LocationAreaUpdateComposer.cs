namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Misc;

    /// <summary>
    /// Composer that composes events
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.LocationAreaUpdate)]
    [ComposesInformationElement(InformationElementIdentity.LocationAreaUpdateFailure)]
    public abstract class LocationAreaUpdateComposer : Composer
    {
        /// <summary>
        /// Creates an event
        /// </summary>
        /// <param name="utcTime">Timestamp for event</param>
        /// <param name="value">Value of the event</param>
        protected void Create(NORRIRA.DataModel.UtcTime utcTime, LocationOrRoutingAreaUpdateInformation value)
        {
            // Both methods take the same information type and differ only in the event class they
            // wrap it in. Both identities are listed in the attributes on this class.
            this.Send(new LocationAreaUpdate(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Creates an event
        /// </summary>
        /// <param name="utcTime">Timestamp for event</param>
        /// <param name="value">Value of the event</param>
        protected void CreateFailure(NORRIRA.DataModel.UtcTime utcTime, LocationOrRoutingAreaUpdateInformation value)
        {
            // Nothing here inspects the causes to decide success or failure. The caller picks this
            // method, and the value is forwarded as given.
            this.Send(new LocationAreaUpdateFailure(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
