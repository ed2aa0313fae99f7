/*
 * Derives FTP download mean data rate values from data-report messages, using two flags to track a
 * service window and a download session within it. A KPI start report of type 1 opens the window,
 * and any decoded KPI end report closes it. A session start of type 0 or 22 inside the window
 * marks a download session. Session end reports then turn the optional downlink mean throughput
 * into bit-per-second values. Upload sessions and messages outside a window produce nothing.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Data.Legacy
{
    /// <summary>
    /// Data.Legacy.Ftp Download Data Information Composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.SessionStartReport),
    ComposerDependency(MessageIdentity.KpiStartReport),
    ComposerDependency(MessageIdentity.SessionEndReport),
    ComposerDependency(MessageIdentity.SessionEndReport2),
    ComposerDependency(MessageIdentity.KpiEndReport),
    ComposerDependency(MessageIdentity.SessionEndReportIPv6),
    ComposerDependency(MessageIdentity.SessionErrorReport),
    ComposerProducerIdentity(ProducerIdentity.DataReport)]
    public class FtpDownloadDataInformationComposer : NORRIRA.InformationElement.FtpDownloadDataInformationComposer
    {
        /// <summary>
        /// Opened by a KPI start of type 1 and closed by any decoded KPI end; session start reports
        /// are acted on only while this is true.
        /// </summary>
        private bool m_serviceStartHasOccured;
        /// <summary>
        /// True only between a download session start and the next session start or KPI boundary.
        /// The end handlers check it before decoding, so without it nothing is decoded or produced.
        /// </summary>
        private bool m_sessionStartHasOccured;

        /// <summary>
        /// Defines the behavioral contract for this composer.
        /// </summary>
        /// <remarks>
        /// A composer composes information elements (IE) from received
        /// messages. A behavioral contract for a composer is defined by
        /// linking messages receive by the composer together with message
        /// handlers.
        /// </remarks>
        /// <returns>
        /// A composer task that specifies the handlers of
        /// messages received by this composer
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Only these five receivers route messages to the handlers below, and each checks the
            // message identity before calling its handler.
            return
                 ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<KpiStartReport>(
                        (msg) =>
                            msg.IsMessage(MessageIdentity.KpiStartReport),
                            OnKpiStartReport),
                    ComposerTaskBuilder.Receive<KpiEndReport>(
                        (msg) =>
                            msg.IsMessage(MessageIdentity.KpiEndReport),
                            OnKpiEndReport),
                    ComposerTaskBuilder.Receive<SessionEndReport>(
                        (msg) =>
                            msg.IsMessage(MessageIdentity.SessionEndReport),
                            OnSessionEndReport),
                    ComposerTaskBuilder.Receive<SessionEndReport2>(
                        (msg) =>
                            msg.IsMessage(MessageIdentity.SessionEndReport2),
                            OnSessionEndReport2),
                    ComposerTaskBuilder.Receive<SessionStartReport>(
                        (msg) =>
                            msg.IsMessage(MessageIdentity.SessionStartReport),
                            OnSessionStartReport));

        }

        /// <summary>
        /// Creates a default instance of a composer type.
        /// </summary>
        /// <returns>
        /// Return a default instance
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with both flags false.
            return new FtpDownloadDataInformationComposer();
        }

        private void OnKpiStartReport(KpiStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if(msg.OptionalkpiType != null)
                {
                    //Service_Start indicator
                    if (msg.OptionalkpiType.KpiType == 1)
                    {
                        // Clearing first discards any download session left open from an earlier
                        // window.
                        ResetState();
                        m_serviceStartHasOccured = true;
                    } //end if
                }
            }//end if
        }

        private void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A decoded KPI end of any type clears both flags, so later session end reports
                // are dropped.
                ResetState();
            }
        }

        private void OnSessionEndReport(SessionEndReport msg)
        {
            // Because the session flag is tested before decoding, reports outside a download
            // session are never decoded. For example, an AppMeanThroughputDl of 8000 becomes a
            // Throughput of 8000 in Unit.bitps. It is placed in the first slot with InvalidValue
            // in the second and sent to both the method-A and the general element. The flag stays
            // set afterward, so later end reports in the same session also produce values.
            if (m_sessionStartHasOccured && msg.TryDecodeMessage() && msg.OptionalappMeanThroughputDl != null)
            {
                CreateFtpDownloadMeanDataRateMethodA(msg.UtcTime,
                    new MultiMethodThroughputValue(
                        new Throughput(
                            msg.OptionalappMeanThroughputDl.AppMeanThroughputDl, Unit.bitps),
                            Throughput.InvalidValue,
                            0,
                            false));
                CreateFtpDownloadMeanDataRate(msg.UtcTime,
                    new MultiMethodThroughputValue(
                        new Throughput(
                            msg.OptionalappMeanThroughputDl.AppMeanThroughputDl, Unit.bitps),
                            Throughput.InvalidValue,
                            0,
                            false));
            }
        }

        private void OnSessionEndReport2(SessionEndReport2 msg)
        {
            if (m_sessionStartHasOccured && msg.TryDecodeMessage() && msg.OptionalappMeanThroughputDl != null)
            {
                // SessionEndReport2 feeds only the general element, with the throughput in the
                // second slot and InvalidValue in the first.
                CreateFtpDownloadMeanDataRate(msg.UtcTime,
                    new MultiMethodThroughputValue(
                        Throughput.InvalidValue,
                        new Throughput(
                            msg.OptionalappMeanThroughputDl.AppMeanThroughputDl, Unit.bitps),
                            0,
                            false));
            }
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage() && m_serviceStartHasOccured)
            {
                // Every decoded session start inside the window clears the flag first, so an
                // upload or unrecognised session type ends tracking of the previous download.
                ResetSessionState();
                if (msg.OptionalsessionType != null)
                {
                    if (msg.OptionalsessionType.SessionType == 0 || msg.OptionalsessionType.SessionType == 22)
                    {
                        m_sessionStartHasOccured = true;
                    } //end if
                } //end if
            } //end if
        }

        /// <summary>
        /// Clears only the session flag and leaves the service window open.
        /// </summary>
        private void ResetSessionState()
        {
            m_sessionStartHasOccured = false;
        }

        /// <summary>
        /// Closes the service window and the session together; both KPI handlers call it.
        /// </summary>
        private void ResetState()
        {
            ResetSessionState();
            m_serviceStartHasOccured = false;
        }
    }
}
