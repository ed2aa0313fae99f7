/*
 * Reports HTTP data transfer times and cutoffs, but only after a decoded start report with kpi
 * type 0. The composer has one flag: a start sets it, and a decoded end report or a new start
 * clears it. Session end reports and session error reports do not clear it, so several of them
 * after one start can each produce a value.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.ServiceStartedReport)]
    [ComposerDependency(MessageIdentity.ServiceStartReport)]
    [ComposerDependency(MessageIdentity.SessionErrorReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport2)]
    public class HttpDataTransferTimeComposer : global::NORRIRA.InformationElement.HttpDataTransferTimeComposer
    {
        /// <summary>
        /// The only state is this flag. Every report other than a start is ignored while it is
        /// false.
        /// </summary>
        bool serviceStartHasOccured = false;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<KpiStartReport>(msg => msg.IsMessage(MessageIdentity.ServiceStartedReport), OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(msg => msg.IsMessage(MessageIdentity.ServiceStartReport), OnKpiEndReport),
                ComposerTaskBuilder.Receive<SessionEndReport>(msg => msg.IsMessage(MessageIdentity.SessionEndReport), OnSessionEndReport),
                ComposerTaskBuilder.Receive<SessionEndReport2>(msg => msg.IsMessage(MessageIdentity.SessionEndReport2), OnSessionEndReport2),
                ComposerTaskBuilder.Receive<SessionErrorReport>(msg => msg.IsMessage(MessageIdentity.SessionErrorReport), OnSessionErrorReport)
            );
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HttpDataTransferTimeComposer();
        }

        void OnKpiStartReport(KpiStartReport msg)
        {
            // Only a decoded start with a kpi type of 0 opens a measurement. Any other start
            // report has no effect.
            if (msg.TryDecodeMessage() && msg.OptionalkpiType != null && msg.OptionalkpiType.KpiType == 0)
            {
                ResetState();
                serviceStartHasOccured = true;
            }
        }

        void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Any decoded end report closes the measurement, so later session end or error
                // reports are ignored.
                ResetState();
            }
        }

        void OnSessionEndReport(SessionEndReport msg)
        {
            // The report needs a pending start, a successful decode and a duration field;
            // otherwise nothing is created.
            if (serviceStartHasOccured && msg.TryDecodeMessage() && msg.OptionalsessionDurationInMs != null)
            {
                // The duration is read as milliseconds, so 2500 becomes 2.5 seconds.
                var httpDataTransferTime = new global::NORRIRA.Business.Duration(System.TimeSpan.FromMilliseconds(msg.OptionalsessionDurationInMs.SessionDuration));
                // The duration fills the first slot of MultiMethodDurationValue and the second
                // slot is invalid. The same value is passed to both the method-A and combined
                // Create calls.
                CreateHttpDataTransferTimeMethodA(msg.UtcTime, new MultiMethodDurationValue(httpDataTransferTime, global::NORRIRA.Business.Duration.InvalidValue));
                CreateHttpDataTransferTime(msg.UtcTime, new MultiMethodDurationValue(httpDataTransferTime, global::NORRIRA.Business.Duration.InvalidValue));
            }
        }

        void OnSessionEndReport2(SessionEndReport2 msg)
        {
            // These are the same checks as for SessionEndReport, applied to the second session end
            // message.
            if (serviceStartHasOccured && msg.TryDecodeMessage() && msg.OptionalsessionDurationInMs != null)
            {
                var httpDataTransferTime = new global::NORRIRA.Business.Duration(System.TimeSpan.FromMilliseconds(msg.OptionalsessionDurationInMs.SessionDuration));
                // This message fills only the second slot, leaving the first slot invalid. It
                // calls only the combined Create method, with no method-A variant.
                CreateHttpDataTransferTime(msg.UtcTime, new MultiMethodDurationValue(global::NORRIRA.Business.Duration.InvalidValue, httpDataTransferTime));
            }
        }

        void OnSessionErrorReport(SessionErrorReport msg)
        {
            // Unlike the access-failure case in the event composer, this message must decode and
            // does not clear the flag. Repeated errors after one start each report a cutoff.
            if (serviceStartHasOccured && msg.TryDecodeMessage())
            {
                // Each cutoff carries a received trigger of PsSwitchedDetach and is passed to both
                // the method-A and the combined Create methods.
                CreateHttpDataTransferCutoffMethodA(msg.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.PsSwitchedDetach));
                CreateHttpDataTransferCutoff(msg.UtcTime, new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.PsSwitchedDetach));
            }
        }

        void ResetState()
        {
            serviceStartHasOccured = false;
        }
    }
}
