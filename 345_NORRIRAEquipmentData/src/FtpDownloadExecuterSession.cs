/*
 * Runs one FTP download measurement session. It subscribes to equipment data messages, starts an
 * asynchronous get through an FTP wrapper, waits for the completion event, and retries the
 * connection when a failure happens before any payload was counted. The wrapper's state callback,
 * the monitor message handler, the session timer and the abort handler all run outside Start, and
 * they share serviceState, connectRetryNeeded, TransferTimeout, PayloadDataCounter and the timing
 * values. A StartTransfer KPI marker starts the session timer; when it expires it sets
 * TransferTimeout, reports a finish and aborts ActiveFtp. After the retry loop, the session is
 * closed, the last-packet message is awaited and errors are checked before the byte count and
 * transfer time are returned.
 */
using System;
using NORRIRA.ServiceModel;
using System.Threading;
using System.Timers;
using System.IO;


using NORRIRA.Business;
using NORRIRA.Core.Diagnostics;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;

using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Data
{
	/// <summary>
	/// Does the work for a Ftp Download session.
	/// </summary>
	[Serializable]
	public class FtpDownloadExecuterSession : FtpExecuterBaseSession<FtpDownloadSettings, FtpDownloadSessionResult>
	{
        // The constructor stood nowhere; written from FtpDownloadExecuter, its caller (as FtpUploadExecuterSession's).
        public FtpDownloadExecuterSession(SessionContext<FtpDownloadSettings> sessionContext,
            BaseDataExecuter<FtpDownloadSettings, FtpDownloadSessionResult> executer,
            IDartFtpFactory ftpFactory)
            : base(sessionContext, executer, ftpFactory)
        {
        }

        public override FtpDownloadSessionResult Start()
        {
            // The lambda is passed to Execute together with the source host's address and receives
            // the local addresses, the destination address and a result helper.
            return Execute(new NetworkAddress(SessionContext.Settings.Source.Host),
                           (localIpAddresses, destinationIpAddress, helper) =>
                           {
                               // Declared outside the loop so the handle assigned inside the try
                               // can be waited on and disposed after it.
                               var manualEvent = (WaitHandle)null;

                               // Subscribes before the transfer starts so this session's
                               // StartTransfer marker, payload counts and last-packet time are not
                               // missed; OnDataObjectMessage filters them by session identity.
                               EquipmentMonitor.Subscribe(ChannelCategory.Data,
                                                          new[]
                                                              {
                                                                  MessageIdentity.FtpDownloadMessage,
                                                                  MessageIdentity.LastPacketTime,
                                                                  MessageIdentity.DataServicesKpiMarker
                                                              },
                                                          OnDataObjectMessage);
                               try
                               {
                                   do
                                   {
                                       // The abort handler is registered again on every pass of
                                       // the retry loop.
                                       SessionContext.RegisterAbortHandler(AbortTransfer);

                                       try
                                       {
                                           // Parameters are rebuilt for each attempt, bound to the
                                           // local address chosen for the destination.
                                           var parameters = new FtpDownloadParameters(SessionContext, 
                                                                                      destinationIpAddress, 
                                                                                      localIpAddresses.GetBindingAddress(destinationIpAddress),
                                                                                      helper);

                                           manualEvent = StartDownload(parameters);
                                       }
                                       catch (Exception e)
                                       {
                                           Trace(TraceEventType.Verbose,
                                                 "FtpDownloadExecuterSession: Exception happened in StartTransfer {0}",
                                                 e.ToString());
                                           // Any exception while building parameters or starting
                                           // the download is traced and reported with the
                                           // AccessDenied cause and the exception message.
                                           ReportErrorAndThrow(new ErrorCause(FtpDownloadErrorCause.Create(FtpDownloadErrorType.AccessDenied),
                                                                              e.Message));
                                       }

                                       // The BeginGet completion callback sets this event both
                                       // after a success and before a retry.
                                       SessionContext.WaitAll(manualEvent);
                                       if (manualEvent != null)
                                           manualEvent.Dispose();

                                       // Only the completion callback sets this, when a failure
                                       // occurred before any payload was counted and retries
                                       // remain.
                                       if (connectRetryNeeded)
                                       {
                                           Thread.Sleep(DataServicesConfiguration.FtpConnectRetryDelay);
                                           PrepareNextFtpConnectRetry();
                                       }

                                   } while (connectRetryNeeded);
                               }
                               finally
                               {
                                   // CloseSession runs even when an exception leaves the retry
                                   // loop.
                                   CloseSession();
                               }

                               // Waits up to LastPacketWaitTime for the LastPacketTimeMessage; the
                               // result of the wait is ignored, so a timeout here does not fail
                               // the session.
                               LastPacketReceived.WaitOne(LastPacketWaitTime);

                               EquipmentMonitor.Unsubscribe(OnDataObjectMessage);

                               SessionContext.ThrowIfCancelledOrFailed();
                               CheckError();

                               // The size is the last received count from this session's
                               // FtpDownloadMessage, in bytes.
                               return new FtpDownloadSessionResult(new Transfer(new FileSize(PayloadDataCounter, Unit.Byte),
                                                                                TransferTime),
                                                                   SessionContext.Settings.Source);
                           });
        }

        /// <summary>
        /// Written by the BeginGet completion callback and read by the retry loop in Start.
        /// </summary>
        private bool connectRetryNeeded;
        /// <summary>
        /// Never reset, so the retry limit applies to the whole session and not to each attempt.
        /// </summary>
        private int numberofConnectRetries;
        /// <summary>
        /// Maps wrapper client states to service states and writes a state frame on every call.
        /// Both finished states trigger the service finish and move to Disconnected. A state with
        /// no case leaves serviceState unchanged, but the frame is still written.
        /// </summary>
        internal void OnStateChange(DataServiceClientState newState, UtcTime sessionEndTime=null)
        {
			switch (newState)
			{
				case DataServiceClientState.Connecting:
					serviceState = IPServiceClientState.Connecting;
					break;

				case DataServiceClientState.Request:
					serviceState = IPServiceClientState.Request;
					break;

				case DataServiceClientState.TransferData:
					serviceState = IPServiceClientState.Data;
					break;

				case DataServiceClientState.Response:
					serviceState = IPServiceClientState.Response;
					break;

				case DataServiceClientState.Idle:
					serviceState = IPServiceClientState.Idle;
					break;

				case DataServiceClientState.FinishedSuccess:
				case DataServiceClientState.FinishedError:

                    // The session timer passes an end time stretched to the configured duration;
                    // the wrapper callback passes none, so the current time is used.
                    TriggerServiceFinish(sessionEndTime ?? UtcTime.Now, SessionContext.Settings.UseTime);
					serviceState = IPServiceClientState.Disconnected;
					break;
			}

            WriteCallback(new FtpDownloadStateFrame(serviceState));
        }

		/// <summary>
		/// Payload count seen at the previous periodic report.
		/// </summary>
		private uint currentPayload;
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
			// Traces only while connected and either before the timeout or when the counter has
			// grown since the last report.
			if (serviceState != IPServiceClientState.Disconnected &&
				(!TransferTimeout || currentPayload < PayloadDataCounter))
			{
				currentPayload = PayloadDataCounter;
                Trace(TraceEventType.Verbose, "Inactive FTP Download session periodic report {0}", currentPayload);
			}
        }

		/// <summary>
		/// Guards AbortTransfer so the timers and the FTP abort run only once.
		/// </summary>
		private bool isAborted;
		/// <summary>
		/// Last service state, shared by OnStateChange, OnPeriodicReport and StartDownload.
		/// </summary>
		private IPServiceClientState serviceState;
        protected override void OnReportError(ErrorCause error)
        {
            ReportError<FtpDownloadErrorFrame>(error);
        }
        protected override void OnSessionTimer(object sender, ElapsedEventArgs args)
        {
			Trace(TraceEventType.Verbose, "Inact FTP Download Session Timeout!");

            //set the transfer timeout
            TransferTimeout = true;

			//timer stopped
			SessionTimer.Stop();
			SessionTimer.Enabled = false;

			// Marks the session as ended by the configured duration.
			StoppedByUserSetting = true;

			var endTime = new UtcTime(args.SignalTime.ToUniversalTime());

			// Example: Time is 10 s, the first packet is at 12:00:00 and the timer fires at
			// 12:00:08, so 8 s have passed and the end time moves 2 s later, to 12:00:10. If 10 s
			// or more have passed, the signal time is kept.
			var passedTime = endTime - FirstPacketTime;

			// When EOF has been reached (from the network equipment) 
			// then if the data transfer is finished after timeout, we add it to the passed time
			if (passedTime < SessionContext.Settings.Time)
			{
				endTime = endTime.Add(SessionContext.Settings.Time.Subtract(passedTime));
			}


			OnStateChange(DataServiceClientState.FinishedSuccess, endTime);
			// The completion callback in StartDownload treats an IOException raised while
			// TransferTimeout is set as the normal end of a timed download.
			ActiveFtp.Abort();
        }

        /// <summary>
        /// Returns right after starting the asynchronous get; the returned event is set from the
        /// completion callback.
        /// </summary>
        private WaitHandle StartDownload(FtpDownloadParameters parameters)
		{
			serviceState = IPServiceClientState.Idle;
			var done = new ManualResetEvent(false);

            // With no target, the data is written to Stream.Null, so only counts and timing are
            // kept.
            Stream localStream = parameters.Target != null ? parameters.Target.OpenWrite() : Stream.Null;

            // Setup servers IP address and port to connect to and select which Ftp protocol version to use (IPv4 or IPv6).
            var dart = CreateInstance(parameters);
            
            dart.ChangeStateCallback += OnStateChange;

            var remotePath = parameters.Source.LocalPath;

            // For a UriWithPath, the explicit path replaces the URI's local path.
            if (parameters.Source is UriWithPath)
            {
                remotePath = ((UriWithPath)parameters.Source).ExplicitPath;
            }

            // Progress values l and c are forwarded to ProgressCallback along with the session
            // context and helper.
            dart.BeginGet(remotePath,
                          localStream,
                          (sender, l, c) => ProgressCallback(SessionContext, parameters.Helper, l, c),
                          exception =>
                          {
                              // Cleared first, so only the retry branch below can request another
                              // attempt.
                              connectRetryNeeded = false;
                              
                              // The local stream is disposed in every outcome; the next attempt
                              // opens the target again.
                              if (localStream != null)
                              {
                                  localStream.Dispose();
                                  localStream = null;
                              }
                              if (exception != null)
                              {

                                  // exception occured while transferring data, try if it's a reconnect error we can process
                                  if (PayloadDataCounter <= 0)
                                  {
                                      // Example: with FtpConnectRetryCount 3, the first three
                                      // failures with no payload each retry, and the fourth
                                      // reports "Maximum number of retries exceeded". With a count
                                      // of 0, the original exception is reported.
                                      if (DataServicesConfiguration.FtpConnectRetryCount > numberofConnectRetries)
                                      {
                                          numberofConnectRetries++;        // we have retries left, so increase counter
                                          connectRetryNeeded = true;
                                          SafeSetManualResetEvent(done);
                                          return;
                                      }
                                  
                                      // retries exhausted or retry processing disabled, report error
                                      ReportError(DataServicesConfiguration.FtpConnectRetryCount == 0
                                                      ? exception
                                                      : new Dart.Ftp.ProtocolException("Maximum number of retries exceeded"));

                                      return;
                                  }
                                  
                                  // transferred some data, normal operation -> must check TransferTimeout first as some actual connection error 
                                  // may happen if aborting file transfer because of time expiration
                                  if (exception is IOException && TransferTimeout)
                                  {
                                      // This branch is reached only once payload has been counted,
                                      // so an abort caused by the timeout ends the download
                                      // without an error.
                                      Tracer.Write(TraceCategory.Data,
                                                   TraceEventType.Information,
                                                   "Aborting file download: Maximum transfer duration reached");

                                      SafeSetManualResetEvent(done);

                                      return;
                                  }

                                  // Errors are not reported again once the session is cancelled or
                                  // has failed.
                                  if (!SessionContext.IsCancelledOrFailed)
                                  {
                                      ReportError(exception);
                                  }

                                  return;
                              }
                              else
                              {
                                  // transfer ok
                                  TransferTimeout = true;
                              }

                              // Reached only on success, after TransferTimeout is set.
                              SafeSetManualResetEvent(done);
                          });
            
            return done;
		}

		/// <summary>
        /// Abort transfer from toolbar. Frees resources is a tidy way.
		/// </summary>
        private void AbortTransfer()
        {
            Trace(TraceEventType.Verbose,
                  "FtpExecuterSession: AbortTransfer called - trying to clean up and dispose resources.");


                if (isAborted)
                    return;
                
                isAborted = true;
                // Setting TransferTimeout makes the IOException raised by the abort end quietly in
                // the completion callback when payload was already counted.
                TransferTimeout = true;
                // Both timers are stopped so neither OnSessionTimer nor the no-activity check
                // fires after an abort.
                if (SessionTimer != null)
                {
                    SessionTimer.Stop();
                    SessionTimer.Enabled = false;
                }

                if (NoActivityTimer != null)
                {
                    NoActivityTimer.Stop();
                    NoActivityTimer.Enabled = false;
                }

                // Abort errors are only traced, so AbortTransfer does not throw into its caller.
                try
                {
                    Trace(TraceEventType.Verbose,
                            "FtpExecuterSession: AbortTransfer - aborting active ftp on Dart layer");
                    ActiveFtp.Abort();
                }
                catch (Exception e)
                {
                    Trace(TraceEventType.Verbose,
                          "AbortTransfer. Exception " + e.Message );
                }
        }


		#region Event callbacks

		/// <summary>
		/// Called when data object received with FtpDownloadMessage.
		/// </summary>
		/// <param name="msg"></param>
        private void OnDataObjectMessage(Message msg)
		{
            // Handles three message kinds in turn; anything that is neither a KPI marker nor a
            // last-packet message is cast to FtpDownloadMessage.
            var kpiMessage = msg as DataServicesKpiMarkerMessage;
            if (kpiMessage != null)
            {
		        switch (kpiMessage.KpiMarker)
			    {
				    case DataServicesKpiMarker.StartTransfer:
					    if (kpiMessage.SessionIdentity == SessionContext.SessionIdentity)
				        {
						    // The timer is started only on the first StartTransfer marker, while
						    // FirstPacketTime is updated on every marker for this session.
						    if (SessionTimer != null && !SessionTimer.Enabled)
						    {
							    Trace(TraceEventType.Verbose, "OnDataObjectMessage - FTP Download measurement started (kpiMessage.KpiMarker == DataServicesKpiMarker.StartTransfer)");

							    var timeDiff =  UtcTime.Now - msg.UtcTime;

							    // Example: with a 10000 ms interval and a marker 250 ms old, the
							    // interval becomes 9750 ms, so the duration counts from the marker
							    // time. If the marker is older than the interval, the interval is
							    // left unchanged.
							    double diff = timeDiff.TotalMilliseconds;
							
							    // Adjust for the SessionTimer interval 
							    if (SessionTimer.Interval > diff)
								    SessionTimer.Interval -= diff;
							
							    SessionTimer.Enabled = true;
							    SessionTimer.Start();
						    }

                            FirstPacketTime = msg.UtcTime;
					    }
				
					    break;
			    }

                return;
            }

			var ftpPckt = msg as LastPacketTimeMessage;
			if (ftpPckt != null)
			{
				if (msg.SessionIdentity == SessionContext.SessionIdentity)
				{
					LastPacketTime= msg.UtcTime;
					// Releases the wait in Start on LastPacketReceived.
					LastPacketReceived.Set();
				}

				return;
			}

			// PayloadDataCount is the FTP specific payload counter 
			var FtpPckt = (FtpDownloadMessage)msg;
			// The received size replaces the counter instead of being added to it, and invalid
			// sizes are skipped.
			if (msg.SessionIdentity == SessionContext.SessionIdentity)
			{
				if (FtpPckt.Received.IsValid)
				{
					PayloadDataCounter = (uint)FtpPckt.Received.Size;
				}
			}
		}

		#endregion
	}
}
