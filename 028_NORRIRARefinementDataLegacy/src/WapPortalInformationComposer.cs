/*
 * Turns KPI reports, PDP context information elements and session reports into WAP portal results.
 * A KPI start of type 3 opens a window; inside it, a PDP context activation time is stored, and a
 * later session end report yields an access time equal to that time plus the reported session
 * duration. A PDP context activation failure or a session error inside the window yields a
 * not-accessible result and closes the window, as does any decoded KPI end. All handlers share the
 * flag fields, so the order in which events arrive decides which result, if any, is emitted.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using System;
    using Decoder.Framework;
    using Decoder.Messages.Data;
    using NORRIRA.InformationElement;
    using IdentityRepository;
    using Business;
    using Composer;
    using DataModel;
    using Domain.Refinement;

    [ComposerDependency(InformationElementIdentity.PdpContextActivationTime)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionErrorReport)]
    [ComposerDependency(InformationElementIdentity.PdpContextActivationFailure)]
    [ComposerDependency(MessageIdentity.KpiStartReport)]
    [ComposerDependency(MessageIdentity.KpiEndReport)]
    public class WapPortalInformationComposer : NORRIRA.InformationElement.WapPortalInformationComposer
    {
        /// <summary>
        /// Activation time from the last accepted PDP element; it forms the first part of the
        /// access time.
        /// </summary>
        private Duration m_pdpContextActivationTime;
        private bool m_pdpContextRequestHasOccured;
        private bool m_serviceStartHasOccured;
        private bool m_pdpContextFailureHasOccured;
        private bool m_sessionErrorHasOccured;

        #region Overrided methods

        /// <summary>
        /// Waits for any of the six dependencies named in the attributes, each filtered by identity
        /// and routed to the handler that updates the shared flags.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PdpContextActivationTime>(
                    ie => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationTime), OnPdpContextActivationTime),
                ComposerTaskBuilder.Receive<PdpContextActivationFailure>(
                    ie => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationFailure), OnPdpContextActivationFailure),
                ComposerTaskBuilder.Receive<KpiStartReport>(
                    msg => msg.IsMessage(MessageIdentity.KpiStartReport), OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(
                    msg => msg.IsMessage(MessageIdentity.KpiEndReport), OnKpiEndReport),
                ComposerTaskBuilder.Receive<SessionEndReport>(
                    msg => msg.IsMessage(MessageIdentity.SessionEndReport), OnSessionEndReport),
                ComposerTaskBuilder.Receive<SessionErrorReport>(
                    //SessionError and PDP context activation failure seems to have the same behaviour
                    msg => msg.IsMessage(MessageIdentity.SessionErrorReport), OnSessionErrorReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WapPortalInformationComposer();
        }

        #endregion

        #region Event handlers

        private void OnPdpContextActivationTime(PdpContextActivationTime ie)
        {
            if (ie.IsValid())
            {
                // An activation time outside an open window is dropped and the state is cleared,
                // so it cannot be combined with a later session's duration.
                if(!m_serviceStartHasOccured)
                {
                    ResetState();
                    return;
                }

                m_pdpContextRequestHasOccured = true;
                m_pdpContextActivationTime = ie.Value;
            }
        }

        private void OnPdpContextActivationFailure(PdpContextActivationFailure ie)
        {
            if (ie.IsValid() && m_serviceStartHasOccured && !m_sessionErrorHasOccured)
            {
                // The reset also clears the start flag, so nothing more is emitted for this window
                // until the next KPI start of type 3.
                ResetState();
                CreateWapPortalNotAccessible(ie.UtcTime);
                m_pdpContextFailureHasOccured = true;
            }
        }

        private void OnKpiStartReport(KpiStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalkpiType != null)
                {
                    // Only type 3 opens the window; resetting first discards flags left over from
                    // an earlier window.
                    if (msg.OptionalkpiType.KpiType == 3)
                    {
                        ResetState();
                        m_serviceStartHasOccured = true;
                    }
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

        private void OnSessionEndReport(SessionEndReport msg)
        {
            // Both a start and a stored activation time are required, so the sum below never uses
            // an unset activation time.
            if (!m_serviceStartHasOccured || !m_pdpContextRequestHasOccured)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalsessionDurationInMs == null)
            {
                return;
            }

            // State is not cleared here, so another session end report in the same window yields
            // another access time. Example: an activation time of 1.2 s and a session duration of
            // 3500 ms give 4.7 s.
            CreateWapPortalAccessTime(msg.UtcTime,
                m_pdpContextActivationTime + new Duration(TimeSpan.FromMilliseconds(msg.OptionalsessionDurationInMs.SessionDuration)));
        }

        private void OnSessionErrorReport(SessionErrorReport msg)
        {
            if (msg.TryDecodeMessage() && m_serviceStartHasOccured && !m_pdpContextFailureHasOccured)
            {
                ResetState();
                CreateWapPortalNotAccessible(msg.UtcTime);
                m_sessionErrorHasOccured = true;
            }
        }

        #endregion

        private void ResetState()
        {
            m_pdpContextActivationTime = null;
            m_pdpContextRequestHasOccured = false;
            m_serviceStartHasOccured = false;
            m_pdpContextFailureHasOccured = false;
            m_sessionErrorHasOccured = false;
        }
    }
}
