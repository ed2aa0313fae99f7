namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using IE = NORRIRA.InformationElement;

    /// <summary>
    /// Produce a RrcEstablished based on messages.
    /// </summary>
    [ComposerDependency(MessageIdentity.RrcConnectionRequest)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetupComplete)]
    [ComposerDependency(MessageIdentity.RrcConnectionReleaseCCCH)]
    [ComposerDependency(MessageIdentity.RrcConnectionReject)]
    [ComposerProducerIdentity(ProducerIdentity.Main)]
    [ComposerDependency(InformationElementIdentity.MessageToThisMs)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.RrcConnectionRelease)]
    public sealed class RrcEstablishedComposer: IE.RrcEstablishedComposer
    {
        /// <summary>
        /// Whether the last message was addressed to this mobile station, if known.
        /// </summary>
        private bool? messageToThisMs;

        /// <summary>
        /// The establishment cause of the pending connection request.
        /// </summary>
        private NORRIRA.Decoder.Messages.L3.EstablishmentCause? pendingEstablishmentCause;

        /// <summary>
        ///  Hides base class method
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The pending cause links a connection request to the setup complete that follows it.
            // A decoded reject, a release not known to be for another mobile, or an in-context
            // equipment disconnect drops it, so a stale cause is not reported on a later setup.
            return
                ComposerTaskBuilder.Choice(
                    new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive<RrcConnectionRequest>(
                            (IIdentifiable msg) =>
                            {
                                return msg.IsMessage(MessageIdentity.RrcConnectionRequest);
                            },
                            OnRrcConnectionRequest),
                        ComposerTaskBuilder.Receive<RrcConnectionSetupComplete>(
                            (IIdentifiable msg) =>
                            {
                                return msg.IsMessage(MessageIdentity.RrcConnectionSetupComplete);
                            },
                            OnRrcConnectionSetupComplete),
                        ComposerTaskBuilder.Receive<RrcConnectionReleaseCcch>(
                            (IIdentifiable msg) =>
                            {
                                return msg.IsMessage(MessageIdentity.RrcConnectionReleaseCCCH);
                            },
                            OnRrcConnectionReleaseCcch),
                        ComposerTaskBuilder.Receive<RrcConnectionReject>(
                            (IIdentifiable msg) =>
                            {
                                return msg.IsMessage(MessageIdentity.RrcConnectionReject);
                            },
                            OnRrcConnectionReject),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            (IIdentifiable ie) =>
                            {
                                return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
                            },
                            OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<RrcConnectionRelease>(
                            (IIdentifiable msg) =>
                            {
                                return msg.IsMessage(MessageIdentity.RrcConnectionRelease);
                            },
                            OnRrcConnectionRelease),
                        ComposerTaskBuilder.Receive<MessageToThisMs>(
                            (IIdentifiable ie) =>
                            {
                                return ie.IsInformationElement(InformationElementIdentity.MessageToThisMs);
                            },
                            OnMessageToThisMs)
                    });
        }

        /// <summary>
        ///  Hides base class method
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new RrcEstablishedComposer();
        }

        /// <summary>
        /// Create bypass on message "RrcConnectionRequest".
        /// </summary>
        /// <param name="msg">The message activated input.</param>
        private void OnRrcConnectionRequest(RrcConnectionRequest msg)
        {
            // An undecodable request leaves any earlier pending cause in place. A decoded one
            // overwrites it, so only the latest request counts.
            if (msg.TryDecodeMessage())
            {
                SetPendingEstablishmentCause(msg.establishmentCause);
            }
        }

        /// <summary>
        /// Create bypass on message "RrcConnectionSetupComplete".
        /// </summary>
        /// <param name="msg"> The message activated input.</param>
        private void OnRrcConnectionSetupComplete(RrcConnectionSetupComplete msg)
        {
            // An undecodable setup complete yields no event and keeps the pending cause for a
            // later complete.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // The cause may be null when no decoded request preceded this setup or it was dropped;
            // the event is still created.
            base.CreateRrcEstablished(msg.UtcTime, pendingEstablishmentCause);
            // Cleared after use so each request cause is reported on one established event only.
            pendingEstablishmentCause = null;
        }

        /// <summary>
        /// Create bypass on message "RrcConnectionReject".
        /// </summary>
        /// <param name="msg">The message activated input.</param>
        private void OnRrcConnectionReject(RrcConnectionReject msg)
        {
            // A reject that fails to decode leaves the pending cause untouched.
            if (msg.TryDecodeMessage())
            {
                pendingEstablishmentCause = null;
            }
        }

        /// <summary>
        /// Create bypass on message "RrcConnectionReleaseCcch".
        /// </summary>
        /// <param name="msg">The message activated input.</param>
        private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
            // When it is unknown whom the release addresses, it is treated as ours; only a release
            // known to be for another mobile keeps the cause.
            if (!messageToThisMs.HasValue || messageToThisMs.Value)
            {
                pendingEstablishmentCause = null;
            }
        }

        /// <summary>
        /// Create bypass on message "RrcConnectionRelease".
        /// </summary>
        /// <param name="msg">The message activated input.</param>
        private void OnRrcConnectionRelease(RrcConnectionRelease msg)
        {
            // Same addressing rule as the CCCH release.
            if (!messageToThisMs.HasValue || messageToThisMs.Value)
            {
                pendingEstablishmentCause = null;
            }
        }

        /// <summary>
        /// Bypass set the requested cause as the pending cause.
        /// </summary>
        /// <param name="establishmentCause">The requested cause.</param>
        private void SetPendingEstablishmentCause(NORRIRA.Decoder.Messages.L3.EstablishmentCause establishmentCause)
        {
            pendingEstablishmentCause = establishmentCause;
        }

        /// <summary>
        /// Bypass nulls the pendingEstablishmentCause.
        /// </summary>
        /// <param name="ie">The activated ie</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnects outside the context do not affect the pending cause.
            if (ie.InContext)
            {
                pendingEstablishmentCause = null;
            }
        }

        /// <summary>
        /// Create bypass on ie "MessageToThisMs".
        /// </summary>
        /// <param name="ie">The activated ie</param>
        private void OnMessageToThisMs(MessageToThisMs ie)
        {
            // An invalid or missing element keeps the previous value. The flag is never reset, so
            // the last valid value applies to every later release.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                messageToThisMs = ie.Value;
            }
        }
    }
}
