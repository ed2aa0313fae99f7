using System;
using NORRIRA.ServiceModel;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Data.Http;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Trace = NORRIRA.Core.Trace.Tracer;

namespace NORRIRA.Equipment.Data
{
	/// <summary>
	/// Http session
	/// </summary>
	[Serializable]
	public class HttpPostExecuterSession : BaseDataExecuterSession<HttpPostSettings, HttpPostSessionResult>
	{
		#region Static Variables

		/// <summary>
		/// Time in milliseconds to wait for the last packet message
		/// </summary>
		private const int LastPacketWaitTime = 5000;

		#endregion

		#region Local Variables

		/// <summary>
		/// Http Upload Client instance
		/// </summary>
		private IHttpUploadClient httpUploadClient;

		/// <summary>
		/// Http Upload Client result code. This variable is set through delegate HttpUploadFinish
		/// </summary>
		private HttpUploadClientResultCode httpUploadClientResultCode;

		/// <summary>
		/// Http exception. This variable is set through delegate HttpUploadFinish
		/// </summary>
		private Exception httpUploadException;

		/// <summary>
		/// True to show that Http Upload client has finised
		/// </summary>
		private bool uploadFinished;

		/// <summary>
		/// Counter to count the number of Data object that we have send
		/// </summary>
		private long dataPayloadCounter;

		/// <summary>
		/// Event to signal when receiving last packet message
		/// </summary>
		private ManualResetEvent lastPacketReceived;

		/// <summary>
		/// Event to signal that Http Upload has finished
		/// </summary>
		private ManualResetEvent uploadComplete;

		/// <summary>
		/// Create Http Factory
		/// </summary>
		[NonSerialized]
		private readonly IHttpFactory requestFactory;

		/// <summary>
		/// IE helper
		/// </summary>
		private readonly IInternetExplorerBrowserHelper internetExplorerHelper;

		/// <summary>
		/// The first packet UTC time
		/// </summary>
		private UtcTime firstPacketTime;

		/// <summary>
		/// The end packet UTC time
		/// </summary>
		private UtcTime lastPacketTime;
		#endregion

		#region Interface Methods

		/// <summary>
		/// Starts the execution of the real operation.
		/// </summary>
		/// <exception cref="EquipmentException">Thrown when the operation fails.</exception>
		public override HttpPostSessionResult Start()
		{
			return
				Execute(
					SessionContext.Settings.UseProxy
						? SessionContext.Settings.ProxyAddress
						: new NetworkAddress(SessionContext.Settings.InternalUrl.Host),
						(localIPAddress, destinationIPAddress, helper) =>
						{
							HttpPostSessionResult ret = null;
							var args = new HttpUploadArguments
							{
								UploadUrl = SessionContext.Settings.Url,
								UseProxy = SessionContext.Settings.UseProxy,
								ProxyAddress =
									SessionContext.Settings.UseProxy ? SessionContext.Settings.ProxyAddress.IPAddress : null,
								ProxyPort = SessionContext.Settings.UseProxy ? SessionContext.Settings.ProxyPort.Port : 0,
								UseTransferTimeout = SessionContext.Settings.UseTime,
								ResponseTimeOut = SessionContext.Settings.RequestResponseTimeOut,
								TransferTimeout = SessionContext.Settings.Time,
								ActivityTimeout = SessionContext.Settings.ActivityTimeOut,
								MaxIdleTime = SessionContext.Settings.MaxIdleTime,
								BufferSize = SessionContext.Settings.BlockSize.Size,
								DataStream = SessionContext.Settings.Source,
								SizeToPut = SessionContext.Settings.SizeToPut,
								RequestTimeOut = SessionContext.Settings.RequestResponseTimeOut,
								KillAllIeWhenStart = SessionContext.Settings.KillIEProcess,
								KillAllIeWhenStopped = SessionContext.Settings.KillIEProcess,
								SessionIdentity = SessionContext.SessionIdentity,
								UriType = SessionContext.Settings.UriType
							};

							//--default value for http post client is Http Client
							SessionContext.Settings.HttpPostClient = HttpPostClientType.HttpClient;

							AppDomain httpUploadClientDomain;
							httpUploadClient = requestFactory.CreateHttpUploadClient(
									SessionContext,
									args,
									internetExplorerHelper,
									Mediator,
									TryResolveOrReportError,
									InternalRegisterPorts,
									InternalUnregisterPorts,
									InternalGetBindingAddress,
									out httpUploadClientDomain);

							httpUploadClient.ChangeStateCallback = OnStateChange;
							httpUploadClient.FinishedCallback = OnHttpUploadFinish;

							SessionContext.RegisterAbortHandler(() => httpUploadClient.Abort());

							Trace("Executing Http Post Session.");

							EquipmentMonitor.Subscribe(
								ChannelCategory.Data,
								new List<MessageIdentity> { MessageIdentity.HttpPost, MessageIdentity.LastPacketTime, MessageIdentity.DataServicesKpiMarker },
								OnDataObjectMessage);

							try
							{
								httpUploadClient.Start();

								SessionContext.WaitAny(new[] { uploadComplete });

								HandleResult();

								SessionContext.ThrowIfCancelledOrFailed();

								CheckError();

								lastPacketReceived.WaitOne(LastPacketWaitTime);

								ret = new HttpPostSessionResult(
									new Transfer(
										new FileSize(dataPayloadCounter),
										GetTransferTime()),
									new Uri(SessionContext.Settings.Url));
							}
							catch (System.ServiceProcess.TimeoutException e)
							{
								Trace(e.Message);
								ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ProtocolTimeout, e.Message));
							}
							catch (Exception ex)
							{
								Trace("Unhandled Exception", ex);
							}
							finally
							{
								EquipmentMonitor.Unsubscribe(OnDataObjectMessage);
								httpUploadClient.Close();

								if (httpUploadClientDomain != null)
								{
									try
									{
										Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Unloading Http Upload Client domain. Identity: {0}", SessionContext.SessionIdentity);
										AppDomain.Unload(httpUploadClientDomain);
										httpUploadClientDomain = null;
									}
									catch (CannotUnloadAppDomainException canNotUnloadAppDomainException)
									{
										Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Could not unload Http Upload Client domain: {0}. {1}. {2}.", httpUploadClientDomain.FriendlyName, canNotUnloadAppDomainException.Message, canNotUnloadAppDomainException.StackTrace);
									}
								}
							}

							return ret;
						});
		}
		#endregion

		#region Contructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HttpPostExecuterSession"/> class.
		/// </summary>
		/// <param name="sessionContext">The session context.</param>
		/// <param name="executer">The executer.</param>
		/// <param name="requestFactory">Create http client</param>
		/// <param name="internetExplorerHelper">Get the ie assembly location</param>
		public HttpPostExecuterSession(SessionContext<HttpPostSettings> sessionContext, BaseDataExecuter<HttpPostSettings, HttpPostSessionResult> executer, IHttpFactory requestFactory, IInternetExplorerBrowserHelper internetExplorerHelper)
			: base(sessionContext, executer)
		{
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

			lastPacketReceived = new ManualResetEvent(false);
			uploadComplete = new ManualResetEvent(false);
		}

		/// <summary>
		/// Handle state change events.
		/// </summary>
		/// <param name="newState">The new state.</param>
		internal void OnStateChange(DataServiceClientState newState)
		{
			IPServiceClientState state;
			switch (newState)
			{
			case DataServiceClientState.Idle:
				state = IPServiceClientState.Idle;
				break;

			case DataServiceClientState.Connecting:
				state = IPServiceClientState.Connecting;
				break;

			case DataServiceClientState.Request:
				state = IPServiceClientState.Request;
				break;

			case DataServiceClientState.TransferData:
				state = IPServiceClientState.TransferData;
				break;

			case DataServiceClientState.Response:
				state = IPServiceClientState.Response;
				break;

			case DataServiceClientState.FinishedSuccess:
			case DataServiceClientState.FinishedError:
				state = IPServiceClientState.Finished;
				break;

			default:
				state = IPServiceClientState.Idle;
				break;
			}

			WriteCallback(new HttpPostStateFrame(state));
		}

		/// <summary>
		/// This method is called by our IE client to register an array of ports
		/// </summary>
		/// <param name="portEntries">ports to register</param>
		internal void InternalRegisterPorts(ICollection<PortEntry> portEntries)
		{
			try
			{
				Mediator.TriggerRegisterPorts(portEntries);
			}
			catch (Exception e)
			{
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Not able register port. Mediator: {0}", Mediator == null ? "is null" : "is valid");
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Not able register port. Exception:{0}", e.ToString());
				throw;
			}
		}

		/// <summary>
		/// This method is called by our IE client to unregister an array of ports
		/// </summary>
		/// <param name="portEntries">ports to unregister</param>
		internal void InternalUnregisterPorts(ICollection<PortEntry> portEntries)
		{
			try
			{
				Mediator.TriggerUnregisterPorts(portEntries);
			}
			catch (Exception e)
			{
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Not able register port. Mediator: {0}", Mediator == null ? "is null" : "is valid");
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Not able unregister port. Exception:{0}", e.ToString());
				throw;
			}
		}

		/// <summary>
		/// This method is called by our IE client to get binding Address
		/// </summary>
		/// <param name="ipAddress">server ip address</param>
		/// <returns>binding address</returns>
		internal IPAddress InternalGetBindingAddress(IPAddress ipAddress)
		{
			try
			{
				IPAddress bindingAddress = Mediator.LocalIPAddresses.GetBindingAddress(ipAddress);

				return bindingAddress;
			}
			catch (Exception e)
			{
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Not able register port. Mediator: {0}", Mediator == null ? "is null" : "is valid");
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "Not able get binding address. Exception:{0}", e.ToString());
				throw;
			}
		}
		#endregion

		#region Overrided Methods

		/// <summary>
		/// Execute the report error function
		/// </summary>
		/// <param name="error"></param>
		protected override void OnReportError(ErrorCause error)
		{
			ReportError<HttpPostErrorFrame>(error);
		}

		/// <summary>
		/// Callback when report progress
		/// </summary>
		/// <param name="dataSessionResultHelper"></param>
		protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
		{
			try
			{
				if (httpUploadClient != null && !uploadFinished)
				{
					ReportProgress();
				}
			}
			catch (Exception ex)
			{
				Trace("Error in OnTimerCallback. Exception: {0}", ex);
			}
		}

		/// <summary>
		/// Releases the wait events used by the session.
		/// </summary>
		/// <param name="disposing">True for manually calling Dispose, false for destructor</param>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				if (lastPacketReceived != null)
				{
					lastPacketReceived.Dispose();
					lastPacketReceived = null;
				}

				if (uploadComplete != null)
				{
					uploadComplete.Dispose();
					uploadComplete = null;
				}
			}

			base.OnDispose(disposing);
		}

		#endregion

		#region Local Methods

		/// <summary>
		/// Handles the Http Upload Result.
		/// </summary>
		private void HandleResult()
		{
			Trace("HttpUpload Result = {0}", httpUploadClientResultCode);

			ErrorCause cause;

			switch (httpUploadClientResultCode)
			{
			case HttpUploadClientResultCode.Success:
				return;
			case HttpUploadClientResultCode.Failed:
				{
					string strMsg = ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode);
					if (httpUploadException != null)
					{
						strMsg = strMsg + "! " + httpUploadException.Message;
					}

					cause = new ErrorCause(ErrorCauseIdentity.ResourceErrorVirtualNetwork, strMsg, (int)this.httpUploadClientResultCode);
				}
				break;
			case HttpUploadClientResultCode.ActivityTimeout:
				cause = new ErrorCause(ErrorCauseIdentity.Timeout, ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode), (int)this.httpUploadClientResultCode);
				break;
			case HttpUploadClientResultCode.ResponseException:
				{
					string strMsg = ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode);
					if (httpUploadException != null)
					{
						strMsg = strMsg + "! " + httpUploadException.Message;
					}

					cause = new ErrorCause(ErrorCauseIdentity.ResourceErrorVirtualNetwork, strMsg, (int)this.httpUploadClientResultCode);
				}
				break;
			case HttpUploadClientResultCode.ResponseTimeout:
				cause = new ErrorCause(ErrorCauseIdentity.Timeout, ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode), (int)this.httpUploadClientResultCode);
				break;
			case HttpUploadClientResultCode.ResponseError:
				cause = new ErrorCause(ErrorCauseIdentity.ResourceErrorVirtualNetwork, ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode), (int)this.httpUploadClientResultCode);
				break;
			case HttpUploadClientResultCode.OutOfMemory:
				cause = new ErrorCause(ErrorCauseIdentity.ProtocolTimeout, ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode), (int)this.httpUploadClientResultCode);
				break;
			case HttpUploadClientResultCode.CreateWebRequestFailure:
				cause = new ErrorCause(ErrorCauseIdentity.ResourceErrorVirtualNetwork, ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode), (int)this.httpUploadClientResultCode);
				break;
			case HttpUploadClientResultCode.SetProxyFailure:
				cause = new ErrorCause(ErrorCauseIdentity.ResourceErrorVirtualNetwork, ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode), (int)this.httpUploadClientResultCode);
				break;
			case HttpUploadClientResultCode.RequestTimeout:
				cause = new ErrorCause(ErrorCauseIdentity.Timeout, ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode), (int)this.httpUploadClientResultCode);
				break;
			case HttpUploadClientResultCode.GetWebRequestStreamFailure:
				cause = new ErrorCause(ErrorCauseIdentity.ResourceErrorVirtualNetwork, ExtendsHttpUploadClientResultCode.StringValue(httpUploadClientResultCode), (int)this.httpUploadClientResultCode);
				break;
			case HttpUploadClientResultCode.TransferTimeout:
				return;
			case HttpUploadClientResultCode.Aborted:
				return;
			default:
				cause = new ErrorCause(ErrorCauseIdentity.ResourceErrorVirtualNetwork, ExtendsHttpUploadClientResultCode.StringValue(HttpUploadClientResultCode.Failed), (int)this.httpUploadClientResultCode);
				break;
			}

			ReportErrorAndThrow(cause);
		}

		/// <summary>
		/// Thread invoked when the Http upload has finished.
		/// </summary>
		/// <param name="theHttpUploadClientResultCode">Uplaod result</param>
		/// <param name="endTime">Object send finish time</param>
		/// <param name="innerException">When timeout exception</param>
		private void OnHttpUploadFinish(HttpUploadClientResultCode theHttpUploadClientResultCode, UtcTime endTime, Exception innerException)
		{
			TriggerServiceFinish(endTime, SessionContext.Settings.UseTime);

			httpUploadClientResultCode = theHttpUploadClientResultCode;
			httpUploadException = innerException;
			uploadFinished = true;
			uploadComplete.Set();
		}

		/// <summary>
		/// Received Data Services KPI marker.
		/// </summary>
		/// <param name="msg">The message.</param>
		private void OnDataObjectMessage(Message msg)
		{
			var dataServiceKpiMsg = msg as DataServicesKpiMarkerMessage;
			if (dataServiceKpiMsg != null)
			{
				if (dataServiceKpiMsg.SessionIdentity != SessionContext.SessionIdentity || dataServiceKpiMsg.KpiMarker != DataServicesKpiMarker.FirstIpPacketSent)
				{
					return;
				}

				httpUploadClient.StartSessionTimer(dataServiceKpiMsg.UtcTime);
				firstPacketTime = dataServiceKpiMsg.UtcTime;
				return;
			}

			var lastPacketTimeMessage = msg as LastPacketTimeMessage;
			if (lastPacketTimeMessage != null)
			{
				if (lastPacketTimeMessage.SessionIdentity != SessionContext.SessionIdentity)
				{
					return;
				}

				lastPacketTime = lastPacketTimeMessage.UtcTime;
				lastPacketReceived.Set();
				return;
			}

			var httpPostMsg = msg as HttpPostMessage;
			if (httpPostMsg == null || httpPostMsg.SessionIdentity != SessionContext.SessionIdentity)
			{
				return;
			}

			if (!httpPostMsg.HttpPostFileSizeSent.IsValid)
			{
				return;
			}

			dataPayloadCounter = httpPostMsg.HttpPostFileSizeSent.Size;
		}

		/// <summary>
		/// Check the upload result
		/// </summary>
		private void CheckError()
		{
			string error = string.Empty;

			if (!ValidatePayloadLength())
			{
				error = "No payload data counted or sent by remote device";
			}

			if (!string.IsNullOrEmpty(error))
			{
				ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResourceErrorVirtualNetwork, error));
			}
		}

		/// <summary>
		/// If no data has been counted and we have not received SucceedFileSize message from data device, we will show error
		/// </summary>
		/// <returns>True if OK</returns>
		private bool ValidatePayloadLength()
		{
			bool isInValid = (dataPayloadCounter <= 0);
			return !isInValid;
		}

		/// <summary>
		/// Report Current Progress
		/// </summary>
		private void ReportProgress()
		{
			int percentage = 0;

			try
			{
				if (httpUploadClient.ContentLength > 0)
				{
					percentage = CalculatePercentage(
						   dataPayloadCounter,
						   httpUploadClient.ContentLength);

					int timePercentage = (SessionContext.Settings.UseTime ? CalculatePercentage(
						(long)GetTransferTime().TotalMilliseconds,
						(long)SessionContext.Settings.Time.TotalMilliseconds) : 0);

					SessionContext.ReportProgress(new ProgressReport(Math.Max(percentage, timePercentage)));

					Trace("SizePayloadSent: {0}. BytesToSend: {1}. TimerValue: {2}. ActualTime: {3}. MaxTime: {4}. Percent: {5:0.##}%.", dataPayloadCounter, httpUploadClient.ContentLength, SessionContext.Settings.UseTime, GetTransferTime(), SessionContext.Settings.Time, percentage);
				}
			}
			catch (Exception e)
			{
				Trace(@"Unhandled exception: {0}.", e.ToString());
			}
		}

		/// <summary>
		/// Calculates % progress based on size or time
		/// </summary>
		/// <param name="current">current value in respective units</param>
		/// <param name="max">MAx value in respective units</param>
		/// <returns>percentage progress</returns>
		private static int CalculatePercentage(long current, long max)
		{
			if (max == 0)
			{
				return 0;
			}

			if (current > max)
			{
				return 0;
			}

			return (int)(100.0 * current / max);
		}

		/// <summary>
		/// Get Transfer Time
		/// </summary>
		/// <returns>Transfer Time</returns>
		private TimeSpan GetTransferTime()
		{
			TimeSpan ts = TimeSpan.Zero;

			if (firstPacketTime != null && lastPacketTime != null)
			{
				ts = lastPacketTime - firstPacketTime;
			}

			return ts;
		}
		#endregion
	}
}
