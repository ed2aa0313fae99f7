/*
 * Measures WAP portal access time and reports an inaccessible portal by following a fixed order of
 * events. A decoded Activate PDP Context Request comes first. NetworkConnect must then stop with
 * Ok status or fail to start, and WapGet must start within one second of that. A WAP last packet
 * closes the sequence. The request time, the network-connect end time and the WapGet-started flag
 * are shared by all handlers. ResetState clears them, and most out-of-order events call it so the
 * sequence waits for a new request. Access time runs from the request to the last packet. A WapGet
 * start failure within one second, or any decoded GetError, reports the portal as not accessible.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerDependency(ServiceIdentity.WapGet)]
    [ComposerDependency(ServiceIdentity.NetworkConnect)]
    [ComposerDependency(MessageIdentity.SOLSARENGetError)]
    [ComposerDependency(MessageIdentity.ActivatePDPContextRequest)]
    [ComposerDependency(InformationElementIdentity.LastPacket)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class WapPortalInformationComposer : NORRIRA.InformationElement.WapPortalInformationComposer
    {
        #region Fields

        /// <summary>
        /// Time of the decoded PDP request that opens the sequence; null means no sequence is in
        /// progress.
        /// </summary>
        private UtcTime m_PdpContextRequestTime;
        /// <summary>
        /// Time NetworkConnect stopped with Ok status or failed to start; only set while a request
        /// time exists.
        /// </summary>
        private UtcTime m_TimeOfNetworkConnectServiceEndOrStartFailed;
        /// <summary>
        /// True once WapGet started less than one second after the network-connect end.
        /// </summary>
        private bool m_WapGetServiceStartHasOccured;

        #endregion
        #region Overrides of IRefinementComposerTaskBuilder

        protected override IComposerTask OnActivate()
        {
            // Last packets, PDP requests, service information and GetError messages each have
            // their own branch and handler.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<LastPacket>
                    (
                         ieLastPacket => ieLastPacket.IsInformationElement(InformationElementIdentity.LastPacket),
                         OnLastPacket

                    ),
                ComposerTaskBuilder.Receive<ActivatePdpContextRequest>
                (
                    msgPdp => msgPdp.IsMessage(MessageIdentity.ActivatePDPContextRequest),
                    OnActivatePdpContextRequest
                ),
                ComposerTaskBuilder.Receive<ServiceInformation>
                (
                    siWapGet => siWapGet.IsServiceInformation(),
                    OnServiceInformation
                ),
                ComposerTaskBuilder.Receive
                (
                    msgWapGetError => msgWapGetError.IsMessage(MessageIdentity.SOLSARENGetError),
                    (WapGetErrorMessage msg) => OnWapGetErrorMessage(msg)
                )
            );
        }

        #endregion
        #region Properties


        /// <summary>
        /// Checks wether the ActivatePdpContextRequest has occurred.
        /// </summary>
        private bool PdpContextRequestHasOccured
        {
            get
            {
                return m_PdpContextRequestTime != null;
            }
        }


        /// <summary>
        /// Checks wether the NetworkConnectService has ended or failed to start.
        /// </summary>
        private bool NetworkConnectServiceEndOrStartFailedHasOccured
        {
            get
            {
                return m_TimeOfNetworkConnectServiceEndOrStartFailed != null;
            }
        }


        /// <summary>
        /// Checks wether the WapGetService has started.
        /// </summary>
        private bool WapGetServiceStartHasOccured
        {
            get
            {
                return m_WapGetServiceStartHasOccured;
            }
            set
            {
                m_WapGetServiceStartHasOccured = value;
            }
        }

        #endregion
        #region Event handling

        void OnServiceInformation(ServiceInformation si)
        {
            // Actions other than these three are ignored and leave the state as it is.
            switch (si.Action)
            {
                case ServiceAction.Started:
                    OnServiceStart(si);
                    break;
                case ServiceAction.Stopped:
                    OnServiceStop(si);
                    break;
                case ServiceAction.StartFailed:
                    OnServiceStartFailed(si);
                    break;
            }
        }

        void ResetState()
        {
            m_PdpContextRequestTime = null;
            m_TimeOfNetworkConnectServiceEndOrStartFailed = null;
            WapGetServiceStartHasOccured = false;
        }

        void OnActivatePdpContextRequest(ActivatePdpContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            // A new request discards any partly built sequence before its own time is stored.
            ResetState();
            m_PdpContextRequestTime = msg.UtcTime;
        }


        void OnServiceStop(ServiceInformation si)
        {
            if (si.Identity != ServiceIdentity.NetworkConnect)
                return;
            // A NetworkConnect stop with non-Ok status is ignored and does not reset the state.
            if (si.GetServiceExecutionSummary<NetworkConnectExecutionSummary>().Status != ServiceStatus.Ok)
                return;
            if (PdpContextRequestHasOccured)
            {
                // A later Ok stop overwrites this time, moving the one-second window.
                m_TimeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                return;
            }
            // An Ok stop without a preceding request restarts the sequence.
            ResetState();
        }

        void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity != ServiceIdentity.WapGet)
                return;

            // WapGet starting before the request and network-connect end were both seen breaks the
            // order and resets.
            if (!PdpContextRequestHasOccured || !NetworkConnectServiceEndOrStartFailedHasOccured)
            {
                ResetState();
                return;
            }

            // The window is strict: end at 5.2 s and start at 5.9 s (0.7 s) sets the flag, while a
            // start at 6.2 s (1.0 s) leaves it unset without a reset.
            if ((si.UtcTime - m_TimeOfNetworkConnectServiceEndOrStartFailed) < TimeSpan.FromSeconds(1))
                WapGetServiceStartHasOccured = true;
        }

        void OnServiceStartFailed(ServiceInformation si)
        {
            // A NetworkConnect start failure is handled like an Ok stop, recording the end time
            // when a request exists.
            if (si.Identity == ServiceIdentity.NetworkConnect)
            {
                if (PdpContextRequestHasOccured)
                {
                    m_TimeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                    return;
                }
                ResetState();
            }

            if (si.Identity == ServiceIdentity.WapGet)
            {
                if (!PdpContextRequestHasOccured || !NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    ResetState();
                    return;
                }

                // A failure one second or more after the network-connect end emits nothing and
                // keeps the state.
                if ((si.UtcTime - m_TimeOfNetworkConnectServiceEndOrStartFailed) < TimeSpan.FromSeconds(1))
                {
                    CreateWapPortalNotAccessible(si.UtcTime);
                    ResetState();
                }
            }
        }


        void OnWapGetErrorMessage(WapGetErrorMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // A decoded SOLSAREN GetError is reported as an inaccessible portal whatever the tracked
            // state is.
            CreateWapPortalNotAccessible(msg.UtcTime);
            // Clearing here means a new PDP request is needed before any access time is measured.
            ResetState();
        }


        void OnLastPacket(LastPacket ie)
        {
            // The connection-oriented and connectionless branch and the HTTP branch do the same
            // work; other packet types leave the state untouched.
            if (ie.Value == (int)ServiceType.WapCO || ie.Value == (int)ServiceType.WapCL )
            {
                if (PdpContextRequestHasOccured && NetworkConnectServiceEndOrStartFailedHasOccured && WapGetServiceStartHasOccured)
                {
                    // State is kept after emitting, so another WAP last packet before a reset
                    // reports again from the same request time.
                    CreateWapPortalAccessTime(ie.UtcTime, new Duration(ie.UtcTime.Time - m_PdpContextRequestTime.Time));
                }
                else
                {
                    ResetState();
                }
            }
            else if (ie.Value == (int)ServiceType.WapHttp)
            {
                if (PdpContextRequestHasOccured && NetworkConnectServiceEndOrStartFailedHasOccured && WapGetServiceStartHasOccured)
                {
                    CreateWapPortalAccessTime(ie.UtcTime, new Duration(ie.UtcTime.Time - m_PdpContextRequestTime.Time));
                }
                else
                {
                    ResetState();
                }
            }
        }
        #endregion
        #region Overrides of RefinementComposerTaskBuilder

        protected override NORRIRA.Domain.Refinement.IComposer  OnCreateDefault()
        {
            // A fresh instance has no request or end time and the flag is false.
            return new WapPortalInformationComposer();
        }
        #endregion
    }
}
