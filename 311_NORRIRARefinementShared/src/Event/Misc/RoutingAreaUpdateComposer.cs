/*
 * Turns routing area update messages into events, using the GMM cause information element to fill
 * in rejects. Activation returns a choice of three receivers: one caches the latest GMM cause in a
 * field, and the other two react to an accept or a reject. An accept creates an event with no
 * cause. A reject creates a failure that carries the cached cause when it is present and valid.
 * The cached cause lasts across messages until the final compose step clears it, so a cause seen
 * before a reject is what that reject reports.
 */
namespace NORRIRA.Refinement.Shared.Event.Misc
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    using IE = NORRIRA.InformationElement;

    /// <summary>
    /// Produces routing area update and routing area update failure events based on messages.
    /// </summary>
    [ComposerDependency(MessageIdentity.GmmRoutingAreaUpdateAccept)]
    [ComposerProducerIdentity(ProducerIdentity.Main)]
    [ComposerDependency(InformationElementIdentity.GmmCause)]
    [ComposerDependency(MessageIdentity.GmmRoutingAreaUpdateRequest)]
    [ComposerDependency(MessageIdentity.GmmRoutingAreaUpdateReject)]
    public sealed class RoutingAreaUpdateComposer: IE.RoutingAreaUpdateComposer
    {
        /// <summary>
        /// The GMM cause information element.
        /// </summary>
        private NORRIRA.InformationElement.GmmCause gmmCause;

        /// <summary>
        /// Hides base class method.
        /// </summary>
        /// <returns>A new instance of this class.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each receiver pairs an identity filter with a typed handler, and the handler runs
            // only for inputs that pass its filter.
            return
                ComposerTaskBuilder.Choice(
                    new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GmmCause>(
                            (IIdentifiable ie) =>
                            {
                                // Only inputs identified as the GMM cause information element pass
                                // this filter, so the handler below always gets a GmmCause.
                                return ie.IsInformationElement(InformationElementIdentity.GmmCause);
                            },
                            (NORRIRA.InformationElement.GmmCause ie) =>
                            {
                                // A later GMM cause overwrites an earlier one, so a reject reports
                                // the most recent cause seen.
                                gmmCause = ie;
                            }),
                        ComposerTaskBuilder.Receive<GmmRoutingAreaUpdateAccept>(
                            (IIdentifiable msg) =>
                            {
                                // Accepts are not filtered on any state, so each accept creates an
                                // event whether or not a cause has been cached.
                                return msg.IsMessage(MessageIdentity.GmmRoutingAreaUpdateAccept);
                            },
                            OnGmmRoutingAreaUpdateAccept),
                        ComposerTaskBuilder.Receive<GmmRoutingAreaUpdateReject>(
                            (IIdentifiable msg) =>
                            {
                                // Rejects do not need a cause first, because the reject handler
                                // copes with a missing one.
                                return msg.IsMessage(MessageIdentity.GmmRoutingAreaUpdateReject);
                            },
                            OnGmmRoutingAreaUpdateReject)
                    });
        }

        /// <summary>
        /// Hides base class method.
        /// </summary>
        /// <param name="producerInput">The activated producer input.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base step runs first, and the cache is cleared afterwards so a cause from this
            // composition cannot be attached to a reject in the next one.
            base.OnFinalCompose2(producerInput);
            // Once this runs, a reject with no new GMM cause takes the else branch and reports no
            // cause.
            gmmCause = null;
        }

        /// <summary>
        /// Hides base class method.
        /// </summary>
        /// <returns>A new instance of this class.</returns>
        protected override IComposer OnCreateDefault()
        {
            // A new composer starts with no cached cause.
            return new RoutingAreaUpdateComposer();
        }

        /// <summary>
        /// Create bypass on message "GmmRoutingAreaUpdateAccept".
        /// </summary>
        /// <param name="msg">The message activated input.</param>
        private void OnGmmRoutingAreaUpdateAccept(GmmRoutingAreaUpdateAccept msg)
        {
            // An accept reports no cause, so the third argument is null, and the same null and
            // false values are used as in the reject path.
            base.Create(msg.UtcTime, new NORRIRA.Refinement.Utility.Event.Misc.LocationOrRoutingAreaUpdateInformation(null, null, null, false));
        }

        /// <summary>
        /// Create bypass on message "GmmRoutingAreaUpdateReject".
        /// </summary>
        /// <param name="msg">The message activated input.</param>
        private void OnGmmRoutingAreaUpdateReject(GmmRoutingAreaUpdateReject msg)
        {
            // Both conditions must hold; with no cached cause, or an invalid one, the failure is
            // created without a cause.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(gmmCause))
            {
                // Cause is nullable, so this branch can still pass null on to the failure.
                GmmCauseValue? cause = gmmCause.Cause;
                base.CreateFailure(msg.UtcTime, new NORRIRA.Refinement.Utility.Event.Misc.LocationOrRoutingAreaUpdateInformation(null, null, cause, false));
            }
            else
            {
                // Apart from the cause, the failure carries the same values as in the branch
                // above.
                base.CreateFailure(msg.UtcTime, new NORRIRA.Refinement.Utility.Event.Misc.LocationOrRoutingAreaUpdateInformation(null, null, null, false));
            }
        }
    }
}
