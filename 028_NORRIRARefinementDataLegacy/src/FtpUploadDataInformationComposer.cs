/*
 * Emits FTP upload mean data rate events from session end reports, but only for a session that
 * started inside a KPI window. A decoded KpiStartReport of KPI type 1 resets state and opens the
 * window. A session start of type 1 or 23 inside it marks the session. SessionEndReport then emits
 * a method A event and a combined event with the uplink throughput in the method A slot, while
 * SessionEndReport2 emits only a combined event with it in the method B slot.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.KpiStartReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    [ComposerDependency(MessageIdentity.KpiEndReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport2)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.KpiUpdateReport)]
    [ComposerDependency(MessageIdentity.SessionUpdateReport)]
    public class FtpUploadDataInformationComposer : NORRIRA.InformationElement.FtpUploadDataInformationComposer
    {
        /// <summary>
        /// Set only by a KPI start of type 1 and cleared by a decoded KpiEndReport or another
        /// qualifying KPI start.
        /// </summary>
        private bool serviceStartHasOccured;
        /// <summary>
        /// Session end reports do not clear this, so each end report within one session emits its
        /// own events.
        /// </summary>
        private bool sessionStartHasOccured;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive(m => m.IsMessage(MessageIdentity.KpiStartReport),
                    (KpiStartReport msg) => OnKpiStartReport(msg)),
                ComposerTaskBuilder.Receive(m => m.IsMessage(MessageIdentity.KpiEndReport),
                    (KpiEndReport msg) => OnKpiEndReport(msg)),
                ComposerTaskBuilder.Receive(m => m.IsMessage(MessageIdentity.SessionEndReport),
                    (SessionEndReport msg) => OnSessionEndReport(msg)),
                ComposerTaskBuilder.Receive(m => m.IsMessage(MessageIdentity.SessionEndReport2),
                    (SessionEndReport2 msg) => OnSessionEndReport2(msg)),
                ComposerTaskBuilder.Receive(m => m.IsMessage(MessageIdentity.SessionStartReport),
                    (SessionStartReport msg) => OnSessionStartReport(msg))
            );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FtpUploadDataInformationComposer();
        }

        #region Private Methods
        private void OnKpiStartReport(KpiStartReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalkpiType != null && msg.OptionalkpiType.KpiType == 1)
            {
                ResetState();

                serviceStartHasOccured = true;
            }
        }

        private void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetState();
            }
        }

        private void OnSessionEndReport(SessionEndReport msg)
        {
            // The flag is checked first, so end reports outside a session are not decoded at all.
            if (sessionStartHasOccured && msg.TryDecodeMessage())
            {
                if (msg.OptionalappMeanThroughputUl != null)
                {
                    // The uplink mean throughput is taken as kilobytes per second; the method B
                    // slot is marked invalid.
                    CreateFtpUploadMeanDataRateMethodA(msg.UtcTime,
                        new MultiMethodThroughputValue(new Throughput(msg.OptionalappMeanThroughputUl.AppMeanThroughputUl,
                            Unit.Kilobyte_per_Second), Throughput.InvalidValue));

                    CreateFtpUploadMeanDataRate(msg.UtcTime,
                        new MultiMethodThroughputValue(new Throughput(msg.OptionalappMeanThroughputUl.AppMeanThroughputUl,
                            Unit.Kilobyte_per_Second), Throughput.InvalidValue));
                }
            }
        }

        private void OnSessionEndReport2(SessionEndReport2 msg)
        {
            if (sessionStartHasOccured && msg.TryDecodeMessage() && msg.OptionalappMeanThroughputUl != null)
            {
                // Only the combined event is emitted here, with the method A slot invalid.
                CreateFtpUploadMeanDataRate(msg.UtcTime, new MultiMethodThroughputValue(
                    Throughput.InvalidValue, new Throughput(msg.OptionalappMeanThroughputUl.AppMeanThroughputUl,
                        Unit.Kilobyte_per_Second)));
            }
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Session starts outside a KPI window are ignored and do not clear a previous
                // session.
                if (serviceStartHasOccured)
                {
                    // Any decoded session start in the window first clears the previous session,
                    // so a session of another type stops further rate events.
                    ResetSessionState();

                    if (msg.OptionalsessionType != null)
                    {
                        if (msg.OptionalsessionType.SessionType == 1 || msg.OptionalsessionType.SessionType == 23)
                        {
                            sessionStartHasOccured = true;
                        }
                    }
                }
            }
        }

        private void ResetSessionState()
        {
            sessionStartHasOccured = false;
        }

        private void ResetState()
        {
            ResetSessionState();

            serviceStartHasOccured = false;
        }
        #endregion
    }

}
