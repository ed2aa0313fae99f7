/*
 * Turns a stream of data-report messages into FTP download and upload transfer-time and cutoff
 * values, using three flags to track where the stream is. A KPI start report whose KPI type is 1
 * clears all state and opens a service window, and any decoded KPI end report closes it. Inside
 * that window, a session start report records whether the session is download or upload. Later
 * session end or error reports emit values for that direction only. Messages that arrive before
 * any service start are ignored, and a report that fails to decode leaves the state unchanged.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Legacy
{
    /// <summary>
    /// Data.Legacy.Ftp Data Transfer Time Composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.KpiStartReport),
    ComposerDependency(MessageIdentity.SessionEndReport2),
    ComposerDependency(MessageIdentity.SessionStartReport),
    ComposerDependency(MessageIdentity.KpiEndReport),
    ComposerDependency(MessageIdentity.SessionEndReport),
    ComposerDependency(MessageIdentity.SessionErrorReport),
    ComposerProducerIdentity(ProducerIdentity.DataReport)]
    public class FtpDataTransferTimeComposer : NORRIRA.InformationElement.FtpDataTransferTimeComposer
    {
        /// <summary>
        /// Set only by a KPI start report of type 1, and checked by every session start, end and
        /// error handler, so nothing is produced until a service start has been seen.
        /// </summary>
        bool serviceStartHasOccured;
        /// <summary>
        /// Set when a session start of type 0 or 22 arrives inside a service window. The end and
        /// error handlers check it before the upload flag, but the two are never true together
        /// because each session start clears both before setting at most one.
        /// </summary>
        bool downloadSessionStartHasOccured;
        /// <summary>
        /// Set for session types 1 or 23; any other session type leaves both direction flags false,
        /// so later end and error reports for that session produce nothing.
        /// </summary>
        bool uploadSessionStartHasOccured;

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
            // The six receivers listed here are the only routes by which messages reach the
            // handlers below, and each one checks the message identity before calling its handler.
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
                    ComposerTaskBuilder.Receive<SessionStartReport>(
                        (msg) =>
                            msg.IsMessage(MessageIdentity.SessionStartReport),
                            OnSessionStartReport),
                    ComposerTaskBuilder.Receive<SessionEndReport>(
                        (msg) =>
                            msg.IsMessage(MessageIdentity.SessionEndReport),
                            OnSessionEndReport),
                    ComposerTaskBuilder.Receive<SessionEndReport2>(
                        (msg) =>
                            msg.IsMessage(MessageIdentity.SessionEndReport2),
                            OnSessionEndReport2),
                    ComposerTaskBuilder.Receive<SessionErrorReport>(
                        (msg) =>
                            msg.IsMessage(MessageIdentity.SessionErrorReport),
                            OnSessionErrorReport));

        }

        /// <summary>
        /// Creates a default instance of a composer type.
        /// </summary>
        /// <returns>
        /// Return a default instance
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with all three flags false, because bool fields default to
            // false.
            return new FtpDataTransferTimeComposer();
        }

        void OnKpiStartReport(KpiStartReport msg)
        {
            // State changes only for a decoded report whose optional KPI type is present and
            // equals 1; other KPI types are ignored rather than closing the window.
            if (msg.TryDecodeMessage())
            {
                if(msg.OptionalkpiType != null)
                {
                    //Service_Start indicator
                    if (msg.OptionalkpiType.KpiType == 1)
                    {
                        // Reset comes first so that flags from a previous service window,
                        // including a session that never ended, cannot carry into the new one.
                        ResetState();
                        serviceStartHasOccured= true;
                    }
                }
            }
        }

        void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Any decoded KPI end, whatever its type, closes the service window and clears the
                // session flags, so end and error reports that arrive afterward are dropped.
                ResetState();
            }
        }

        void OnSessionStartReport(SessionStartReport msg)
        {
            // Decoding is attempted even before a service start, but state changes only inside an
            // open service window.
            if (msg.TryDecodeMessage() && serviceStartHasOccured)
            {
                // Clearing happens before the type check, so a session start with a missing or
                // unrecognised type cancels the direction of any earlier session.
                ResetSessionState();

                if(msg.OptionalsessionType != null)
                {
                    //Session_Start: download
                    if (msg.OptionalsessionType.SessionType == 0
                        || msg.OptionalsessionType.SessionType == 22)
                    {
                        downloadSessionStartHasOccured = true;
                    }
                    //Session_Start: upload
                    else if (msg.OptionalsessionType.SessionType == 1
                        || msg.OptionalsessionType.SessionType == 23)
                    {
                        uploadSessionStartHasOccured = true;
                    }
                }
            }
        }

        void OnSessionEndReport(SessionEndReport msg)
        {
            // The three nested ifs act as one guard: the service window must be open, the message
            // must decode and the optional duration must be present, or the report is ignored.
            if (serviceStartHasOccured)
            if (msg.TryDecodeMessage())
            if(msg.OptionalsessionDurationInMs != null)
            {
                //Session_End with Service_Start
                if (downloadSessionStartHasOccured)
                {
                    // A SessionEndReport feeds both the method-A element and the general element,
                    // with the duration in the first slot of MultiMethodDurationValue and
                    // InvalidValue in the second. For example, a SessionDuration of 1500 becomes
                    // TimeSpan.FromMilliseconds(1500), which is a 1.5 second duration.
                    CreateFtpDownloadDataTransferTimeMethodA(
                        msg.UtcTime,
                        new MultiMethodDurationValue(
                            new Business.Duration(
                                TimeSpan.FromMilliseconds(
                                    msg.OptionalsessionDurationInMs.SessionDuration)),
                            Business.Duration.InvalidValue,
                            0,
                            false));
                    // Neither direction flag is cleared after emitting, so the flags stay set
                    // until the next session start, session error or KPI boundary.
                    CreateFtpDownloadDataTransferTime(
                        msg.UtcTime,
                        new MultiMethodDurationValue(
                            new Business.Duration(
                                TimeSpan.FromMilliseconds(
                                    msg.OptionalsessionDurationInMs.SessionDuration)),
                            Business.Duration.InvalidValue,
                            0,
                            false));
                }
                else if (uploadSessionStartHasOccured)
                {
                    CreateFtpUploadDataTransferTimeMethodA(
                        msg.UtcTime,
                        new MultiMethodDurationValue(
                            new Business.Duration(
                                TimeSpan.FromMilliseconds(
                                    msg.OptionalsessionDurationInMs.SessionDuration)),
                            Business.Duration.InvalidValue,
                            0,
                            false));
                    CreateFtpUploadDataTransferTime(
                        msg.UtcTime,
                        new MultiMethodDurationValue(
                            new Business.Duration(
                                TimeSpan.FromMilliseconds(
                                    msg.OptionalsessionDurationInMs.SessionDuration)),
                            Business.Duration.InvalidValue,
                            0,
                            false));
                }

            }
        }

        void OnSessionEndReport2(SessionEndReport2 msg)
        {
            if (serviceStartHasOccured)
            if (msg.TryDecodeMessage())
            if(msg.OptionalsessionDurationInMs != null)
            {
                //Session_End with Service_Start
                if (downloadSessionStartHasOccured)
                {
                    // SessionEndReport2 produces only the general element, not method A. It puts
                    // the duration in the second slot and InvalidValue in the first, the reverse
                    // of the SessionEndReport layout.
                    CreateFtpDownloadDataTransferTime(
                        msg.UtcTime,
                        new MultiMethodDurationValue(
                            Business.Duration.InvalidValue,
                            new Business.Duration(
                                TimeSpan.FromMilliseconds(
                                    msg.OptionalsessionDurationInMs.SessionDuration)),
                            0,
                            false));
                }
                else if (uploadSessionStartHasOccured)
                {
                    // Same slot layout as the download branch, sent to the upload element.
                    CreateFtpUploadDataTransferTime(
                        msg.UtcTime,
                        new MultiMethodDurationValue(
                            Business.Duration.InvalidValue,
                            new Business.Duration(
                                TimeSpan.FromMilliseconds(
                                    msg.OptionalsessionDurationInMs.SessionDuration)),
                            0,
                            false));
                }

            }
        }

        void OnSessionErrorReport(SessionErrorReport msg)
        {
            // Unlike the end handlers, this one needs no optional field, so a successful decode
            // alone is enough to record a cutoff.
            if (serviceStartHasOccured)
            if (msg.TryDecodeMessage())
            {
                if (downloadSessionStartHasOccured)
                {
                    // A cutoff is emitted in both the method-A and the general form for the active
                    // direction, each with ReceivedTrigger.None and the same fixed arguments.
                    CreateFtpDownloadDataTransferCutoffMethodA(msg.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(
                            ReceivedTrigger.None, 0, false));

                    CreateFtpDownloadDataTransferCutoff(msg.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(
                            ReceivedTrigger.None, 0, false));

                }
                else if (uploadSessionStartHasOccured)
                {
                    CreateFtpUploadDataTransferCutoffMethodA(msg.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(
                            ReceivedTrigger.None, 0, false));

                    CreateFtpUploadDataTransferCutoff(msg.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(
                            ReceivedTrigger.None, 0, false));
                }

                // This runs after every successful decode, even when neither direction flag was
                // set, so an error clears the current session while the service window stays open.
                ResetSessionState();
            }
        }

        /// <summary>
        /// Closes the service window entirely; both KPI handlers call it.
        /// </summary>
        void ResetState()
        {
            ResetSessionState();
            serviceStartHasOccured= false;
        }

        /// <summary>
        /// Clears only the direction flags and leaves the service window open; it is called at each
        /// session start, after a session error and from ResetState.
        /// </summary>
        void ResetSessionState()
        {
            downloadSessionStartHasOccured = false;
            uploadSessionStartHasOccured = false;
        }

    }
}
