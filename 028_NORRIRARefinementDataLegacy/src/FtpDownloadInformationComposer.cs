/*
 * Tracks FTP download sessions and turns the byte counts and downlink throughput in session
 * reports into FTP-download records. Both FtpDownload and SenderBasedFtpDownload start reports
 * open a session by setting a private flag. While it is set, session reports give received bytes,
 * current and mean throughput. Current throughput can also be worked out from transferred bits and
 * a measurement time. An end report emits the three out-of-context records at its time and clears
 * the flag, even if it fails to decode.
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
    public class FtpDownloadInformationComposer : NORRIRA.InformationElement.FtpDownloadInformationComposer
    {
        /// <summary>
        /// Set by either FTP download start type and cleared only by an end report. It starts false
        /// in fresh instances from OnCreateDefault.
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
            return new FtpDownloadInformationComposer();
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalsessionType != null)
            {
                // Two session types count as an FTP download here. Any other type leaves the flag
                // as it was.
                if (msg.OptionalsessionType.SessionType == Messages.SharedUtility.SessionType.FtpDownload || msg.OptionalsessionType.SessionType == Messages.SharedUtility.SessionType.SenderBasedFtpDownload)
                    this.sessionActive = true;
            }

        }
        private void OnSessionEndReport(SessionEndReport msg)
        {
            if (this.sessionActive)
            {
                if (msg.TryDecodeMessage())
                {
                    this.CreateFtpDownloadReceivedOutOfContext(msg.UtcTime);
                    this.CreateFtpDownloadThroughputOutOfContext(msg.UtcTime);
                    this.CreateFtpDownloadAverageThroughputOutOfContext(msg.UtcTime);
                }
                // Cleared outside the decode check, so a session never stays open past an end
                // report.
                this.sessionActive = false;
            }
        }
        private void OnSessionReport(SessionReport msg)
        {
            if (this.sessionActive)
            {
                if (msg.TryDecodeMessage())
                {
                    // The received count is wrapped as a byte FileSize, while both downlink
                    // throughput fields are taken as already in kbit/s.
                    if (msg.OptionalsessionAppBytesReceived != null)
                        this.CreateFtpDownloadReceived(msg.UtcTime, new FileSize(msg.OptionalsessionAppBytesReceived.SessionAppBytesReceived, Unit.Byte));

                    if (msg.OptionalsessionCurrentThroughputDl != null)
                        this.CreateFtpDownloadThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionCurrentThroughputDl.SessionCurrentThroughputDl, Unit.KbitPerSecond));

                    if (msg.OptionalsessionAppMeanThroughputDl != null)
                        this.CreateFtpDownloadAverageThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionAppMeanThroughputDl.SessionAppMeanThroughputDl, Unit.KbitPerSecond));

                    // This second source of current throughput needs both the bit count and the
                    // measurement time. When a report also carries the direct throughput field,
                    // two throughput records are created for the same time.
                    if (msg.OptionalsessionCurrentTransferredBitsDl != null && msg.OptionalcurrentThroughputMeasurementTime != null)
                    {
                        // Only a positive time is divided by; zero or a negative time falls
                        // through to the zero record below.
                        if (msg.OptionalcurrentThroughputMeasurementTime.CurrentThroughputMeasurementTime > 0)
                        {
                            double bits = msg.OptionalsessionCurrentTransferredBitsDl.SessionCurrentTransferredBits;
                            // Dividing by 1000.0 makes the division floating point. For example,
                            // 8000 bits over 500 gives a time of 0.5 and a value of 16 kbit/s.
                            double time = msg.OptionalcurrentThroughputMeasurementTime.CurrentThroughputMeasurementTime / 1000.0;
                            // Bits over seconds gives bit/s, and the last division by 1000 turns
                            // it into kbit/s.
                            this.CreateFtpDownloadThroughput(msg.UtcTime, new Throughput(bits / time / 1000.0, Unit.KbitPerSecond));
                        }
                        else
                        {
                            // A non-positive measurement time still yields a throughput record,
                            // with a value of 0 kbit/s.
                            this.CreateFtpDownloadThroughput(msg.UtcTime, new Throughput(0.0, Unit.KbitPerSecond));
                        }
                    }


                }
            }

        }


    }
}
