/*
 * Runs one HTTP POST upload through an upload client created by the injected factory, which may
 * also hand back a separate AppDomain, and turns the outcome into a session result. Start builds
 * upload arguments from the session settings, wires the finish and state callbacks, subscribes to
 * equipment messages, starts the client and blocks until the finish callback signals completion.
 * Equipment messages supply the first-packet time, the last-packet time and the bytes sent. These
 * feed the transfer result, the periodic progress reports and the zero-payload check. Result codes
 * become reported errors in HandleResult, and cleanup unsubscribes, closes the client and unloads
 * the AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Data.Http;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Services;
using DataServicesKpiMarkerMessage = NORRIRA.Decoder.Messages.Data.DataServicesKpiMarkerMessage;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
	/// <summary>
	/// This class handles one single session of HTTP Post Internet Explorer upload.
	/// </summary>
	[Serializable]
	public class HttpPostInternetExplorerExecuterSession : BaseDataExecuterSession<HttpPostSettings, HttpPostSessionResult>
	{
		#region Data Members

		/// <summary>
		/// Milliseconds Start waits for the last-packet message after the upload finishes; the
		/// result is built whether or not it arrived in time.
		/// </summary>
		private const int LastPacketWaitTime = 5000;

		private IHttpUploadClient httpUploadClient;
		/// <summary>
		/// Written by OnHttpUploadFinish and read by HandleResult once uploadComplete is set;
		/// uploadFinished also stops periodic progress reports.
		/// </summary>
		private HttpUploadClientResultCode httpUploadClientResultCode;
		private Exception httpUploadException;
		private bool uploadFinished;
		/// <summary>
		/// Bytes sent as last reported by a valid HttpPostMessage for this session; zero here makes
		/// CheckError fail the session.
		/// </summary>
		private long dataPayloadCounter;

		/// <summary>
		/// Neither event is ever reset, so an instance handles a single run of Start.
		/// </summary>
		private readonly ManualResetEvent lastPacketReceived = new ManualResetEvent(false);
		private readonly ManualResetEvent uploadComplete = new ManualResetEvent(false);
		/// <summary>
		/// Filled from equipment messages; GetTransferTime subtracts them to get the transfer
		/// duration.
		/// </summary>
		private UtcTime firstPacketTime;
		private UtcTime lastPacketTime;

		/// <summary>
		/// Excluded from serialization; the helper below is not, and is not null-checked either, it
		/// is only passed on to the factory.
		/// </summary>
		[NonSerialized]
		private readonly IHttpFactory requestFactory;

		private readonly IInternetExplorerBrowserHelper internetExplorerHelper;

		#endregion

		#region Public & Protected Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="HttpPostInternetExplorerExecuterSession"/> class.
		/// </summary>
		/// <param name="sessionContext">session context information</param>
		/// <param name="executer">executer to handle this session</param>
		/// <param name="requestFactory">The <see cref="IHttpFactory"/> instance.</param>
		/// <param name="internetExplorerHelper">The internet explorer helper instance.</param>
		public HttpPostInternetExplorerExecuterSession(SessionContext<HttpPostSettings> sessionContext, BaseDataExecuter<HttpPostSettings, HttpPostSessionResult> executer, IHttpFactory requestFactory, IInternetExplorerBrowserHelper internetExplorerHelper)
			: base(sessionContext, executer)
		{
			// The base constructor has already run with these arguments before these checks
			// execute.
			if (sessionContext == null)
			{
				throw new ArgumentNullException("sessionContext");
			}

			if (requestFactory == null)
			{
				throw new ArgumentNullException("requestFactory");
			}

			this.requestFactory = requestFactory;

			this.internetExplorerHelper = internetExplorerHelper;
		}

		/// <summary>
		/// Starts the transmission.
		/// </summary>
		/// <returns>session result</returns>
		public override HttpPostSessionResult Start()
		{
			// The network destination is the proxy when one is configured, otherwise the host of
			// InternalUrl, while the upload itself targets Settings.Url.
			NetworkAddress destinationAddress = SessionContext.Settings.UseProxy ? SessionContext.Settings.ProxyAddress : new NetworkAddress(SessionContext.Settings.InternalUrl.Host);

			HttpPostSessionResult result = Execute(destinationAddress, (localIPAddress, destinationIPAddress, helper) =>
				{
					HttpPostSessionResult respResult = null;
					// Proxy address and port are only filled when UseProxy is set, otherwise null
					// and 0; one timeout serves both request and response, and KillIEProcess
					// drives both kill options.
					var args = new HttpUploadArguments
						{
							UploadUrl = SessionContext.Settings.Url,
							UseProxy = SessionContext.Settings.UseProxy,
							ProxyAddress = SessionContext.Settings.UseProxy ? SessionContext.Settings.ProxyAddress.IPAddress : null,
							ProxyPort = SessionContext.Settings.UseProxy ? SessionContext.Settings.ProxyPort.Port : 0,
							UseTransferTimeout = SessionContext.Settings.UseTime,
							RequestTimeOut = SessionContext.Settings.RequestResponseTimeOut,
							ResponseTimeOut = SessionContext.Settings.RequestResponseTimeOut,
							ActivityTimeout = SessionContext.Settings.ActivityTimeOut,
							TransferTimeout = SessionContext.Settings.Time,
							BufferSize = SessionContext.Settings.BlockSize.Size,
							DataStream = SessionContext.Settings.Source,
							KillAllIeWhenStart = SessionContext.Settings.KillIEProcess,
							KillAllIeWhenStopped = SessionContext.Settings.KillIEProcess,
							SessionIdentity = SessionContext.SessionIdentity,
							MaxIdleTime = SessionContext.Settings.MaxIdleTime,
							UriType = SessionContext.Settings.UriType
						};

					AppDomain ieDomain;
					// Sets the client type on the shared settings object before the factory
					// receives the session context.
					SessionContext.Settings.HttpPostClient = HttpPostClientType.IE;
					// The factory receives this session's callbacks for error reporting, port
					// registration and binding-address lookup; ieDomain comes back through the out
					// parameter and is unloaded in the finally block only when it is non-null.
					httpUploadClient = requestFactory.CreateHttpUploadClient(
						SessionContext,
						args,
						internetExplorerHelper,
						Mediator,
						TryResolveOrReportError,
						InternalRegisterPorts,
						InternalUnregisterPorts,
						InternalGetBindingAddress,
						out ieDomain);

					// Cancelling the session aborts the client; the handler is registered only
					// after the client field has been assigned.
					SessionContext.RegisterAbortHandler(
						() =>
						{
							httpUploadClient.Abort();
						});

					Trace("register state event Handler for the HttpPost.");
					// Callbacks and the message subscription are set up before Start so the finish
					// signal and the first-packet marker have a receiver.
					httpUploadClient.FinishedCallback = OnHttpUploadFinish;
					httpUploadClient.ChangeStateCallback = OnStateChange;
					EquipmentMonitor.Subscribe(ChannelCategory.Equipment, new List<MessageIdentity> { MessageIdentity.DataServicesKpiMarker, MessageIdentity.HttpPost, MessageIdentity.LastPacketTime }, OnDataObjectMessage);

					try
					{
						httpUploadClient.Start();
						// Blocks until OnHttpUploadFinish sets uploadComplete. Result-code errors
						// are then raised first, cancellation or failure second, and the
						// zero-payload check last.
						SessionContext.WaitAny(new System.Threading.WaitHandle[] { uploadComplete });
						HandleResult();
						SessionContext.ThrowIfCancelledOrFailed();
						CheckError();

						// The return value is ignored; if no last-packet message came within the
						// wait, GetTransferTime works with whatever times were recorded.
						lastPacketReceived.WaitOne(LastPacketWaitTime);
						// Size is the last reported byte count and duration is the last-packet
						// minus first-packet time; for example markers 2 s apart with 1,000,000
						// bytes give a 2 s transfer of 1,000,000 bytes.
						respResult = new HttpPostSessionResult(new Transfer(new FileSize(dataPayloadCounter), GetTransferTime()), new Uri(SessionContext.Settings.Url));
					}
					catch (System.ServiceProcess.TimeoutException e)
					{
						// This exception type is converted into a reported error cause carrying
						// its message; other exceptions propagate after the finally block runs.
						Trace(e.Message);
						ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.OutOfMemory, e.Message));
					}
					finally
					{
						// Unsubscribing first stops message callbacks from touching the client
						// while it is closed. An unload failure is only logged, so it does not
						// replace an exception already in flight.
						EquipmentMonitor.Unsubscribe(OnDataObjectMessage);
						httpUploadClient.Close();
						if (ieDomain != null)
						{
							try
							{
								Tracer.Write(TraceCategory.Application, TraceEventType.Information, "Unload iexplore app domain for session : {0}.", SessionContext.SessionIdentity);
								AppDomain.Unload(ieDomain);
								ieDomain = null;
							}
							catch (CannotUnloadAppDomainException e)
							{
								Tracer.Write(TraceCategory.Application, TraceEventType.Verbose, "Cannot unload AppDomain {0} : {1} , {2}", ieDomain.FriendlyName, e.Message, e.StackTrace);
							}
						}
					}

					return respResult;
				});

			return result;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Fires OnChangeState event for upload client's state change
		/// </summary>
		/// <param name="newState">The new state.</param>
		internal void OnStateChange(DataServiceClientState newState)
		{
			// Both finished states map to Closed; any unlisted state keeps the Idle default. Each
			// change is emitted as an HttpPostStateFrame.
			IPServiceClientState state = IPServiceClientState.Idle;
			switch (newState)
			{
				case DataServiceClientState.Connecting:
					state = IPServiceClientState.Connecting;
					break;
				case DataServiceClientState.Request:
					state = IPServiceClientState.DataRequestSending;
					break;
				case DataServiceClientState.TransferData:
					state = IPServiceClientState.DataTransferring;
					break;
				case DataServiceClientState.Response:
					state = IPServiceClientState.DataResponseReceiving;
					break;
				case DataServiceClientState.FinishedSuccess:
				case DataServiceClientState.FinishedError:
					state = IPServiceClientState.Closed;
					break;
				case DataServiceClientState.Idle:
					state = IPServiceClientState.Idle;
					break;
				default:
					break;
			}

			WriteCallback(new HttpPostStateFrame(state));
		}

		/// <summary>
		/// Registers the ports.
		/// </summary>
		/// <param name="portEntries">The port entries.</param>
		internal void InternalRegisterPorts(ICollection<PortEntry> portEntries)
		{
			// Passed to the factory as a callback; on failure it logs whether Mediator is null and
			// rethrows, so the caller still sees the error.
			try
			{
				Mediator.TriggerRegisterPorts(portEntries);
			}
			catch (Exception e)
			{
				Tracer.Write(TraceCategory.Application, TraceEventType.Information, "SessionMediator is {0}", Mediator == null ? "null" : "Not null");
				Tracer.Write(TraceCategory.Application, TraceEventType.Information, "Exception Messagewheb register ports : {0}", e.ToString());
				throw;
			}
		}

		/// <summary>
		/// Unregister ports.
		/// </summary>
		/// <param name="portEntries">The port entries.</param>
		internal void InternalUnregisterPorts(ICollection<PortEntry> portEntries)
		{
			// Same logging-and-rethrow pattern as InternalRegisterPorts, for releasing the ports.
			try
			{
				Mediator.TriggerUnregisterPorts(portEntries);
			}
			catch (Exception e)
			{
				Tracer.Write(TraceCategory.Application, TraceEventType.Information, "SessionMediator is {0}", Mediator == null ? "null" : "Not null");
				Tracer.Write(TraceCategory.Application, TraceEventType.Information, "Exception Message happened when unregister ports : {0}", e.ToString());
				throw;
			}
		}

		/// <summary>
		/// Get the binding address by input ip address.
		/// </summary>
		/// <param name="ipAddress">The input ip address.</param>
		/// <returns></returns>
		internal IPAddress InternalGetBindingAddress(IPAddress ipAddress)
		{
			// Looks up which local address to bind for the given IP through the mediator; failures
			// are logged and rethrown.
			try
			{
				var result = Mediator.LocalIPAddresses.GetBindingAddress(ipAddress);
				return result;
			}
			catch (Exception e)
			{
				Tracer.Write(TraceCategory.Application, TraceEventType.Information, "SessionMediator is {0}", Mediator == null ? "null" : "Not null");
				Tracer.Write(TraceCategory.Application, TraceEventType.Information, "Exception Message happened when get binding address by input ip address : {0}", e.ToString());
				throw;
			}
		}

		/// <summary>
		/// Handler for receiving error
		/// </summary>
		/// <param name="error">Error received</param>
		protected override void OnReportError(ErrorCause error)
		{
			// Session errors are emitted as HttpPostErrorFrame.
			ReportError<HttpPostErrorFrame>(error);
		}

		/// <summary>
		/// Called when periodic report is to be emitted.
		/// </summary>
		/// <param name="dataSessionResultHelper">The data session result helper.</param>
		protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
		{
			try
			{
				// Progress is reported only between client creation and the finish callback. Any
				// exception is traced and swallowed so it does not escape the periodic callback.
				if (httpUploadClient != null && !uploadFinished)
				{
					ReportProgress();
				}
			}
			catch (Exception e)
			{
				Trace("HttpUploadClient.ReportProgress Error : {0}", e);
			}
		}

		/// <summary>
		/// Handles upload result
		/// </summary>
		private void HandleResult()
		{
			Trace("HandleResult(), httpUploadClientResultCode = {0}", httpUploadClientResultCode);
			// Success, transfer timeout and abort return without raising an error; cancellation is
			// checked afterwards by ThrowIfCancelledOrFailed in Start.
			if (httpUploadClientResultCode == HttpUploadClientResultCode.Success
				|| httpUploadClientResultCode == HttpUploadClientResultCode.TransferTimeout
				|| httpUploadClientResultCode == HttpUploadClientResultCode.Aborted)
			{
				return;
			}

			switch (httpUploadClientResultCode)
			{
				// The three timeout codes all map to TimeoutReachedWithNoDataTransferred and carry
				// the code's text and numeric value.
				case HttpUploadClientResultCode.ActivityTimeout:
					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TimeoutReachedWithNoDataTransferred, httpUploadClientResultCode.StringValue(), (int)httpUploadClientResultCode));
					break;
				case HttpUploadClientResultCode.RequestTimeout:
					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TimeoutReachedWithNoDataTransferred, httpUploadClientResultCode.StringValue(), (int)httpUploadClientResultCode));
					break;
				case HttpUploadClientResultCode.ResponseTimeout:
					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TimeoutReachedWithNoDataTransferred, httpUploadClientResultCode.StringValue(), (int)httpUploadClientResultCode));
					break;
				// Each remaining case reports and throws, so the break statements after
				// ReportErrorAndThrow are reached only if it returns.
				case HttpUploadClientResultCode.OutOfMemory:
					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.OutOfMemory, httpUploadClientResultCode.StringValue(), (int)httpUploadClientResultCode));
					break;
				case HttpUploadClientResultCode.ResponseError:
					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TransferFailedWithError, httpUploadClientResultCode.StringValue(), (int)httpUploadClientResultCode));
					break;
				case HttpUploadClientResultCode.Failed:
					// For Failed, the inner exception message is appended on a new line;
					// ResponseException below appends it after a space.
					string message = httpUploadClientResultCode.StringValue();
					if (httpUploadException != null)
					{
						message = message + System.Environment.NewLine + httpUploadException.Message;
					}

					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TransferFailedWithError, message, (int)httpUploadClientResultCode));
					break;
				case HttpUploadClientResultCode.GetWebRequestStreamFailure:
					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TransferFailedWithError, httpUploadClientResultCode.StringValue(), (int)httpUploadClientResultCode));
					break;
				case HttpUploadClientResultCode.CreateWebRequestFailure:
					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TransferFailedWithError, httpUploadClientResultCode.StringValue(), (int)httpUploadClientResultCode));
					break;
				case HttpUploadClientResultCode.SetProxyFailure:
					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TransferFailedWithError, httpUploadClientResultCode.StringValue(), (int)httpUploadClientResultCode));
					break;
				case HttpUploadClientResultCode.ResponseException:
					var msg = httpUploadClientResultCode.StringValue();
					if (httpUploadException != null)
					{
						msg = msg + " " + httpUploadException.Message;
					}

					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TransferFailedWithError, msg, (int)httpUploadClientResultCode));
					break;
				default:
					// Unknown codes are reported with the Failed text but keep their own numeric
					// code.
					ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TransferFailedWithError, HttpUploadClientResultCode.Failed.StringValue(), (int)httpUploadClientResultCode));
					break;
			}
		}

		/// <summary>
		/// Called when upload is finished
		/// </summary>
		/// <param name="theHttpUploadClientResultCode">Upload result type</param>
		/// <param name="endTime">The finish time.</param>
		/// <param name="innerException">The inner exception.</param>
		private void OnHttpUploadFinish(HttpUploadClientResultCode theHttpUploadClientResultCode, UtcTime endTime, Exception innerException)
		{
			// Fields are written before uploadComplete is set, so Start reads the final code and
			// exception once it wakes.
			TriggerServiceFinish(endTime, SessionContext.Settings.UseTime);
			httpUploadClientResultCode = theHttpUploadClientResultCode;
			httpUploadException = innerException;
			uploadFinished = true;
			uploadComplete.Set();
		}

		/// <summary>
		/// Process data objects from data source
		/// </summary>
		/// <param name="msg">Message containing data</param>
		private void OnDataObjectMessage(NORRIRA.DataModel.Message msg)
		{
			// The subscription receives messages for every session on the equipment channel, so
			// each branch filters by session identity.
			var kpiMarkerMessage = msg as DataServicesKpiMarkerMessage;
			if (kpiMarkerMessage != null)
			{
				if (kpiMarkerMessage.SessionIdentity == SessionContext.SessionIdentity
					&& kpiMarkerMessage.KpiMarker == DataServicesKpiMarker.FirstPacket)
				{
					// The first-packet marker starts the client's session timer and fixes the
					// start of the measured transfer time.
					httpUploadClient.StartSessionTimer(kpiMarkerMessage.UtcTime);
					firstPacketTime = kpiMarkerMessage.UtcTime;
				}
			}
			else if (msg is LastPacketTimeMessage)
			{
				var lastPacketTimeMsg = (LastPacketTimeMessage)msg;
				if (lastPacketTimeMsg.SessionIdentity == SessionContext.SessionIdentity)
				{
					// Uses the message's own UtcTime and releases the wait in Start.
					lastPacketTime = msg.UtcTime;
					lastPacketReceived.Set();
				}
			}
			else if (msg is HttpPostMessage)
			{
				var httpMsg = (HttpPostMessage)msg;
				// Messages for other sessions or with an invalid size are ignored.
				if (httpMsg.SessionIdentity != SessionContext.SessionIdentity || !httpMsg.HttpPostFileSizeSent.IsValid)
				{
					return;
				}

				// The counter is overwritten, not added to, so the latest valid message wins.
				dataPayloadCounter = httpMsg.HttpPostFileSizeSent.Size;
			}
		}

		/// <summary>
		/// Checks for any errors
		/// </summary>
		private void CheckError()
		{
			var msg = string.Empty;
			// A counter of zero or below fails the session with TransferFailedWithError even when
			// the result code was success.
			if (!ValidatePayloadLength())
			{
				msg = "No data was payload during sending.";
			}

			if (!string.IsNullOrEmpty(msg))
			{
				ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.TransferFailedWithError, msg));
			}
		}

		/// <summary>
		/// Validate the lengh of test data payload is larger than Zero
		/// If the test data payload is 0, then the transferring of test
		/// data from item to remote server doesn't succeed, return false,
		/// otherwise return true.
		/// </summary>
		/// <returns>whether the payload length is larger than 0 or not</returns>
		private bool ValidatePayloadLength()
		{
			return this.dataPayloadCounter > 0;
		}

		/// <summary>
		/// Reports the upload progress.
		/// </summary>
		private void ReportProgress()
		{
			try
			{
				// No report is made while ContentLength is zero or below. The byte-based and, when
				// UseTime is set, the time-based percentages are computed and the larger is
				// reported. For example 40 of 100 bytes gives 40 and 30 of 60 seconds gives 50, so
				// 50 is reported.
				if (httpUploadClient.ContentLength > 0)
				{
					var percentageCompleteByPayloadCounter = CalculatePercentage(this.dataPayloadCounter, httpUploadClient.ContentLength);
					var percentageCompleteByTime = SessionContext.Settings.UseTime ? CalculatePercentage((long)GetTransferTime().TotalMilliseconds, (long)SessionContext.Settings.Time.TotalMilliseconds) : 0;

					SessionContext.ReportProgress(new ProgressReport(Math.Max(percentageCompleteByPayloadCounter, percentageCompleteByTime)));
					Trace("Progress: {0}(DataPayload)/{1}(ContentLength), {2}({3})/{4}, {5}", dataPayloadCounter, httpUploadClient.ContentLength, SessionContext.Settings.UseTime, GetTransferTime(), SessionContext.Settings.Time, percentageCompleteByPayloadCounter);
				}
			}
			catch (Exception e)
			{
				Trace("HttpUpload Progress Error : {0}", e.ToString());
			}
		}

		/// <summary>
		/// Calculates the percentage.
		/// </summary>
		/// <param name="current">The current payload size.</param>
		/// <param name="max">The max payload size.</param>
		/// <returns></returns>
		private static int CalculatePercentage(long current, long max)
		{
			// A zero maximum gives 0 rather than dividing by zero.
			if (max == 0)
			{
				return 0;
			}

			// A current value above the maximum also gives 0, not 100; otherwise the percentage is
			// truncated, so 1 of 3 gives 33.
			return current > max ? 0 : (int)(100.0 * current / max);
		}

		/// <summary>
		/// Get the transfer time of the transfer action
		/// </summary>
		/// <returns>The transfer time of the transfer action</returns>
		private TimeSpan GetTransferTime()
		{
			var testTime = TimeSpan.Zero;

			// Returns zero unless both packet times have been recorded.
			if (firstPacketTime != null && lastPacketTime != null)
			{
				testTime = lastPacketTime - firstPacketTime;
			}

			return testTime;
		}

		#endregion

	}
}
