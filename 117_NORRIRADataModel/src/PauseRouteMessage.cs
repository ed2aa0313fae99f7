namespace NORRIRA.DataModel
{
    using IdentityRepository;

    /// <summary>
    /// Pauses the messages flowing between the referred source and destination identity.
    /// </summary>
    [System.Serializable]
    public partial class PauseRouteMessage : FrameworkMessage
    {
        public PauseRouteMessage(Frame frame)
            : base(MessageIdentity.PauseRoute, frame)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PauseRouteMessage" /> class.
        /// </summary>
        /// <param name="providerInstanceIdentity">The source identity.</param>
        /// <param name="time">The time.</param>
        public PauseRouteMessage(ProviderCompoundIdentity providerInstanceIdentity, UtcTime time)
            : this(ProducerIdentity.None, providerInstanceIdentity, time)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PauseRouteMessage" /> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="providerInstanceIdentity">The source identity.</param>
        /// <param name="time">The time.</param>
        public PauseRouteMessage(ProducerIdentity producerIdentity, ProviderCompoundIdentity providerInstanceIdentity, UtcTime time)
            : base(MessageIdentity.PauseRoute, producerIdentity, providerInstanceIdentity, time)
        {
        }
    }
}
