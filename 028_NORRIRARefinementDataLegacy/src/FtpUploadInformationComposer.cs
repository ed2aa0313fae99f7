/*
 * Tracks FTP upload sessions and turns the sent byte counts and uplink throughput in session
 * reports into FTP-upload records. A decoded start report of type FtpUpload or
 * SenderBasedFtpUpload sets a private flag. While it is set, each session report's optional fields
 * become records, and the current throughput may also be derived from transferred bits over a
 * measurement time. An end report emits the three out-of-context records at its time and clears
 * the flag whether or not it decodes.
 */
using System;
using System.Workflow.ComponentModel;
using Messages = NORRIRA.Decoder.Messages;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.SessionReport)]
    public class FtpUploadInformationComposer : NORRIRA.InformationElement.FtpUploadInformationComposer
    {
        /// <summary>
        /// The only state. It is raised by either FTP upload start type and lowered by the next end
        /// report.
        /// </summary>
        private bool sessionActive;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
               ComposerTaskBuilder.Receive<SessionStartReport>(msg => msg.IsMessage(MessageIdentity.SessionStartReport), OnSessionStartReport),
               ComposerTaskBuilder.Receive<SessionEndReport>(msg => msg.IsMessage(MessageIdentity.SessionEndReport), OnSessionEndReport),
               ComposerTaskBuilder.Receive<SessionReport>(msg => msg.IsMessage(MessageIdentity.SessionReport), OnSessionReport)
               );
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadInformationComposer();
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalsessionType != null)
            {
                // Both plain and sender-based upload starts open a session. Other types do not
                // touch the flag.
                if (msg.OptionalsessionType.SessionType== Messages.SharedUtility.SessionType.FtpUpload || msg.OptionalsessionType.SessionType == Messages.SharedUtility.SessionType.SenderBasedFtpUpload)
                    this.sessionActive = true;
            }
        }

        private void OnSessionEndReport(SessionEndReport msg)
        {
            if (this.sessionActive)
            {
                if (msg.TryDecodeMessage())
                {
                    this.CreateFtpUploadSentOutOfContext(msg.UtcTime);
                    this.CreateFtpUploadThroughputOutOfContext(msg.UtcTime);
                    this.CreateFtpUploadAverageThroughputOutOfContext(msg.UtcTime);
                }
                // Cleared regardless of decoding, so later session reports are ignored until
                // another upload start arrives.
                this.sessionActive = false;
            }
        }

        private void OnSessionReport(SessionReport msg)
        {
            // Decoding is only tried while a session is active, because && short-circuits.
            if (this.sessionActive && msg.TryDecodeMessage())
            {
                if (msg.OptionalsessionAppBytesSent != null)
                    this.CreateFtpUploadSent(msg.UtcTime, new FileSize(msg.OptionalsessionAppBytesSent.SessionAppBytesSent, Unit.Byte));

                if (msg.OptionalsessionCurrentThroughputUl != null)
                    this.CreateFtpUploadThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionCurrentThroughputUl.SessionCurrentThroughputUl, Unit.KbitPerSecond));

                // Sent bytes become a byte FileSize, and the two uplink throughput fields are
                // passed through as kbit/s.
                if (msg.OptionalsessionAppMeanThroughputUl != null)
                    this.CreateFtpUploadAverageThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionAppMeanThroughputUl.SessionAppMeanThroughputUl, Unit.KbitPerSecond));

                // Both the transferred bits and the measurement time must be present. With the
                // direct current-throughput field also present, one report creates two upload
                // throughput records.
                if (msg.OptionalsessionCurrentTransferredBitsUl != null && msg.OptionalcurrentThroughputMeasurementTime != null)
                {
                    // Bits per millisecond are kbit/s, as in the download formula. For example,
                    // 8000 bits over 500 gives 16 kbit/s. A time of zero or below records 0
                    // instead of dividing.
                    if (msg.OptionalcurrentThroughputMeasurementTime.CurrentThroughputMeasurementTime > 0)
                        this.CreateFtpUploadThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionCurrentTransferredBitsUl.SessionCurrentTransferredBits / (double)msg.OptionalcurrentThroughputMeasurementTime.CurrentThroughputMeasurementTime, Unit.KbitPerSecond));
                    else
                        this.CreateFtpUploadThroughput(msg.UtcTime, new Throughput(0.0, Unit.KbitPerSecond));
                }
            }
        }
    }
}
