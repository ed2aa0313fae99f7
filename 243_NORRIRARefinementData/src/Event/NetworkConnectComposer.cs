namespace NORRIRA.Refinement.Data.Event
{
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// This composer retrieves network connect event views.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.NetworkConnectAttempt)]
    [ComposerDependency(MessageIdentity.NetworkDisconnect)]
    [ComposerDependency(MessageIdentity.NetworkConnect)]
    [ComposerDependency(InformationElementIdentity.NetworkConnectionLost)]
    public class NetworkConnectComposer : NORRIRA.InformationElement.NetworkConnectComposer
    {
        /// <summary>
        /// Last connection state seen. Null means unknown, both at start and after a
        /// connection-lost element. It decides which attempts, connects and disconnects are
        /// reported.
        /// </summary>
        private NetworkConnectStatus? lastNetworkConnectStatus;

        /// <summary>
        /// Executes the activation of the composer. Use this method to create composer tasks from the composer
        /// framework.
        /// </summary>
        /// <returns>Returns the returned composer task on composer activation.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NetworkConnectAttemptMessage>(
                    msg => msg.IsMessage(MessageIdentity.NetworkConnectAttempt),
                    this.OnNetworkConnectAttemptMessage),
                ComposerTaskBuilder.Receive<NetworkConnectMessage>(
                    msg => msg.IsMessage(MessageIdentity.NetworkConnect),
                    this.OnNetworkConnectMessage),
                ComposerTaskBuilder.Receive<NetworkDisconnectMessage>(
                    msg => msg.IsMessage(MessageIdentity.NetworkDisconnect),
                    this.OnNetworkDisconnectMessage),
                ComposerTaskBuilder.Receive<NetworkConnectionLost>(
                    ie => ie.IsInformationElement(InformationElementIdentity.NetworkConnectionLost),
                    this.OnNetworkConnectionLost));
        }

        /// <summary>
        /// Partner composer framework method. Create default returns the instance to use when this composer is
        /// created through composer framework mechanisms like producer or dependency specifications. This method
        /// should never be overridden by clients of this method.
        /// </summary>
        /// <returns>A new instance of the generated view class.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new NetworkConnectComposer();
        }

        /// <summary>
        /// Handler method for the NetworkConnectAttempt message received event.
        /// </summary>
        /// <param name="msg">The message to be handled.</param>
        private void OnNetworkConnectAttemptMessage(NetworkConnectAttemptMessage msg)
        {
            // An attempt is reported only while not known to be connected, so an unknown or
            // Disconnected state allows it. The attempt does not change the stored state.
            if (msg.TryDecodeMessage() && !IsConnectedOrAlreadyConnected(this.lastNetworkConnectStatus))
            {
                this.CreateConnectAttempt(msg.UtcTime, msg.Mode);
            }
        }

        /// <summary>
        /// Handler method for the NetworkConnect message received event.
        /// </summary>
        /// <param name="msg">The message to be handled.</param>
        private void OnNetworkConnectMessage(NetworkConnectMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Connected is always reported, even right after another Connected.
                // AlreadyConnected is reported only if not already known as connected: Connected
                // then AlreadyConnected gives one event, and unknown then AlreadyConnected gives
                // one event.
                if (msg.Status == NetworkConnectStatus.Connected)
                {
                    this.CreateConnect(msg.UtcTime, new NetworkConnectInformation(msg.Mode, msg.LocalIPAddresses.ToList()));
                }
                else if (msg.Status == NetworkConnectStatus.AlreadyConnected &&
                         !IsConnectedOrAlreadyConnected(this.lastNetworkConnectStatus))
                {
                    this.CreateConnect(msg.UtcTime, new NetworkConnectInformation(msg.Mode, msg.LocalIPAddresses.ToList()));
                }

                // Stored for every decoded status, whether or not an event was created. If the
                // stored status is Disconnected, the next disconnect message is suppressed.
                this.lastNetworkConnectStatus = msg.Status;
            }
        }

        /// <summary>
        /// Handler method for the NetworkDisconnect message received event.
        /// </summary>
        /// <param name="msg">The message to be handled.</param>
        private void OnNetworkDisconnectMessage(NetworkDisconnectMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A disconnect is reported unless the last state is already Disconnected; an
                // unknown state counts as not disconnected. Repeated disconnects give one event.
                if (!this.lastNetworkConnectStatus.HasValue ||
                    this.lastNetworkConnectStatus.Value != NetworkConnectStatus.Disconnected)
                {
                    this.CreateDisconnect(msg.UtcTime);
                    this.lastNetworkConnectStatus = NetworkConnectStatus.Disconnected;
                }
            }
        }

        /// <summary>
        /// Handler method for the NetworkConnectionLost received event.
        /// </summary>
        /// <param name="ie">The information element to be handled.</param>
        private void OnNetworkConnectionLost(NetworkConnectionLost ie)
        {
            // Only clears the state to unknown and creates no event. The next AlreadyConnected,
            // attempt or disconnect is then reported again.
            if (ie != null)
            {
                this.lastNetworkConnectStatus = null;
            }
        }

        /// <summary>
        /// Indicate if we already have a connection.
        /// </summary>
        /// <param name="status">The status enum to check against.</param>
        /// <returns>True if we are already connected, otherwise false.</returns>
        private static bool IsConnectedOrAlreadyConnected(NetworkConnectStatus? status)
        {
            // An unknown state counts as not connected.
            if (status.HasValue)
            {
                return status.Value == NetworkConnectStatus.Connected ||
                       status.Value == NetworkConnectStatus.AlreadyConnected;
            }

            return false;
        }
    }
}
