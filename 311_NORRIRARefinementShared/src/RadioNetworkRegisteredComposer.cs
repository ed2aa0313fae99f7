namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Produce a <see cref="NORRIRA.Refinement.State.RadioNetworkRegistered"/> based on the corresponding messages.
    /// </summary>
    [ComposerDependency(MessageIdentity.GmmAttachAccept)]
    [ComposerDependency(MessageIdentity.AttachAccept)]
    [ComposerDependency(MessageIdentity.TrackingAreaUpdateAccept)]
    [ComposerDependency(MessageIdentity.LocationUpdatingAccept)]
    [ComposerProducerIdentity(ProducerIdentity.Main)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    public sealed class RadioNetworkRegisteredComposer: NORRIRA.InformationElement.RadioNetworkRegisteredComposer
    {
        /// <summary>
        /// Flag set to true once the radio network has gone out of service.
        /// </summary>
        private bool hasBeenOutOfService;

        /// <summary>
        /// Initializes a new instance of the RadioNetworkRegisteredComposer class.
        /// </summary>
        public RadioNetworkRegisteredComposer()
        {
        }

        /// <summary>
        /// Hides base class method.
        /// </summary>
        /// <returns>A new instance of this class.</returns>
        protected override IComposerTask OnActivate()
        {
            // Only the first accept after an outage yields an event. Each accept receiver matches
            // only while hasBeenOutOfService is set, and its handler clears the flag. Further
            // accepts are ignored until the next Offline mode.
            return
                ComposerTaskBuilder.Choice(
                    new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive(
                            (IIdentifiable ie) =>
                            {
                                // Mode is taken in every state, since it is what arms the accept
                                // receivers.
                                return ie.IsInformationElement(InformationElementIdentity.Mode);
                            },
                            new ComposerHandler<Mode>(OnMode)),
                        ComposerTaskBuilder.Receive(
                            (IIdentifiable msg) =>
                            {
                                // Accepts seen while registered all along are not matched, so they
                                // produce no event.
                                return hasBeenOutOfService && msg.IsMessage(MessageIdentity.GmmAttachAccept);
                            },
                            new ComposerHandler<GmmAttachAccept>(OnGmmAttachAcceptMessage)),
                        ComposerTaskBuilder.Receive<AttachAccept>(
                            (IIdentifiable msg) =>
                            {
                                return hasBeenOutOfService && msg.IsMessage(MessageIdentity.AttachAccept);
                            },
                            OnAttachAcceptMessage),
                        ComposerTaskBuilder.Receive<LocationUpdatingAccept>(
                            (IIdentifiable msg) =>
                            {
                                return hasBeenOutOfService && msg.IsMessage(MessageIdentity.LocationUpdatingAccept);
                            },
                            OnLocationUpdatingAcceptMessage),
                        ComposerTaskBuilder.Receive<TrackingAreaUpdateAccept>(
                            (IIdentifiable msg) =>
                            {
                                // Same rule as the other accepts, written as an early return.
                                if (!hasBeenOutOfService)
                                {
                                    return false;
                                }
                                return msg.IsMessage(MessageIdentity.TrackingAreaUpdateAccept);
                            },
                            OnTrackingAreaUpdateAccept)
                    });
        }

        /// <summary>
        /// Hides base class method.
        /// </summary>
        /// <returns>A new instance of this class.</returns>
        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with the flag unset, so it waits for an Offline mode before
            // reporting.
            return new RadioNetworkRegisteredComposer();
        }

        /// <summary>
        /// Create base on the "Mode" information element.
        /// </summary>
        /// <param name="ie">The activated information element.</param>
        private void OnMode(Mode ie)
        {
            // Modes outside the context are ignored. Only Offline sets the flag and no mode value
            // clears it, so an outage stays armed until an accept arrives.
            if (ie.InContext)
            {
                if (ie.Value == ModeValue.Offline)
                {
                    hasBeenOutOfService = true;
                }
            }
        }

        /// <summary>
        /// Create base on the "GmmAttachAccept" message.
        /// </summary>
        /// <param name="msg">The activated message input.</param>
        private void OnGmmAttachAcceptMessage(GmmAttachAccept msg)
        {
            // Cleared before Create so a second accept, e.g. an attach accept followed by a
            // tracking area update accept, does not produce a second event for the same outage.
            hasBeenOutOfService = false;
            base.Create(msg.UtcTime);
        }

        /// <summary>
        /// Create base on the "AttachAccept" message.
        /// </summary>
        /// <param name="msg">The activated message input.</param>
        private void OnAttachAcceptMessage(AttachAccept msg)
        {
            hasBeenOutOfService = false;
            base.Create(msg.UtcTime);
        }

        /// <summary>
        /// Create base on the "LocationUpdatingAccept" message.
        /// </summary>
        /// <param name="msg">The activated message input.</param>
        private void OnLocationUpdatingAcceptMessage(LocationUpdatingAccept msg)
        {
            hasBeenOutOfService = false;
            base.Create(msg.UtcTime);
        }

        /// <summary>
        /// Create base on the "TrackingAreaUpdateAccept" message.
        /// </summary>
        /// <param name="msg"> The activated message input.</param>
        private void OnTrackingAreaUpdateAccept(TrackingAreaUpdateAccept msg)
        {
            hasBeenOutOfService = false;
            base.Create(msg.UtcTime);
        }
    }
}
