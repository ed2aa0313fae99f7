/*
 * Gives composers a base with one helper for each of the four HSDPA channel-switch events. Each
 * helper builds its event from the given time and the composer's ProviderInstanceIdentity and
 * passes it to Send. The base never calls these helpers itself; subclasses decide when each event
 * is emitted.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// These four identities match the four event types that the helpers below create.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.ChannelSwitchToHsdpaId)]
    [ComposesInformationElement(InformationElementIdentity.ChannelSwitchToHsdpaFailureId)]
    [ComposesInformationElement(InformationElementIdentity.ChannelSwitchFromHsdpaId)]
    [ComposesInformationElement(InformationElementIdentity.ChannelSwitchFromHsdpaFailureId)]
    public abstract class ChannelSwitchEventComposer : Composer
    {
        protected ChannelSwitchEventComposer()
        {
        }

        protected void CreateChannelSwitchToHsdpa(UtcTime utcTime)
        {
            // The event is stamped with the caller's time, not the current time.
            this.Send(new ChannelSwitchToHsdpa(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateChannelSwitchToHsdpaFailure(UtcTime utcTime)
        {
            this.Send(new ChannelSwitchToHsdpaFailure(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateChannelSwitchFromHsdpa(UtcTime utcTime)
        {
            this.Send(new ChannelSwitchFromHsdpa(utcTime, this.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Sends the from-HSDPA failure event, built the same way as the other three.
        /// </summary>
        protected void ChannelSwitchFromHsdpaFailure(UtcTime utcTime)
        {
            this.Send(new ChannelSwitchFromHsdpaFailure(utcTime, this.ProviderInstanceIdentity));
        }
    }
}
