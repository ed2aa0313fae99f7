/*
 * Turns GSM data-session decoder messages into service error information elements. A session start
 * report records the kind of service that is running in activeSession, mapping several decoder
 * session types onto one domain type. A session error report then uses that record to choose which
 * typed error to create, and either a session error or a session end clears it. RAS and NDIS error
 * reports ignore the session state and become network-connect errors once decoded. Because the
 * handlers share activeSession, a session error yields an error only when a mapped session start
 * came before it.
 */
using System;
using System.Linq;

using Messages = NORRIRA.Decoder.Messages;
using NORRIRA.Business;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using SessionStartReport = NORRIRA.Decoder.Messages.Data.SessionStartReport;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.GsmRasErrorReport)]
    [ComposerDependency(MessageIdentity.GsmNdisErrorReport)]
    [ComposerDependency(MessageIdentity.GsmSessionErrorReport)]
    [ComposerDependency(MessageIdentity.GsmSessionStartReport)]
    [ComposerDependency(MessageIdentity.GsmSessionEndReport)]
    public class ServiceErrorInformationComposer : NORRIRA.InformationElement.ServiceErrorInformationComposer
    {
        #region Overrides

        /// <summary>
        /// Each Receive pairs a check on the message identity with the handler for that message
        /// type, matching the five dependencies declared on the class.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SessionStartReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmSessionStartReport), OnSessionStartReport),
                ComposerTaskBuilder.Receive<SessionEndReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmSessionEndReport), OnSessionEndReport),
                ComposerTaskBuilder.Receive<SessionErrorReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmSessionErrorReport), OnSessionErrorReport),
                ComposerTaskBuilder.Receive<RasErrorReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmRasErrorReport), OnRasErrorReport),
                ComposerTaskBuilder.Receive<NdisErrorReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmNdisErrorReport), OnNdisErrorReport)
                );
        }

        /// <summary>
        /// The new instance starts with no active session, so no session state carries over from
        /// this one.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new ServiceErrorInformationComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Records the service type of the starting session. Reports that fail to decode or lack
        /// the optional session type are ignored and leave any earlier value in place.
        /// </summary>
        void OnSessionStartReport(SessionStartReport msg)
        {
            if (!msg.TryDecodeMessage()) return;
            if (msg.OptionalsessionType == null) return;

            // Decoder session types not listed here match no case, so activeSession keeps whatever
            // it held before. For example, a start of an unlisted type after an HTTP start leaves
            // Http recorded.
            switch (msg.OptionalsessionType.SessionType)
            {
                case Messages.SharedUtility.SessionType.FtpDownload:
                case Messages.SharedUtility.SessionType.SenderBasedFtpDownload:
                    activeSession = new SessionType(SessionType.SessionTypeValue.FtpDownload);
                    break;
                case Messages.SharedUtility.SessionType.FtpUpload:
                case Messages.SharedUtility.SessionType.SenderBasedFtpUpload:
                    activeSession = new SessionType(SessionType.SessionTypeValue.FtpUpload);
                    break;
                // Ping with traceroute is treated as plain ping, the same way the sender-based FTP
                // variants above fold into download and upload.
                case Messages.SharedUtility.SessionType.Ping:
                case Messages.SharedUtility.SessionType.PingAndTraceroute:
                    activeSession = new SessionType(SessionType.SessionTypeValue.Ping);
                    break;
                case Messages.SharedUtility.SessionType.Http:
                case Messages.SharedUtility.SessionType.HttpLoadBrowsing:
                    activeSession = new SessionType(SessionType.SessionTypeValue.Http);
                    break;
                case Messages.SharedUtility.SessionType.EmailReceive:
                    activeSession = new SessionType(SessionType.SessionTypeValue.EmailReceive);
                    break;
                case Messages.SharedUtility.SessionType.EmailSend:
                    activeSession = new SessionType(SessionType.SessionTypeValue.EmailSend);
                    break;
                case Messages.SharedUtility.SessionType.Wap:
                    activeSession = new SessionType(SessionType.SessionTypeValue.Wap);
                    break;
                case Messages.SharedUtility.SessionType.MmsSend:
                    activeSession = new SessionType(SessionType.SessionTypeValue.MmsSend);
                    break;
                case Messages.SharedUtility.SessionType.MmsReceive:
                    activeSession = new SessionType(SessionType.SessionTypeValue.MmsReceive);
                    break;
                // All six streaming variants collapse into the single Streaming value, so later
                // errors cannot tell them apart.
                case Messages.SharedUtility.SessionType.AsfStreaming:
                case Messages.SharedUtility.SessionType.DataCallRealtimeStreaming:
                case Messages.SharedUtility.SessionType.MulticastRealtimeStreaming:
                case Messages.SharedUtility.SessionType.PseudoAsfStreaming:
                case Messages.SharedUtility.SessionType.PseudoRealplayerStreaming:
                case Messages.SharedUtility.SessionType.RealPlayerStreaming:
                    activeSession = new SessionType(SessionType.SessionTypeValue.Streaming);
                    break;
            }
        }

        /// <summary>
        /// Clears the session only when one is active and the end report decodes. An end report
        /// that fails to decode leaves the session open for a later error report.
        /// </summary>
        void OnSessionEndReport(SessionEndReport msg)
        {
            if (activeSession != null)
            {
                if (msg.TryDecodeMessage())
                {
                    activeSession = null;
                }
            }
        }

        /// <summary>
        /// Produces a network-connect error for every decoded RAS error report, whether or not a
        /// session is active.
        /// </summary>
        void OnRasErrorReport(RasErrorReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The cause stays empty when the report has no RAS failure field, but the error is
                // still created.
                string cause = string.Empty;

                if (msg.OptionalrasFailure != null)
                {
                    cause = RasFailureTable.Lookup(msg.OptionalrasFailure.RasFailure);
                }

                CreateNetworkConnectError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.GsmRasFailure, cause));
            }
        }

        /// <summary>
        /// Follows the same flow as the RAS handler, using the NDIS failure table and the NDIS
        /// error identity.
        /// </summary>
        void OnNdisErrorReport(NdisErrorReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                string cause = string.Empty;

                if (msg.OptionalndisFailure != null)
                {
                    cause = NdisFailureTable.Lookup(msg.OptionalndisFailure.NdisFailure);
                }
                
                CreateNetworkConnectError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.GsmNdisError, cause));
            }
        }

        /// <summary>
        /// Creates at most one service error per recorded session. Nothing happens without an
        /// active session or when decoding fails, and on success the session is cleared.
        /// </summary>
        void OnSessionErrorReport(SessionErrorReport msg)
        {
            if (activeSession != null)
            {
                if (msg.TryDecodeMessage())
                {
                    string cause = string.Empty;

                    if (msg.OptionalsessionFailure != null)
                    {
                        cause = SessionFailureTable.Lookup(msg.OptionalsessionFailure.SessionFailure);
                    }

                    // Example: after a SenderBasedFtpUpload start, an error report here creates an
                    // FTP upload error with the FTP failure identity and the looked-up cause text.
                    switch (activeSession.Type)
                    {
                        case SessionType.SessionTypeValue.FtpDownload:
                            // FTP and HTTP errors are wrapped with a session identity part given
                            // as 0 and null, while the other services take the plain ErrorCause.
                            CreateFtpDownloadError(msg.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.GsmFtpFailure, cause), 0, null));
                            break;
                        case SessionType.SessionTypeValue.FtpUpload:
                            CreateFtpUploadError(msg.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.GsmFtpFailure, cause), 0, null));
                            break;
                        case SessionType.SessionTypeValue.Http:
                            CreateHttpError(msg.UtcTime, new ErrorCauseAndSessionIdentity(new ErrorCause(ErrorCauseIdentity.GsmHttpFailure, cause), 0,null));
                            break;
                        case SessionType.SessionTypeValue.Wap:
                            CreateWapError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.GsmWapFailure, cause));
                            break;
                        case SessionType.SessionTypeValue.MmsSend:
                            CreateMmsSendError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.GsmMmsFailure, cause));
                            break;
                        case SessionType.SessionTypeValue.MmsReceive:
                            CreateMmsReceiveError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.GsmMmsFailure, cause));
                            break;
                        case SessionType.SessionTypeValue.Streaming:
                            CreateStreamingError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.GsmStreamingFailure, cause)); 
                            break;
                        case SessionType.SessionTypeValue.Ping:
                            // Ping errors carry the default ErrorCauseIdentity value rather than a
                            // named GSM failure identity.
                            CreatePingError(msg.UtcTime, new ErrorCause(default(ErrorCauseIdentity), cause));
                            break;
                        case SessionType.SessionTypeValue.EmailReceive:
                            CreateEmailReceiveError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.GsmEmailFailure, cause));
                            break;
                        case SessionType.SessionTypeValue.EmailSend:
                            CreateEmailSendError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.GsmEmailFailure, cause));
                            break;
                    }

                    // Clearing here means a second error report in the same session produces
                    // nothing until another mapped session start arrives.
                    activeSession = null;
                }
            }
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Holds the domain service type of the current session, or null when no session is open.
        /// It is set by a session start and cleared by a decoded session end or by the first
        /// handled session error.
        /// </summary>
        SessionType activeSession = null;

        #endregion
    }
}
