/*
 * Turns dropped-call and blocked-call information elements into call-failure output, split by call
 * direction. On activation it waits on a choice of two receive branches, each matching one element
 * identity and routing it to its handler. Both handlers apply the same context filter and pass the
 * element's UTC time to the mobile-originated or mobile-terminated creation helper.
 */
namespace NORRIRA.Refinement.Shared.Event.CallControl
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.Event.CallControl.Cdma;

    /// <summary>
    /// These attributes declare the producer identity and the two element identities it depends on,
    /// which are the same two that OnActivate receives.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.CallFailure)]
    [ComposerDependency(InformationElementIdentity.CallBlocked)]
    [ComposerDependency(InformationElementIdentity.CallDropped)]
    public sealed class CallFailureComposer : global::NORRIRA.InformationElement.CallFailureComposer
    {
        public CallFailureComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    delegate (IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.CallDropped); },
                    new ComposerHandler<CallDropped>(this.OnCallDropped)),
                ComposerTaskBuilder.Receive(
                    delegate (IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.CallBlocked); },
                    new ComposerHandler<CallBlocked>(this.OnCallBlocked)));
        }

        /// <summary>
        /// Returns a fresh instance; the class keeps no fields, so no state needs to be carried
        /// over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CallFailureComposer();
        }

        private void OnCallDropped(CallDropped ie)
        {
            // Elements that are null or outside the current context are ignored.
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                // Without a direction there is no way to pick a failure kind, so nothing is
                // produced; any direction other than the two cases below also falls through
                // silently.
                if (ie.CallDirection.HasValue)
                {
                    switch (ie.CallDirection.Value)
                    {
                        case CallDirection.MobileOriginated:
                            this.CreateCallFailureMobileOriginated(ie.UtcTime);
                            break;
                        case CallDirection.MobileTerminated:
                            this.CreateCallFailureMobileTerminated(ie.UtcTime);
                            break;
                    }
                }
            }
        }

        private void OnCallBlocked(CallBlocked ie)
        {
            // Same filter and dispatch as OnCallDropped, so a blocked call and a dropped call with
            // equal direction and time give the same failure output.
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.CallDirection.HasValue)
                {
                    switch (ie.CallDirection.Value)
                    {
                        case CallDirection.MobileOriginated:
                            this.CreateCallFailureMobileOriginated(ie.UtcTime);
                            break;
                        case CallDirection.MobileTerminated:
                            this.CreateCallFailureMobileTerminated(ie.UtcTime);
                            break;
                    }
                }
            }
        }
    }
}
