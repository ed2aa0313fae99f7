/*
 * Turns FtpUpload service start and stop information and on-device FTP upload KPI reports into
 * first-packet and last-packet events for each session. OnServiceInformation keeps per-session
 * state: a Start puts the session in WaitingForFirstPacket and records a flag from a setting, and
 * a Stop discards both. OnOnDeviceFtpUploadKpiReport advances that state. An open event produces
 * the first packet, and a later close event produces the last packet and clears the session. A
 * report has effect only between its session's Start and its close event or Stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.OnDevice.Internal
{
    [ComposerProducerIdentity( ProducerIdentity.OnDeviceNorrira )]
    [ComposerDependency( ServiceIdentity.FtpUpload )]
    [ComposerDependency( MessageIdentity.OnDeviceFtpUploadKpiReport )]
    public class FtpUploadFirstAndLastPacketComposer : NORRIRA.InformationElement.FtpUploadFirstAndLastPacketComposer
    {
		/// <summary>
		/// (Re)activator for the composer. This activator is invoked when the composer is activated. It should setup the 
		/// composer so it's ready to receive information.
		/// Usually a call to ComposerTask or Receive should be made.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
		    // Each ServiceInformation for FtpUpload goes to OnServiceInformation, and each report
		    // with the upload KPI message identity goes to OnOnDeviceFtpUploadKpiReport.
		    return ComposerTaskBuilder.Choice( 
                ComposerTaskBuilder.Receive<ServiceInformation>( iid => iid.IsServiceInformation( ServiceIdentity.FtpUpload ),
                    OnServiceInformation ),
                ComposerTaskBuilder.Receive<OnDeviceFtpUploadKpiReport>( msg => msg.IsMessage( MessageIdentity.OnDeviceFtpUploadKpiReport ),
                    OnOnDeviceFtpUploadKpiReport ) );		    
		}

        protected override IComposer OnCreateDefault()
        {
           return new FtpUploadFirstAndLastPacketComposer();
        }

        /// <summary>
        /// A session has an entry here only from its Start until its close event or Stop, and
        /// reports for sessions without an entry are dropped.
        /// </summary>
        readonly SessionDictionary<FtpUploadSessionState> activeSessions = new SessionDictionary<FtpUploadSessionState>( ProducerIdentity.OnDeviceNorrira, ServiceIdentity.FtpUpload );
        readonly SessionDictionary<bool> isTimeBasedMeasurementSessions = new SessionDictionary<bool>( ProducerIdentity.OnDeviceNorrira, ServiceIdentity.FtpUpload );
        readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter( ProducerIdentity.OnDeviceNorrira, ServiceIdentity.FtpUpload );
        /// <summary>
        /// Reports for sessions in this set are ignored, and this class only removes entries from
        /// it, on Stop.
        /// </summary>
        readonly SessionHashSet failedSessions = new SessionHashSet(ProducerIdentity.OnDeviceNorrira, ServiceIdentity.FtpUpload);

        void OnServiceInformation( ServiceInformation si )
        {
            sessionExecuterLabelFilter.Register( si );

            // When the filter does not accept the session, the registration is undone and none of
            // the session collections change.
            if ( !sessionExecuterLabelFilter.IsRegistered( si.SessionIdentity ) )
            {
                sessionExecuterLabelFilter.UnRegister( si );
                return;
            }

            activeSessions.OnServiceStartInformation( si );
            isTimeBasedMeasurementSessions.OnServiceStartInformation( si );
            failedSessions.OnServiceStartInformation( si );

            if ( si.Action == ServiceAction.Start )
            {
                // A repeated Start resets the state to waiting, but the flag is written only when
                // absent, so the first Start's value is kept. The comparison with true gives false
                // when the setting is null.
                activeSessions[ si.SessionIdentity ] = FtpUploadSessionState.WaitingForFirstPacket;
                if ( !isTimeBasedMeasurementSessions.ContainsKey( si.SessionIdentity ) )
                    isTimeBasedMeasurementSessions[ si.SessionIdentity ] = ( ( bool? )si.GetSetting( GlobalNameSpaceConstants.SettingTransportFileSizeType ) == true );
            }
            else if ( si.Action == ServiceAction.Stop )
            {
                // State and flag are dropped only if the session still had state, while the failed
                // mark is cleared on every Stop.
                if ( activeSessions.TryGetValue( si.SessionIdentity, out FtpUploadSessionState state ) )
                {
                    activeSessions.Remove( si.SessionIdentity );
                    if ( isTimeBasedMeasurementSessions.ContainsKey( si.SessionIdentity ) )
                        isTimeBasedMeasurementSessions.Remove( si.SessionIdentity );
                }
                failedSessions.Remove( si.SessionIdentity );
            }

            activeSessions.OnServiceStopInformation( si );
            isTimeBasedMeasurementSessions.OnServiceStopInformation( si );
            failedSessions.OnServiceStopInformation(si);

            sessionExecuterLabelFilter.UnRegister( si );
        }

        void OnOnDeviceFtpUploadKpiReport( OnDeviceFtpUploadKpiReport msg )
        { 
            // Undecodable reports and reports for failed sessions are dropped before any state is
            // read.
            if ( !msg.TryDecodeMessage() || failedSessions.Contains( msg.SessionIdentity ) )
                return;

            int sessionIdentity = msg.SessionIdentity;
            // A missing entry means the session was never started, already saw its close event, or
            // was stopped.
            if ( !TryGetIdentityAndState( ref sessionIdentity, out FtpUploadSessionState state ) )
                return;


            switch (state)
            {
                // While waiting, only an open event counts, so an early close event is ignored.
                // For example, Start, then open at t1, then close at t2 gives a first packet at t1
                // and a last packet at t2.
                case FtpUploadSessionState.WaitingForFirstPacket:
                    if (msg.DataServicesKpiMarker == DataServicesKpiMarker.OpenEvent)
                    {
                        UtcTime time = msg.PacketTime.FromUnixTime();
                        CreateFtpUploadFirstPacket(time, msg.SessionIdentity);
                        activeSessions[sessionIdentity] = FtpUploadSessionState.FirstPacketReceived;
                    }
                    break;
                case FtpUploadSessionState.FirstPacketReceived:
                    if (msg.DataServicesKpiMarker == DataServicesKpiMarker.CloseEvent)
                    {
                        UtcTime time = msg.PacketTime.FromUnixTime();
                        // The close time is passed as both time arguments, and the flag is false
                        // when the session has no entry.
                        CreateFtpUploadLastPacket(time, sessionIdentity, time, isTimeBasedMeasurementSessions.TryGetValue(msg.SessionIdentity, out bool isTimeBasedMeasurementSession) && isTimeBasedMeasurementSession);

                        // Removing the state ends the session, so later reports for it are ignored
                        // until a new Start.
                        activeSessions.Remove( sessionIdentity );
                        if ( isTimeBasedMeasurementSessions.ContainsKey( msg.SessionIdentity ) )
                            isTimeBasedMeasurementSessions.Remove( msg.SessionIdentity );
                    }
                    break;           
            }
        }

        /// <summary>
        /// This is a lookup in activeSessions, and sessionIdentity is passed by ref but left
        /// unchanged.
        /// </summary>
        bool TryGetIdentityAndState( ref int sessionIdentity, out FtpUploadSessionState state )
        {
            return activeSessions.TryGetValue( sessionIdentity, out state );
        }

        enum FtpUploadSessionState
        {
            WaitingForFirstPacket,
            FirstPacketReceived
        }
    }
}
