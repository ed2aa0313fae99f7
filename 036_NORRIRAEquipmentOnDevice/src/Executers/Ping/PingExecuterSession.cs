/*
 * Runs one on-device ping and returns its statistics. Start subscribes to ping log reports, sends
 * a start request, then blocks on the session context until a report or a timeout ends the wait.
 * OnLogMessage keeps only reports carrying the ping id from the start response and passes them to
 * UpdateStatus. UpdateStatus keeps counts and round-trip statistics in fields that both paths
 * share. The finally block unsubscribes and sends a stop request if the ping is still marked in
 * progress, and Start then builds the result from those fields.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevicePing;
using NORRIRA.Equipment.OnDevice.Adb;
using NORRIRA.Equipment.OnDevice.Messages.Ping.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.Services;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.OnDevice.Executers;
using NORRIRA.Equipment.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Executers.Ping
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// Session for a single ping run; its counters and delays start at zero and are written by the
    /// log report callback while Start waits.
    /// </summary>
    [CLSCompliant(false)]
    public class PingExecuterSession : BaseExecuterSession<PingSettings, PingSessionResult>
    {
        /// <summary>
        /// Id the device returned in the start response; reports with any other id are ignored, and
        /// the stop request names this id.
        /// </summary>
        private long pingId;
        /// <summary>
        /// True from a successful start until a final success or failure report. While false, log
        /// reports are dropped; if it is still true when Start leaves, the ping is stopped.
        /// </summary>
        private bool pingInProgress;
        private int successCount;
        private int failCount;
        /// <summary>
        /// Counts every report passed to UpdateStatus, successful or not, so it equals successCount
        /// plus failCount.
        /// </summary>
        private int numberOfPingsSent;
        /// <summary>
        /// Sum of successful round-trip times in milliseconds, divided by successCount for the
        /// average.
        /// </summary>
        private double totalDelayTime;
        /// <summary>
        /// Zero means no successful reply has been seen yet, so UpdateStatus takes the first
        /// round-trip as both min and max.
        /// </summary>
        private TimeSpan minDelay;
        private TimeSpan maxDelay;

        internal PingExecuterSession(
            ISessionContext<PingSettings> sessionContext,
            IOnDeviceChannel channel,
            ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            minDelay = TimeSpan.Zero;
            maxDelay = TimeSpan.Zero;
            // Default timeout for each start and stop command; the property is internal and can be
            // changed before Start.
            this.CommandTimeout = TimeSpan.FromSeconds(10);
        }

        internal override PingSessionResult Start()
        {
            try
            {
                // Subscribed before the start request so that reports arriving right after the
                // device accepts the ping reach OnLogMessage.
                Channel.EquipmentMonitor.Subscribe(ChannelCategory.SixC, new List<MessageIdentity>() {MessageIdentity.OnDevicePingLogReport}, OnLogMessage);

                this.StartPing();

                // Wait returns false when the session was not marked done in time; OnLogMessage
                // marks it done on a final report or on cancellation.
                if (!SessionContext.Wait())
                {
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.ServicePending)));
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ApplicationTimedOut, Resources.PingTimedOut));
                }
            }
            finally
            {
                // Unsubscribing first keeps further reports from changing the counters while the
                // result is built.
                this.Channel.EquipmentMonitor.Unsubscribe(this.OnLogMessage);

                // Still true after a timeout, a cancellation or an exception raised after the ping
                // started, so the device ping is stopped here.
                if (this.pingInProgress == true)
                {
                    // A ServiceExecutionException from the stop is swallowed so it does not
                    // replace the exception or result already leaving Start.
                    try
                    {
                        this.StopPing();
                    }
                    catch(ServiceExecutionException)
                    {

                    }
                }
            }
            // With no successful replies, min, max and average are all zero, which avoids a
            // division by zero. For round-trips of 20, 30 and 40 ms the result holds min 20, max
            // 40 and average 90 / 3 = 30 ms.
            return
                new PingSessionResult(SessionContext.Settings.RemoteAddress, numberOfPingsSent,
                                      successCount,
                                      failCount,
                                      this.successCount > 0 ? this.maxDelay : TimeSpan.Zero,
                                      this.successCount > 0 ? this.minDelay : TimeSpan.Zero,
                                      this.successCount > 0
                                          ? TimeSpan.FromMilliseconds(
                                              this.totalDelayTime/this.successCount)
                                          : TimeSpan.Zero);
        }

        internal TimeSpan CommandTimeout { get; set; }

        private void StartPing()
        {
            DecodedMessage requestResponse;

            // Nothing is sent if the session was already cancelled or has failed.
            this.SessionContext.ThrowIfCancelledOrFailed();
            this.SessionContext.ReportProgress(new ProgressReport(Resources.PingStarting));

            // Packet size is converted to bytes, and a missing value is sent as 0. Interval and
            // response time are sent as whole milliseconds, so 1.5 s becomes 1500 and fractions of
            // a millisecond are dropped.
            requestResponse =
                this.SendCommandReceiveResponse(
                    new PingStartRequest(this.ContextId, this.SessionContext.Settings.RemoteAddress.Address,
                                         (int)(this.SessionContext.Settings.PacketSize.ToDouble(Unit.Byte) ?? 0d),
                                         (int)this.SessionContext.Settings.IntervalTime.TotalMilliseconds,
                                         this.SessionContext.Settings.NumberOfPings,
                                         (int)this.SessionContext.Settings.ResponseMaxTime.TotalMilliseconds,
                                         this.SessionContext.Settings.Fragment),
                                         this.CommandTimeout) as DecodedMessage;

            // A missing response, or one that is not a DecodedMessage, is reported as a
            // send/receive failure.
            if (requestResponse == null)
            {
                SessionContext.ReportProgress(
        new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.SendCommandAndReceiveResponse)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SendCommandAndReceiveResponseFailure, Resources.SendCommandFailedGettingResponse));
            }
            else if (requestResponse.IsMessage(MessageIdentity.OnDevicePingStartResponseFailure) == true)
            {
                // The device's failure reason text goes into the error together with the response
                // identity.
                var message = (OnDevicePingStartResponseFailure)requestResponse;
                this.SessionContext.ReportProgress(
                    new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.SendCommandAndReceiveResponse)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CommandGeneralFailure,
                                                                        message.OptionalReason.utf8String.String, requestResponse.IdentityValue));
            }

            // Reached once neither failure branch has ended the call; the response is then read as
            // a success that carries the ping's id.
            this.pingInProgress = true;
            this.pingId = ((OnDevicePingStartResponseSuccess)requestResponse).Id;

            Tracer.Write(OnDeviceUtility.pres(@"", 24282), this.pingId);
        }

        private void StopPing()
        {
            Tracer.Write(OnDeviceUtility.pres(@"", 2270), this.pingId);

            // Uses the same checks as StartPing. When called from the finally block of Start, a
            // ServiceExecutionException raised here is ignored.
            var requestResponse =
                this.SendCommandReceiveResponse(new PingStopRequest(this.ContextId, this.pingId), this.CommandTimeout) as DecodedMessage;

            if (requestResponse == null)
            {
                SessionContext.ReportProgress(
                    new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.SendCommandAndReceiveResponse)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SendCommandAndReceiveResponseFailure, Resources.SendCommandFailedGettingResponse));
            }
            else if (requestResponse.IsMessage(MessageIdentity.OnDevicePingStopResponseFailure) == true)
            {
                SessionContext.ReportProgress(
                    new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.SendCommandAndReceiveResponse)));
                var message = (OnDevicePingStopResponseFailure)requestResponse;
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CommandGeneralFailure, message.OptionalReason.utf8String.String, requestResponse.IdentityValue));
            }
        }

        private void OnLogMessage(Message message)
        {
            // After cancellation or failure, the session is marked done so the Wait in Start is
            // released instead of running into its timeout.
            if (this.SessionContext.IsCancelledOrFailed)
            {
                this.SessionContext.Done();
                return;
            }

            // Avoid ping in progress while ping.stop is called
            if (!this.pingInProgress)
            {
                return;
            }
            // Other message types, reports that fail to decode and reports for another ping id are
            // ignored.
            var logMessage = message as OnDevicePingLogReport;
            if (logMessage != null)
            {
                if (logMessage.TryDecodeMessage() == false)
                    return;

                if (logMessage.Id != this.pingId)
                    return;

                Tracer.Write(OnDeviceUtility.pres(@"", 52805), logMessage.PingStatus);

                switch (logMessage.PingStatus)
                {
                    // The final success report is counted like an update, and the flag is then
                    // cleared so Start does not send a stop for a finished ping.
                    case PingStatus.PingSuccess:
                        this.UpdateStatus(logMessage);
                        this.SessionContext.ReportProgress(new ProgressReport(Resources.PingSuccessful));
                        this.pingInProgress = false;
                        this.SessionContext.Done();
                        return;

                    // The flag is cleared first so the finally block in Start does not try to stop
                    // a ping the device has already ended.
                    case PingStatus.PingFailure:
                        this.pingInProgress = false;
                        this.SessionContext.ReportProgress(new ProgressReport(Resources.PingFailed));
                        SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CommandGeneralFailure,
                                                                                logMessage.OptionalReason.utf8String.String,
                                                                                logMessage.IdentityValue));
                        return;

                    // Intermediate reports only update the statistics; the session keeps waiting.
                    case PingStatus.PingUpdate:
                        this.UpdateStatus(logMessage);
                        return;
                }
            }
        }

        private void UpdateStatus(OnDevicePingLogReport logMessage)
        {
			// Only successful replies add to the delay statistics. Other responses count as
			// failures, and both kinds count as pings sent.
			if (logMessage.PingResponse == PingResponse.Success)
			{
				this.successCount++;
				this.totalDelayTime += logMessage.RoundtripTime;
				// Example: round-trips of 25 and then 18 give min 25 and then Math.Min(25, 18) =
				// 18, while max stays 25.
				this.minDelay = this.minDelay == TimeSpan.Zero
					? TimeSpan.FromMilliseconds(logMessage.RoundtripTime)
					: TimeSpan.FromMilliseconds(Math.Min(this.minDelay.TotalMilliseconds, logMessage.RoundtripTime));
				this.maxDelay = this.maxDelay == TimeSpan.Zero
					? TimeSpan.FromMilliseconds(logMessage.RoundtripTime)
					: TimeSpan.FromMilliseconds(Math.Max(this.maxDelay.TotalMilliseconds, logMessage.RoundtripTime));
			}
			else
			{
				this.failCount++;
			}
			this.numberOfPingsSent++;
        }
    }
}
