/*
 * Derives the forced quality-of-service behavior for the EMP producer from TvpSmStatusReport
 * messages. OnActivate combines the base task with a receiver for this message. The handler
 * decodes the message and walks each contents element. For each one it adjusts the latest stored
 * behavior and passes the result to CreateIfChanged with the message time.
 */
namespace NORRIRA.Refinement.EMP
{
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;


    /// <summary>
    /// Composer reacting on TvpSmStatusReport.
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EMP)]
    [ComposerDependency(IdentityRepository.MessageIdentity.TvpSmStatusReport)]
    public class ForcedQualityOfServiceComposer : Shared.ForcedQualityOfServiceComposer
    {

        /// <summary>
        /// Activation, this (in)direct composer is dependant on
        /// </summary>
        /// <returns>The IComposerTask to be used as the current composer behavior when activated</returns>
        /// <seealso cref="OnTvpSmStatusReportMessage"/>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpSmStatusReport>(
                    msg => msg.IsMessage(IdentityRepository.MessageIdentity.TvpSmStatusReport),
                    OnTvpSmStatusReportMessage));
        }

        /// <summary>
        /// Closure for default LatestForcedQos IE.
        /// </summary>
        /// <returns>IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new ForcedQualityOfServiceComposer();
        }

        /// <summary>
        /// Decodes and handles TvpSmStatusReport.
        /// </summary>
        /// <param name="msg">The TvpSmStatusReport passed from the protocol stack.</param>
        private void OnTvpSmStatusReportMessage(TvpSmStatusReport msg)
        {
            // A report that fails to decode is ignored.
            if (msg.TryDecodeMessage())
            {
                foreach (TvpSmStatusReport.ContentsElement msgContentsElement in msg.Contents)
                {
                    // Without a valid latest value, nothing is recorded for this element, because
                    // there is no starting behavior to adjust.
                    if (LatestForcedQualityOfService.IsNotNullAndIsValid())
                    {
                        var forcedQos = LatestForcedQualityOfService.Behavior;

                        // Both checks read the stored Behavior, not forcedQos, so the second test
                        // never sees the first one's change. For example, stored Modified with a
                        // state other than Attached gives None, and stored None with negQos
                        // present gives Modified.
                        if (msgContentsElement.State.SmState != TvpSmState.Attached &&
                                LatestForcedQualityOfService.Behavior == MobileBehaviorModified.Modified)
                        {
                            forcedQos = MobileBehaviorModified.None;
                        }

                        if (msgContentsElement.OptionalnegQos != null && LatestForcedQualityOfService.Behavior == MobileBehaviorModified.None)
                        {
                            forcedQos = MobileBehaviorModified.Modified;
                        }

                        // The behavior is cast to byte for the call. An element that matches
                        // neither case passes the stored behavior on unchanged.
                        CreateIfChanged(msg.UtcTime, (byte)forcedQos);
                    }
                }
            }
        }
    }
}
