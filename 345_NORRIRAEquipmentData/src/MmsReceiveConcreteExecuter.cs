/*
 * Fetches the MMS message that a received notification points to, and reports the sender and
 * transfer time. Start picks the proxy or gateway address. It decodes the notification into a
 * content location and sender, then connects, receives and disconnects through the wrapper. Each
 * of Connect and Receive starts a wrapper call and then blocks on sessionContext.Wait. The wrapper
 * callbacks store their outcome in instance fields and call Done, which releases that wait. In UDP
 * mode one free local port is reserved for the transfer and registered with the mediator; the
 * finally block unregisters it on success or failure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using WinWAPMMSClient;
using static WinWAPMMSClient.MMSClient;

namespace NORRIRA.Equipment.Data
{
	/// <summary>
	/// Instance fields are written by the wrapper callbacks and read after sessionContext.Wait
	/// returns, in Connect, Receive and the abort handler.
	/// </summary>
	[SerializableAttribute]
	public class MmsReceiveConcreteExecuter :
		DataServiceExecuterBase<MmsReceiveConcreteSettings, MmsReceiveConcreteSessionResult>, IMmsReceiveConcreteExecuter
	{
		private IWinWapMmsWrapper m_mmsWrapper;
		/// <summary>
		/// Set by OnConnect and cleared by OnConnectRedirect; Connect reads it to decide whether to
		/// follow a redirect, and the abort handler reads it to decide whether to disconnect.
		/// </summary>
		private bool m_isConnected;
		/// <summary>
		/// Redirect host reported by OnConnectRedirect, used as the destination of the follow-up
		/// Connect.
		/// </summary>
		private string m_connectRedirectAddress;
		/// <summary>
		/// Marks that the last connect attempt ended in a redirect instead of a connect result.
		/// </summary>
		private bool m_isRedirected;
		/// <summary>
		/// Redirect port reported by OnConnectRedirect, passed as the remote port of the follow-up
		/// Connect.
		/// </summary>
		private int m_connectRedirectPort;
		/// <summary>
		/// Parsed from the retrieved message subject in OnReply; keeps its previous value,
		/// Guid.Empty at first, when the subject is not a GUID.
		/// </summary>
		private Guid m_mmsReceiveId;
		/// <summary>
		/// Taken after Connect returns, so the measured transfer time leaves out connection setup
		/// and redirects.
		/// </summary>
		private DateTime m_startTransferTime;

		#region Service

		/// <summary>
		/// Runs the whole transfer inside ExecuteNoPeriodicReports, which supplies the local
		/// addresses and destination the lambda uses for binding and connecting.
		/// </summary>
		public override MmsReceiveConcreteSessionResult Start(SessionContext<MmsReceiveConcreteSettings> sessionContext)
		{
			NetworkAddress address = null;

			// In GatewayByProxy mode an empty proxy address is reported as an error; every other
			// mode connects to the gateway address.
			if (sessionContext.Settings.ConnectionMode == MmsConnectionMode.GatewayByProxy)
			{
				if (string.IsNullOrEmpty(sessionContext.Settings.ProxyAddress.ToString()))
					ReportErrorAndThrow(sessionContext, new ErrorCause(MmsReceiveErrorCause.Create(MmsReceiveErrorType.Unknown), "Proxy address is not set."));
				else
					address = new NetworkAddress(sessionContext.Settings.ProxyAddress.ToString());
			}
			else
			{
				address = new NetworkAddress(sessionContext.Settings.GatewayAddress.ToString());
			}

			MmsReceiveConcreteSessionResult result = ExecuteNoPeriodicReports(
				sessionContext,
				address,
				(localIps, ipDest, helper) =>
				{
					// Registered before any connect, so an abort disconnects only if OnConnect has
					// already reported success.
					sessionContext.RegisterAbortHandler(() =>
					{
						if (m_isConnected)
							Disconnect(sessionContext);
					});

					NORRIRA.Services.Notification notification = sessionContext.Settings.MmsNotification;

					for (int i = 0; i < notification.Content.Count; ++i)
					{
						// Removes NUL characters from each notification part in place, before
						// tracing and decoding.
						notification.Content[i] = notification.Content[i].Replace("\0", "");

						Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose,
							"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Method: pud45hvw6p8t46, Data ::received notification fr",
							i, notification.Content[i]);
					}

					// attach ip port handler to detect udp ports in SessionContext
					IList<PortEntry> usedPorts = GetPort(sessionContext.Settings.ConnectionMode, localIps.GetBindingAddress(ipDest), sessionContext.SessionIdentity);

					PhoneNumber sender;
					TimeSpan transferTime;

					// Ports are registered only after decoding succeeds.
					try
					{
						string contentLocation = Decode(sessionContext, notification.Content.ToArray(), out sender);

						Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose,
							"Content Location : {0}", contentLocation);

						// register port on session context
						Mediator.TriggerRegisterPorts(usedPorts);

						// Credentials and remote port follow the connection mode: proxy settings
						// for GatewayByProxy and gateway settings otherwise. The local port is the
						// reserved UDP port, or 0 when no port was reserved.
						Connect(
							sessionContext,
							ipDest.SafeToString(),
							sessionContext.Settings.ConnectionMode == MmsConnectionMode.GatewayByProxy ? sessionContext.Settings.ProxyUserName : sessionContext.Settings.GatewayUserName,
							sessionContext.Settings.ConnectionMode == MmsConnectionMode.GatewayByProxy ? sessionContext.Settings.ProxyPassword : sessionContext.Settings.GatewayPassword,
							sessionContext.Settings.ConnectionMode,
							sessionContext.Settings.ConnectionMode == MmsConnectionMode.GatewayByProxy ? sessionContext.Settings.ProxyPort.Port : sessionContext.Settings.GatewayPort.Port,
							localIps.GetBindingAddress(ipDest).ToString(),
							usedPorts.Count > 0 ? usedPorts[0].Port : 0);
						
						Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose,
							"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Method: pud45hvw6p8t46, Data ::connected to mms get serv");
						m_startTransferTime = DateTime.UtcNow;

						// Blocks until OnReply runs; transferTime stays zero if the wrapper is not
						// connected.
						Receive(sessionContext, contentLocation, out transferTime);
						Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose,
							"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Method: pud45hvw6p8t46, Data ::received mms through mis");

						// Reached only after a successful receive; the abort handler covers the
						// abort path.
						Disconnect(sessionContext);
						Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose,
							"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Method: pud45hvw6p8t46, Data ::disconnected");
					}
					finally
					{
						// unregister port on session context
						Mediator.TriggerUnregisterPorts(usedPorts);
					}

					// The frame is written only when a callback is attached; the result is
					// returned either way.
					if (WriteCallback != null)
						WriteCallback(new MmsReceiveFrame(m_mmsReceiveId, notification.Time, sender, transferTime));

					return new MmsReceiveConcreteSessionResult(notification.Time, sender, transferTime);
				});

			return result;
		}

		#endregion Service

		#region Constructor

		/// <summary>
		/// The wrapper is mandatory because every connect, receive and decode goes through it.
		/// </summary>
		[CLSCompliant(false)]
		public MmsReceiveConcreteExecuter(Identity instanceIdentity, DataServiceMediator mediator, IWinWapMmsWrapper mmsWrapper) :
			base(instanceIdentity, mediator, ServiceIdentity.MmsReceiveConcrete)
		{
			if (mmsWrapper == null)
				throw new ArgumentNullException("mmsWrapper");

			m_mmsWrapper = mmsWrapper;
		}

		#endregion Constructor

		/// <summary>
		/// Advertises both this executer's own service identity and MmsReceiveCommon under the one
		/// registered executer.
		/// </summary>
		public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
		{
			factory.RegisterExecuter<IMmsReceiveConcreteExecuter>(this);

			services.Add(ServiceIdentity);
			services.Add(ServiceIdentity.MmsReceiveCommon);
		}

		/// <summary>
		/// Error reports from the base class are sent as MmsReceiveErrorFrame.
		/// </summary>
		protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
		{
			ReportError<TSetting, MmsReceiveErrorFrame>(sessionContext, error);
		}

		#region Behavior

		/// <summary>
		/// Asks the wrapper to decode the notification parts. A decode error is reported as
		/// MmsReceiveFailure. On success, when there are several indications the last one wins; for
		/// example, with two indications the second one's location and sender are returned. With
		/// none, the result is an empty string and sender stays null.
		/// </summary>
		private string Decode(SessionContext<MmsReceiveConcreteSettings> sessionContext, string[] notification, out PhoneNumber sender)
		{
			sender = null;

			string contentLocation = string.Empty;

			IMmsNotificationIndication[] notificationIndication = null;
			TMMSComposeError composeError = m_mmsWrapper.Decode(notification, ref notificationIndication);

			if (composeError != TMMSComposeError.MMS_ERR_SUCCESS)
			{
				Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose, 
					"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Method: mh7wgleq3h, Data ::WinWapMmsWrapper Decode Error {0}",
					composeError.ToString());

				ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentity.MmsReceiveFailure, "Failed to decode."));
			}
			else
			{
				foreach (IMmsNotificationIndication item in notificationIndication)
				{
					contentLocation = item.ContentLocation;
					sender = new PhoneNumber(item.From);
				}
			}

			return contentLocation;
		}

		/// <summary>
		/// Starts the connect with two callbacks. An immediate wrapper error is reported with the
		/// error code. Otherwise the call waits until OnConnect or OnConnectRedirect calls Done.
		/// </summary>
		private void Connect(
			SessionContext<MmsReceiveConcreteSettings> sessionContext,
			string destinationAddress,
			string proxyUsername,
			string proxyPassword,
			MmsConnectionMode connectionMode,
			int proxyPort,
			string localIPAddress,
			int localPort)
		{
			// Subscribe to connect command
			TMMSClientError error = m_mmsWrapper.Connect(
				destinationAddress,
				proxyUsername,
				proxyPassword,
				connectionMode,
				proxyPort,
				localIPAddress,
				localPort,
				(code, description) =>
				{
					OnConnect(sessionContext, code, description);
				},
				(address, port) =>
				{
					OnConnectRedirect(sessionContext, address, port);
				});

			if (error != TMMSClientError.Success)
			{
				Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose,
					"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Method: v79ww4l3n0, Data ::WinWapMmsWrapper Connect Error {0}",
					error.ToString());

				ReportErrorAndThrow(sessionContext, new ErrorCause(MmsReceiveErrorCause.Create(MmsReceiveErrorType.MmsConnectFailure), Properties.Resources.FailedToConnect, (int)error));
				return;
			}

			sessionContext.Wait();

			// On a redirect it disconnects first and then calls itself for the redirected address
			// and port. It passes local port 0, so the reserved UDP port is not reused for the
			// second connection.
			if (!m_isConnected && m_isRedirected && Disconnect(sessionContext))
			{
				Connect(sessionContext, m_connectRedirectAddress, proxyUsername, proxyPassword, connectionMode, m_connectRedirectPort, localIPAddress, 0);
			}
		}

		/// <summary>
		/// Returns true when the wrapper reports success; a failure is passed to
		/// ReportErrorAndThrow with the wrapper's error code.
		/// </summary>
		private bool Disconnect(SessionContext<MmsReceiveConcreteSettings> sessionContext)
		{
			bool succeeded = true;

			TMMSClientError disconnectError = m_mmsWrapper.Disconnect();

			if (disconnectError != TMMSClientError.Success)
			{
				Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose,
					"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Method: ic0ols0rv50xizs7ae, Data ::WinWapMmsWrapper Disconnect Error {0}",
					disconnectError.ToString());

				ReportErrorAndThrow(
					sessionContext,
					new ErrorCause(MmsReceiveErrorCause.Create(MmsReceiveErrorType.MmsDisconnectFailure), Properties.Resources.FailedToDisconnect, (int)disconnectError));
			}

			return succeeded;
		}

		/// <summary>
		/// Does nothing unless the wrapper reports a live connection; in that case it returns false
		/// with zero transfer time.
		/// </summary>
		private bool Receive(SessionContext<MmsReceiveConcreteSettings> sessionContext, string mmsAddress, out TimeSpan transferTime)
		{
			bool received = false;
			transferTime = TimeSpan.Zero;

			if (m_mmsWrapper.Connected)
			{
				TimeSpan tt = TimeSpan.Zero;

				TMMSClientError errorOnReply = TMMSClientError.Success;
				TMMSClientError error = m_mmsWrapper.Receive(mmsAddress,
					(description, err, message) =>
					{
						// The reply callback stores its error and the measured time in locals,
						// which are read only after Wait returns.
						errorOnReply = err;
						tt = OnReply(sessionContext, description, err, message);
					});

				if (error != TMMSClientError.Success)
				{
					Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose, 
						"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Method: r7lbuekk71, Data ::WinWapMmsWrapper Receive Error {0}",
						error.ToString());

					ReportErrorAndThrow(sessionContext,
						new ErrorCause(MmsReceiveErrorCause.Create(MmsReceiveErrorType.MmsFailure), "Failed to receive.", (int)error));

					return false;
				}

				received = sessionContext.Wait();

				// A failed reply is reported only when the wait completed, and it carries the
				// reply's own error code.
				if (received && errorOnReply != TMMSClientError.Success)
				{
					Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose,
						"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Data ::WinWapMmsWrapper Reply Error {0}",
						error.ToString());

					ReportErrorAndThrow(sessionContext, new ErrorCause(MmsReceiveErrorCause.Create(MmsReceiveErrorType.MmsFailure), string.Format(CultureInfo.InvariantCulture, "Error on reply: {0}", errorOnReply), (int)errorOnReply));
				}

				transferTime = tt;
			}

			return received;
		}

		#region Callbacks

		/// <summary>
		/// Any code other than WPS_CC_OK counts as not connected. Done releases the Wait in
		/// Connect.
		/// </summary>
		private void OnConnect(SessionContext<MmsReceiveConcreteSettings> sessionContext, TConnectCode connectionMode, string description)
		{
			if (connectionMode == TConnectCode.WPS_CC_OK)
				m_isConnected = true;
			else
				m_isConnected = false;

			sessionContext.Done();
		}

		/// <summary>
		/// Marks a redirect with no connection, so Connect disconnects and retries against the
		/// stored address and port.
		/// </summary>
		private void OnConnectRedirect(SessionContext<MmsReceiveConcreteSettings> sessionContext, string address, int port)
		{
			m_isConnected = false;
			m_isRedirected = true;
			m_connectRedirectAddress = address;
			m_connectRedirectPort = port;

			sessionContext.Done();
		}

		/// <summary>
		/// On a reply error it returns zero and leaves m_mmsReceiveId unchanged. Otherwise the time
		/// is the elapsed UTC time since m_startTransferTime; for example, a start at 10:00:00.000
		/// and a reply at 10:00:02.500 give 2.5 seconds.
		/// </summary>
		private TimeSpan OnReply(SessionContext<MmsReceiveConcreteSettings> sessionContext, string description, TMMSClientError error, WinWAPMMSClient.MMSMessage message)
		{
			TimeSpan transferTime = TimeSpan.Zero;

			if (error != TMMSClientError.Success)
			{
				Tracer.Write(TraceCategory.Service | TraceCategory.Data, TraceEventType.Verbose,
					"MmsReceiveConcreteEngine Type : Data, Class: MmsReceiveConcreteEngine, Data ::WinWapMmsWrapper OnReply Error {0}",
					error.ToString());

				transferTime = TimeSpan.Zero;
				sessionContext.Done();

				return transferTime;
			}

			DateTime receiveMmsTime = DateTime.UtcNow;

			transferTime = receiveMmsTime.Subtract(m_startTransferTime);

			WinWAPMMSClient.MMSRetrieveConfirmation retrieve = message as WinWAPMMSClient.MMSRetrieveConfirmation;

			try
			{
				// A null, malformed or out-of-range subject makes the Guid constructor throw; the
				// catches swallow that, so the previous id is kept.
				m_mmsReceiveId = new Guid(retrieve.Subject);
			}
			catch (ArgumentNullException)
			{
			}
			catch (FormatException)
			{
			}
			catch (OverflowException)
			{
			}

			// Done is called on both the error and the success path, so the Wait in Receive always
			// ends when a reply arrives.
			sessionContext.Done();

			return transferTime;
		}

		#endregion Callbacks

		#endregion Behavior

		#region Private

		/// <summary>
		/// Only GatewayByUdp reserves a port: one free UDP port on the binding address. Other modes
		/// get an empty list. The int parameter is the session identity stored in the PortEntry.
		/// </summary>
		private static IList<PortEntry> GetPort(MmsConnectionMode connectionMode, System.Net.IPAddress localIPAddress, int sessionContext)
		{
			List<PortEntry> usedPorts = new List<PortEntry>();

			// register UDP port
			if (connectionMode == MmsConnectionMode.GatewayByUdp)
			{
				usedPorts.Add(
					new PortEntry(
						IPPortSelector.GetFreeUdpPorts(1, localIPAddress)[0],
						System.Net.TransportType.Udp,
						ServiceType.MmsReceiveConcrete,
						sessionContext));
			}

			return usedPorts;
		}

		#endregion Private
	}
}
