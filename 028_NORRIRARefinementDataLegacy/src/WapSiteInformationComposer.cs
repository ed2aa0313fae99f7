/*
 * Measures WAP site access with an iterator that alternates two phases. The first phase waits
 * until a KPI start of type 3 has made the service active and a WAP status 3 report has set a
 * start time. The second phase listens for a timeout from that start, a KPI end, status reports
 * and session errors. A status 5 report yields an access time, while a timeout or a session error
 * yields a not-accessible result.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using System.Collections.Generic;
    using Business;
    using Composer;
    using DataModel;
    using Decoder.Framework;
    using Decoder.Messages.Data;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;

    [ComposerDependency(true)]
    [ComposerDependency(MessageIdentity.KpiStartReport)]
    [ComposerDependency(MessageIdentity.ServiceStatusReport)]
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.KpiEndReport)]
    [ComposerDependency(MessageIdentity.SessionErrorReport)]
    public class WapSiteInformationComposer : NORRIRA.InformationElement.WapSiteInformationComposer
    {
        /// <summary>
        /// Time of the last WAP status 3 report; null keeps the first phase waiting.
        /// </summary>
        private UtcTime m_startTime;
        private bool m_serviceActive;
        private bool m_siteReached;
        /// <summary>
        /// Set once a not-accessible result is emitted, so a later status 5 report or timeout emits
        /// nothing.
        /// </summary>
        private bool m_timedOut;

        #region Overrided methods

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        protected override IComposer OnCreateDefault()
        {
            return new WapSiteInformationComposer();
        }

        #endregion

        #region Event handlers

        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // Each cycle begins without a start time, so the first phase needs a new status 3
                // report before any timeout is armed.
                m_startTime = null;

                do
                {
                    yield return ComposerTaskBuilder.Choice(
                                     ComposerTaskBuilder.Receive<KpiStartReport>(msg => msg.IsMessage(MessageIdentity.KpiStartReport), OnKpiStartReport),
                                     ComposerTaskBuilder.Receive<ServiceStatusReport>(msg => msg.IsMessage(MessageIdentity.ServiceStatusReport),
                                                                                      OnServiceStatusReport));
                }
                while (m_startTime == null);

                do
                {
                    // The choice is rebuilt on each pass, so a new status 3 report in this phase
                    // changes the start time passed to the next timeout.
                    yield return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Timeout(m_startTime, WapSiteNotAccessible.Timeout, OnTimeout),
                        ComposerTaskBuilder.Receive<KpiEndReport>(msg => msg.IsMessage(MessageIdentity.KpiEndReport), OnKpiEndReport),
                        ComposerTaskBuilder.Receive<ServiceStatusReport>(msg => msg.IsMessage(MessageIdentity.ServiceStatusReport), OnServiceStatusReport),
                        ComposerTaskBuilder.Receive<SessionErrorReport>(msg => msg.IsMessage(MessageIdentity.SessionErrorReport), OnSessionErrorReport));
                }
                while (m_serviceActive);
            }
        }

        private void OnKpiStartReport(KpiStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalkpiType != null)
                {
                    if (msg.OptionalkpiType.KpiType == 3)
                    {
                        ResetState();
                        m_serviceActive = true;
                    }
                }
            }
        }

        private void OnServiceStatusReport(ServiceStatusReport msg)
        {
            // Status reports before a KPI start of type 3 are ignored, so no start time is set
            // outside an active service.
            if (!m_serviceActive)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalserviceStatusWap == null)
            {
                return;
            }

            if (msg.OptionalserviceStatusWap.ServiceStatusWap == 3)
            {
                m_startTime = msg.UtcTime;
            }
            else if (msg.OptionalserviceStatusWap.ServiceStatusWap == 5)
            {
                // Example: a start at 12.0 s and status 5 at 14.25 s give an access time of 2.25
                // s. Nothing is emitted after a not-accessible result or without a start.
                if (!m_timedOut && m_startTime != null)
                {
                    m_siteReached = true;
                    CreateWapSiteAccessTime(
                        msg.UtcTime,
                        new Duration(msg.UtcTime.Time - m_startTime.Time));
                }
            }
        }

        private void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetState();
            }
        }

        private void OnSessionErrorReport(SessionErrorReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Unlike the timeout, this checks neither m_timedOut nor m_siteReached, so each
                // decoded session error after a start emits a not-accessible result.
                if (m_serviceActive && m_startTime != null)
                {
                    m_timedOut = true;
                    CreateWapSiteNotAccessible(msg.UtcTime);
                }
            }
        }

        private void OnTimeout(Timeout item)
        {
            if (!m_siteReached && !m_timedOut)
            {
                m_timedOut = true;
                CreateWapSiteNotAccessible(item.UtcTime);
            }
        }

        #endregion

        private void ResetState()
        {
            m_startTime = null;
            m_siteReached = false;
            m_serviceActive = false;
            m_timedOut = false;
        }
    }
}
