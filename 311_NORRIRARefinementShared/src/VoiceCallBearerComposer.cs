using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Represents a composer for the Call Attempt informationelements enhanced with bearer information.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentity(
        ProducerIdentity.NORRIRAInvestigation17_6andLater |
        ProducerIdentity.NORRIRAInvestigation18_1 |
        ProducerIdentity.NORRIRAInvestigation19_1 |
        ProducerIdentity.NORRIRAInvestigation19_3 |
        ProducerIdentity.NORRIRAInvestigation19_4 |
        ProducerIdentity.NORRIRALightIOS17 |
        ProducerIdentity.NORRIRALightAndroid17 |
        ProducerIdentity.NORRIRAInvestigation20_1 |
        ProducerIdentity.NORRIRAInvestigation21_0 |
        ProducerIdentity.InvestigationClientIOS |
        ProducerIdentity.InvestigationClientIOS2)]
    [ComposerDependency(InformationElementIdentity.CallAttempt)]
    [ComposerDependency(InformationElementIdentity.CallEnd)]
    [ComposerDependency(InformationElementIdentity.CallDropped)]
    [ComposerDependency(InformationElementIdentity.CallBlocked)]
    public sealed class VoiceCallBearerComposer : NORRIRA.InformationElement.VoiceCallBearerComposer
    {
        /// <summary>
        /// Whether or not a call has been registered as initiated.
        /// </summary>
        private bool callActive;

        /// <summary>
        /// The registered call attempt bearer to use when creating composed call attempt.
        /// </summary>
        private NORRIRA.IdentityRepository.RadioTechnology? bearer;

        /// <summary>
        /// The latest radio technology detected during an ongoing call attempt. 
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Whether a call attempt was initiated from a measured RAT state = LTE.
        /// </summary>
        private bool ratStateLteAtCallAttempt;

        /// <summary>
        /// Called when the composer is activated.
        /// </summary>
        /// <returns>The task that defines the execution of the composer logic.</returns>
        protected override Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.CallAttempt),
                    (CallAttempt ie) => OnCallAttempt(ie)),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.CallEnd),
                    (CallEnd ie) => OnCallEnd(ie)),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.CallBlocked),
                    (CallBlocked ie) => OnCallBlocked(ie)),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.CallDropped),
                    (CallDropped ie) => OnCallDropped(ie)),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    (NORRIRA.InformationElement.RadioTechnology ie) => OnRadioTechnology(ie)));
        }

        /// <summary>
        /// Called by the base class to create a new instance of the default composer.
        /// </summary>
        /// <returns>Default composer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new VoiceCallBearerComposer();
        }

        /// <summary>
        /// Event delegate.
        /// </summary>
        /// <param name="ie">The information element.</param>
        private void OnCallAttempt(CallAttempt ie)
        {
            this.callActive = true;
            // Records whether the RAT tracked before the call was Lte. A null bearer gives false.
            this.ratStateLteAtCallAttempt = this.bearer == NORRIRA.IdentityRepository.RadioTechnology.Lte;
        }

        /// <summary>
        /// Event delegate.
        /// </summary>
        /// <param name="ie">The information element.</param>
        private void OnCallBlocked(CallBlocked ie)
        {
            this.Trigger(ie.UtcTime);
        }

        /// <summary>
        /// Event delegate.
        /// </summary>
        /// <param name="ie">The information element.</param>
        private void OnCallDropped(CallDropped ie)
        {
            this.Trigger(ie.UtcTime);
        }

        /// <summary>
        /// Event delegate.
        /// </summary>
        /// <param name="ie">The information element.</param>
        private void OnCallEnd(CallEnd ie)
        {
            this.Trigger(ie.UtcTime);
        }

        /// <summary>
        /// Sends a composed call attempt with bearer information if a call has been initiated and a bearer has been registered.
        /// Resets the composer.
        /// </summary>
        /// <param name="utcTime">The utc time to send the created call attempt with.</param>
        private void Trigger(UtcTime utcTime)
        {
            // A null bearer suppresses output, but Unknown is still reported. A call end, block or
            // drop with no preceding attempt only resets.
            if (this.callActive && this.bearer != null)
            {
                this.Create(utcTime, this.bearer.Value);
            }

            this.Reset();
        }

        /// <summary>
        /// Resets the composer.
        /// </summary>
        private void Reset()
        {
            this.callActive = false;
            this.ratStateLteAtCallAttempt = false;

            // After a call, the bearer falls back to the last RAT IE seen, including one received
            // during the call. This lets the next attempt start from the current RAT. The bearer
            // is null if no RAT IE was seen or the last one was out of context.
            if (this.latestRadioTechnology.IsNotNullAndInContext())
            {
                this.bearer = this.latestRadioTechnology.Value;
            }
            else
            {
                this.bearer = null;
            }
        }

        /// <summary>
        /// Event delegate.
        /// Registers the received information element.
        /// </summary>
        /// <param name="ie"> The information element.</param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Stored even during a call so that Reset can restore the bearer from it.
            this.latestRadioTechnology = ie;

            // Outside a call, the bearer simply follows the RAT. An out-of-context IE clears it to
            // null.
            if (!this.callActive)
            {
                this.bearer = ie.InContext ? ie.Value : (NORRIRA.IdentityRepository.RadioTechnology?)null;
                return;
            }

            // A call initiated from a LTE measured RAT state registers the RAT change while the bearer is still LTE.
            if (this.ratStateLteAtCallAttempt && this.bearer == NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                // Example: an attempt is made on Lte, then an in-context RAT IE with another value
                // makes that value the bearer. A second change in the same call falls through to
                // Unknown, unless the first change was to Lte again. An out-of-context IE here
                // gives Unknown.
                this.bearer = ie.InContext ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;
                return;
            }

            // Any other RAT change during a call makes the bearer unknown.
            this.bearer = NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }
    }
}
