/*
 * Detects streaming cutoffs by following the phases of a streaming measurement through three
 * flags. A streaming KPI start clears the flags and marks the service as started. Service status
 * reports then record pre-buffering and, only after it, active streaming, and a KPI end clears
 * everything. A session error is classed by how far the phases got: after pre-buffering only it is
 * a session cutoff, once streaming was active it is a reproduction cutoff, and before
 * pre-buffering nothing is created.
 */
using Messages = NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.KpiStartReport)]
    [ComposerDependency(MessageIdentity.KpiEndReport)] 
    [ComposerDependency(MessageIdentity.GsmServiceStatusReport)]
    [ComposerDependency(MessageIdentity.GsmSessionErrorReport)]
    public class StreamingCutoffInformationComposer : NORRIRA.InformationElement.StreamingCutoffInformationComposer
    {
        #region Overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<KpiStartReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.KpiStartReport), OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.KpiEndReport), OnKpiEndReport), 
                ComposerTaskBuilder.Receive<ServiceStatusReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmServiceStatusReport), OnServiceStatusReport),
                ComposerTaskBuilder.Receive<SessionErrorReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmSessionErrorReport), OnSessionErrorReport)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new Legacy.StreamingCutoffInformationComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Only StreamingThroughput and StreamingResponseTime starts begin tracking. Other KPI
        /// types leave the flags as they are.
        /// </summary>
        void OnKpiStartReport(KpiStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalkpiType != null)
                {
                    if (msg.OptionalkpiType.KpiType == Messages.SharedUtility.KpiType.StreamingThroughput)
                    {
                        ResetState(); // We reset the state just in case we get in the next throughput session of the cycle

                        serviceStartHasOccured = true;
                    }
                    else if (msg.OptionalkpiType.KpiType == Messages.SharedUtility.KpiType.StreamingResponseTime)
                    {
                        // The response-time branch does exactly the same as the throughput branch.
                        ResetState();

                        serviceStartHasOccured = true;
                    }
                }
            }
        }

        /// <summary>
        /// Status reports that arrive before a streaming KPI start are skipped without decoding.
        /// </summary>
        void OnServiceStatusReport(ServiceStatusReport msg)
        {
            if (serviceStartHasOccured)
            {
                if (msg.TryDecodeMessage())
                {
                    if (msg.OptionalserviceStatusStreaming != null)
                    {
                        if (msg.OptionalserviceStatusStreaming.ServiceStatusStreaming == ServiceStatusStreaming.PreBuffering)
                        {
                            prebufferingHasOccured = true;
                        }
                        else if (msg.OptionalserviceStatusStreaming.ServiceStatusStreaming == ServiceStatusStreaming.Streaming)
                        {
                            // Streaming counts only after pre-buffering. A Streaming status
                            // without an earlier PreBuffering status leaves streamingActive false,
                            // and a later error then creates no cutoff.
                            if (prebufferingHasOccured)
                            {
                                streamingActive = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any decoded KPI end clears all flags, whatever its KPI type.
        /// </summary>
        void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetState(); 
            }
        }

        /// <summary>
        /// The flags are not reset here, so several errors within one phase each create a cutoff.
        /// serviceStartHasOccured is not checked, because pre-buffering can only have been recorded
        /// after a start.
        /// </summary>
        void OnSessionErrorReport(SessionErrorReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (prebufferingHasOccured && !streamingActive)
                {
                    CreateStreamingSessionCutoff(msg.UtcTime);
                }
                else if (prebufferingHasOccured && streamingActive)
                {
                    CreateStreamingReproductionCutoff(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Called at every handled streaming KPI start and every decoded KPI end, so each
        /// measurement begins with all flags false.
        /// </summary>
        void ResetState()
        {
            serviceStartHasOccured = false;
            prebufferingHasOccured = false;
            streamingActive = false;
        }

        #endregion

        #region Private fields

		/// <summary>
		/// Set by a streaming KPI start, and required before status reports are looked at.
		/// </summary>
		bool serviceStartHasOccured;
		/// <summary>
		/// Set by a PreBuffering status, and required for any cutoff to be created.
		/// </summary>
		bool prebufferingHasOccured;
		/// <summary>
		/// Set by a Streaming status after pre-buffering, and selects a reproduction cutoff over a
		/// session cutoff.
		/// </summary>
		bool streamingActive;

		#endregion
	}
}
