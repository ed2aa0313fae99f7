/*
 * Tracks one FTP upload attempt across KPI start and end reports, session start reports, PDP
 * context activation events and FTP upload service events, and emits setup-time and not-accessible
 * results through the base class's Create methods. OnActivate sends each incoming message or
 * information element to a typed handler by its identity. The handlers share six fields that
 * record which steps of the current attempt have been seen. A ServiceStart KPI start opens an
 * attempt, then a PDP activation time and an FTP upload session start must follow before an FTP
 * service setup time yields a duration. Any decoded KPI end report, or some out-of-order events,
 * clear everything through ResetState.
 */
using System.Text;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency( MessageIdentity.KpiEndReport )]
    [ComposerDependency( MessageIdentity.KpiStartReport )]
    [ComposerDependency( InformationElementIdentity.FtpUploadIpServiceAccessFailure )]
    [ComposerDependency( InformationElementIdentity.FtpUploadIpServiceSetupTime )]
    [ComposerDependency( InformationElementIdentity.PdpContextActivationFailure )]
    [ComposerDependency( MessageIdentity.SessionStartReport )]
    [ComposerDependency( InformationElementIdentity.PdpContextActivationTime )]
    public class FtpUploadSetupInformationComposer : NORRIRA.InformationElement.FtpUploadSetupInformationComposer
    {
        /// <summary>
        /// Null until a valid PDP activation time arrives after service start; it is added to the
        /// FTP service setup time to form the reported setup duration.
        /// </summary>
        private Duration m_pdpContextActivationTime = null;
        private bool m_pdpContextRequestHasOccured = false;
        private bool m_serviceStartHasOccured = false;
        private bool m_sessionStartHasOccured = false;
        private bool m_pdpContextFailureHasOccured = false;
        /// <summary>
        /// Marks that a not-accessible result was already emitted for this attempt, which blocks
        /// the second emitting path in OnSessionStartReport.
        /// </summary>
        private bool m_ftpUploadIpServiceAccessFailureHasOccured = false;

        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs an identity test with the handler for that input type, and Choice
            // offers all seven to incoming data.
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<PdpContextActivationTime>(
                    delegate( IIdentifiable ie ) { return ie.IsInformationElement( InformationElementIdentity.PdpContextActivationTime ); },
                    OnPdpContextActivationTime ),

                ComposerTaskBuilder.Receive<FtpUploadIPServiceSetupTime>(
                    delegate( IIdentifiable ie ) { return ie.IsInformationElement( InformationElementIdentity.FtpUploadIpServiceSetupTime ); },
                    OnFtpUploadIPServiceSetupTime ),

                ComposerTaskBuilder.Receive<PdpContextActivationFailure>(
                    delegate( IIdentifiable ie ) { return ie.IsInformationElement( InformationElementIdentity.PdpContextActivationFailure ); },
                    OnPdpContextActivationFailure ),

                ComposerTaskBuilder.Receive<FtpUploadIPServiceAccessFailure>(
                    delegate( IIdentifiable ie ) { return ie.IsInformationElement( InformationElementIdentity.FtpUploadIpServiceAccessFailure ); },
                    OnFtpUploadIPServiceAccessFailure ),

                ComposerTaskBuilder.Receive<KpiStartReport>(
                    delegate( IIdentifiable msg ) { return msg.IsMessage( MessageIdentity.KpiStartReport ); },
                    OnKpiStartReport ),

                ComposerTaskBuilder.Receive<KpiEndReport>(
                    delegate( IIdentifiable msg ) { return msg.IsMessage( MessageIdentity.KpiEndReport ); },
                    OnKpiEndReport ),

                ComposerTaskBuilder.Receive<SessionStartReport>(
                    delegate( IIdentifiable msg ) { return msg.IsMessage( MessageIdentity.SessionStartReport ); },
                    OnSessionStartReport )
                );
        }

        /// <summary>
        /// The new instance starts with every flag false and no stored activation time.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FtpUploadSetupInformationComposer();
        }


        /// <summary>
        /// An invalid element changes nothing. A valid one outside an attempt, with no service
        /// start seen, discards all state instead of being stored.
        /// </summary>
        private void OnPdpContextActivationTime( PdpContextActivationTime ie )
        {
            if( ie.IsValid() )
            {
                if( m_serviceStartHasOccured )
                {
                    m_pdpContextRequestHasOccured = true;
                    m_pdpContextActivationTime = ie.Value;
                }
                else
                {
                    ResetState();
                }
            }
        }

        /// <summary>
        /// The state check comes before the validity check. With incomplete state even a valid
        /// element resets everything, while with complete state an invalid element emits nothing
        /// and keeps the state.
        /// </summary>
        private void OnFtpUploadIPServiceSetupTime( FtpUploadIPServiceSetupTime ie )
        {
            if( m_serviceStartHasOccured && m_pdpContextRequestHasOccured
                && m_sessionStartHasOccured
                && m_pdpContextActivationTime != null )
            {
                if( ie.IsValid() )
                {
                    // The method decides the slot of MultiMethodDurationValue. Method B fills the
                    // second slot and creates only the general result. Method A fills the first
                    // slot and creates both the method-A and the general result. For example, an
                    // activation of 2 s plus a service setup of 3 s gives 5 s in that slot, with
                    // Duration.InvalidValue in the other. Any other method emits nothing.
                    if( ie.Value.Method == KpiMethodValue.MethodB )
                    {
                        CreateFtpUploadSetupTime( ie.UtcTime, new MultiMethodDurationValue( Duration.InvalidValue, ( m_pdpContextActivationTime + ie.Value.ServiceSetupTime ), 0, false ) );
                    }
                    else if( ie.Value.Method == KpiMethodValue.MethodA )
                    {
                        CreateFtpUploadSetupTimeMethodA( ie.UtcTime, new MultiMethodDurationValue( ( m_pdpContextActivationTime + ie.Value.ServiceSetupTime ), Duration.InvalidValue, 0, false ) );
                        CreateFtpUploadSetupTime( ie.UtcTime, new MultiMethodDurationValue( ( m_pdpContextActivationTime + ie.Value.ServiceSetupTime ), Duration.InvalidValue, 0, false ) );
                    }
                }
            }
            else
            {
                ResetState();
            }
        }

        /// <summary>
        /// Only records the failure. Its not-accessible result is emitted later by
        /// OnSessionStartReport, and while the flag is set, OnFtpUploadIPServiceAccessFailure emits
        /// nothing.
        /// </summary>
        private void OnPdpContextActivationFailure( PdpContextActivationFailure ie )
        {
            if( ie.IsValid() )
            {
                m_pdpContextFailureHasOccured = true;
            }
        }

        private void OnFtpUploadIPServiceAccessFailure( FtpUploadIPServiceAccessFailure ie )
        {
            if( ie.IsValid() )
            {
                // If a PDP failure is already recorded, the access failure is left for the
                // session-start path to report.
                if( m_pdpContextFailureHasOccured == false )
                {
                    ResetState();
                    CreateFtpUploadServiceNotAccessibleMethodA( ie.UtcTime, new NotReceivedTriggerAndSessionIdentity( NotReceivedTrigger.NotReceived, 0, false ) );
                    CreateFtpUploadServiceNotAccessible( ie.UtcTime, new NotReceivedTriggerAndSessionIdentity( NotReceivedTrigger.NotReceived, 0, false ) );
                    // Set after the reset so that it survives it. If a PDP failure is recorded
                    // later, OnSessionStartReport then does not emit a second not-accessible
                    // result.
                    m_ftpUploadIpServiceAccessFailureHasOccured = true;
                }
            }
        }

        /// <summary>
        /// Only a decodable report of KPI type ServiceStart opens an attempt, after clearing the
        /// previous one. Other KPI types leave the state untouched.
        /// </summary>
        private void OnKpiStartReport( KpiStartReport msg )
        {
            if( msg.TryDecodeMessage() == true
                && msg.OptionalkpiType != null
                && msg.OptionalkpiType.KpiType == NORRIRA.Decoder.Messages.SharedUtility.KpiType.ServiceStart )
            {
                ResetState();
                m_serviceStartHasOccured = true;
            }
        }

        private void OnKpiEndReport( KpiEndReport msg )
        {
            // Any decodable KPI end report closes the attempt, whatever its KPI type.
            if( msg.TryDecodeMessage() )
            {
                ResetState();
            }
        }

        private void OnSessionStartReport( SessionStartReport msg )
        {
            if( msg.TryDecodeMessage()
                && msg.OptionalsessionType != null )
            {
                // Only FTP upload and sender-based FTP upload sessions affect this composer. Other
                // session types are ignored.
                if( msg.OptionalsessionType.SessionType == NORRIRA.Decoder.Messages.SharedUtility.SessionType.SenderBasedFtpUpload
                    || msg.OptionalsessionType.SessionType == NORRIRA.Decoder.Messages.SharedUtility.SessionType.FtpUpload )
                {
                    // With service start and PDP activation both seen, the session start is the
                    // last prerequisite before a setup time can be emitted.
                    if( m_serviceStartHasOccured && m_pdpContextRequestHasOccured )
                    {
                        m_sessionStartHasOccured = true;
                    }
                    else if( m_pdpContextFailureHasOccured && m_ftpUploadIpServiceAccessFailureHasOccured == false )
                    {
                        // A recorded PDP failure with no access failure reported yet is reported
                        // here as not accessible, stamped with the session start's time.
                        ResetState();
                        CreateFtpUploadServiceNotAccessibleMethodA( msg.UtcTime, new NotReceivedTriggerAndSessionIdentity( NotReceivedTrigger.NotReceived, 0, false ) );
                        CreateFtpUploadServiceNotAccessible( msg.UtcTime, new NotReceivedTriggerAndSessionIdentity( NotReceivedTrigger.NotReceived, 0, false ) );
                        // Set again after the reset so that a later access failure for this
                        // attempt is not reported a second time and this path does not repeat.
                        m_pdpContextFailureHasOccured = true;
                        m_ftpUploadIpServiceAccessFailureHasOccured = true;
                    }
                }
            }
        }


        /// <summary>
        /// Clears all six fields. It is used when an attempt starts or ends and when input arrives
        /// out of order.
        /// </summary>
        private void ResetState()
        {
            m_pdpContextActivationTime = null;
            m_pdpContextRequestHasOccured = false;
            m_serviceStartHasOccured = false;
            m_sessionStartHasOccured = false;
            m_pdpContextFailureHasOccured = false;
            m_ftpUploadIpServiceAccessFailureHasOccured = false;
        }
    }
}
