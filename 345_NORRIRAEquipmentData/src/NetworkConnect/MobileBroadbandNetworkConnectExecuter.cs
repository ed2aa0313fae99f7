/*
 * Connects and disconnects a mobile broadband interface through a MobileBroadbandWrapper, building
 * a WWAN profile from the session settings. NdisConnect reads the base class Connected state once,
 * resolves the interface GUID from the base NetworkInterface, refuses a second data session when
 * the wrapper already reports one, and otherwise connects with the profile from CreateProfile. The
 * returned ConnectResult combines the captured state with the wrapper's LastConnectDoneByUs flag.
 * NdisDisconnect calls the wrapper only while Connected is true. In both paths, exceptions go to
 * HandleException. The wrapper is created in the constructor and released in OnDispose.
 */
using DotRas;
using System;
using System.Globalization;
using System.Net.NetworkInformation;

using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data.NetworkConnect
{
    /// <summary>
    /// Connections using Windows embedded API for Network Device connect.
    /// That support wireless GSM/CDMA type connections.
    /// </summary>
	public class MobileBroadbandNetworkConnectExecuter : EthernetNetworkConnectExecuter
    {
        /// <summary>
        /// Owned by this instance and released in OnDispose only when disposing is true.
        /// </summary>
        private readonly MobileBroadbandWrapper mobileBroadband;

        /// <summary>
        /// Initializes a new instance of the MobileBroadbandNetworkConnectExecuter class.
        /// </summary>
		public MobileBroadbandNetworkConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, string friendlyName, bool enableDhcp = false) :
			base(instanceIdentity, mediator, friendlyName, enableDhcp, true, true)
		{
            Func<string> handsetName;

            // The lambda reads Mediator.DataChannelLabel each time the wrapper invokes it, so the
            // wrapper gets the label current at that call rather than the value at construction.
            handsetName = new Func<string>(() => (string)(Term)Mediator.DataChannelLabel);
            mobileBroadband = new MobileBroadbandWrapper(handsetName);
        }

		/// <summary>
		/// Checks if the gateway can start the execution depending on different conditions
		/// </summary>
		/// <param name="settings">Network connect settings</param>
		/// <returns>Validation results; empty when the validations pass</returns>
		public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(NetworkConnectSettings settings)
		{
		    // An empty ValidationResults means that no condition blocks the start.
		    return new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
		}
		
		/// <summary>
		/// Starts the mobile broadband service.
		/// </summary>
		/// <param name="sessionContext">Test execution context</param>
		/// <returns>Connect result</returns>
        protected override ConnectResult NdisConnect(SessionContext<NetworkConnectSettings> sessionContext)
		{
            // Captured once so that the already-connected check, the connect decision and the
            // final ConnectResult all use the same value, even if Connected changes meanwhile.
            bool alreadyConnected = Connected;

            // Check if the user requirement is to fail if already connected
            if (alreadyConnected && !sessionContext.Settings.SucceedIfAlreadyConnected)
            {
                // Example: Connected is true and SucceedIfAlreadyConnected is false, so
                // MBB_NDIS_ALREADY_CONNECTED is reported.
                this.ReportErrorAndThrow(
                    sessionContext,
                    new ErrorCause(ErrorCauseIdentity.MBB_NDIS_ALREADY_CONNECTED, Properties.Resources.NETWORK_CONNECT_ALREADY_CONNECTED));
            }

            Guid networkInterfaceId;

            try
            {
                // Throws ServiceExecutionException when no interface is available; the catch below
                // passes it to HandleException, which reports it with its own cause.
                networkInterfaceId = GetNetworkInterfaceId();

                // Try to connect only if needed...
                if (!alreadyConnected)
                {
                    // Connected can be false while the wrapper still sees an active session on
                    // this interface. That case is rejected as exceeding the active PDP contexts
                    // rather than opening a second session.
                    if (this.mobileBroadband.IsConnected(sessionContext.Tracer, networkInterfaceId))
                    {
                        Trace(TraceEventType.Information, Properties.Resources.ONLY_SINGLE_DATA_SESSION_ALLOWED);
                        this.ReportErrorAndThrow(
                            sessionContext,
                            new ErrorCause(ErrorCauseIdentity.MBB_NDIS_MAX_ACTIVE_PDP_CONTEXTS_SESSION, 
                                Properties.Resources.MAX_ACTIVE_PDP_CONTEXTS));
                    }
                    else
                    {
                        // Connect using the specified profile
                        this.mobileBroadband.Connect(sessionContext.Tracer, networkInterfaceId, CreateProfile(sessionContext.Settings));
                    }
                }
            }
            catch (Exception ex)
            {
                this.HandleException(sessionContext, ex);
            }

            // Traces both flags that decide the ConnectMethod below.
            Trace(Properties.Resources.NDIS_CONNECTED, alreadyConnected, this.mobileBroadband.LastConnectDoneByUs);
            // Not already connected gives ConnectedNowByUs. Already connected gives
            // WasAlreadyConnectedByUs when the wrapper's last connect was its own, and
            // WasAlreadyConnected otherwise.
            return new ConnectResult(
                alreadyConnected ? this.mobileBroadband.LastConnectDoneByUs ? ConnectMethod.WasAlreadyConnectedByUs : ConnectMethod.WasAlreadyConnected : ConnectMethod.ConnectedNowByUs);
		}

		/// <summary>
		/// Stops the mobile broadband service.
		/// </summary>
		/// <param name="sessionContext">Test execution context</param>
		protected override DisconnectResult NdisDisconnect(SessionContext<NetworkDisconnectSettings> sessionContext)
		{
            // When this is true, the wrapper is not called and the result simply reports the link
            // as already down.
            bool alreadyDisconnected = !Connected;
            
            try
            {
                if (!alreadyDisconnected)
                {
                    // Disconnect using the wrapper

                    this.mobileBroadband.Disconnect(sessionContext.Tracer, this.GetNetworkInterfaceId());
                }
            }
            catch (Exception ex)
            {
                HandleException(sessionContext, ex);
            }

            return new DisconnectResult(alreadyDisconnected);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the Control and optionally releases the managed resources
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to releases unmanaged resources</param>
		protected override void OnDispose(bool disposing)
		{
            if (disposing)
            {
                if (mobileBroadband != null)
                {
                    mobileBroadband.Dispose();
                }
            }

            base.OnDispose(disposing);
		}

        /// <summary>
        /// Gets the identifier of the current network interface.
        /// </summary>
        private Guid GetNetworkInterfaceId()
        {
            NetworkInterface networkInterface = this.NetworkInterface;

            if (networkInterface != null)
            {
                // NetworkInterface.Id is parsed as a GUID string; an Id not in GUID format makes
                // this constructor throw FormatException.
                return new Guid(networkInterface.Id);
            }
            else
            {
                throw new ServiceExecutionException(
                    new ErrorCause(ErrorCauseIdentity.MBB_CONNECT_NO_MOBILE_BB_INTERFACE_FOUND, Properties.Resources.NETWORK_CONNECT_AT_EXECUTE_MOBILE_BB_NO_INTERFACE_FOUND));
            }
        }

        /// <summary>
        /// ServiceExecutionException is passed to ReportErrorAndThrow with its own cause. Any other
        /// exception is formatted with the invariant culture into a message, written to the session
        /// tracer as an error and reported under ErrorCauseIdentity.NONE.
        /// </summary>
        private void HandleException<TSetting>(SessionContext<TSetting> sessionContext, Exception e) where TSetting : ServiceSettings
        {
            ServiceExecutionException se = e as ServiceExecutionException;

            string message;

            if (se != null)
            {
                // bump to report
                this.ReportErrorAndThrow(sessionContext, se);
            }

            // encapsulate any other fault
            message = string.Format(CultureInfo.InvariantCulture, Properties.Resources.NETWORK_CONNECT_DATA_AT_SERIAL_PORT_NOT_CONNECTED_FORMAT, e);
            sessionContext.Tracer.Write(TraceEventType.Error, message);
            this.ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentity.NONE, message));
        }

		/// <summary>
		/// Builds a manual, user-provisioned profile with AutoConnectOnInternet set. Its context
		/// holds the APN as access string, where a blank or whitespace APN becomes null in the
		/// contextType setter, plus the computed auth protocol and the compression flag.
		/// </summary>
		private static MBNProfile CreateProfile(NetworkConnectSettings settings)
		{
            // The access string is the configured APN
			string accessString = settings.UmtsApn;

            MBNProfile result = new MBNProfile
            {
                ConnectionMode = MBNProfileConnectionMode.manual,
                ProfileCreationType = MBNProfileProfileCreationType.UserProvisioned,
                AutoConnectOnInternet = true,

                Context = new contextType()
                {
                    AccessString = accessString,
                    AuthProtocol = CalculateAuthProtocol(settings),
                    Compression = settings.UseDataCompression ? contextTypeCompression.ENABLE : contextTypeCompression.DISABLE,
                }
            };

            // Credentials are attached only for a non-NONE protocol. CalculateAuthProtocol returns
            // a non-NONE value only for a non-empty password, so on this path IgnorePassword ends
            // up false and Password is set.
            switch (result.Context.AuthProtocol)
			{
			case contextTypeAuthProtocol.NONE:
				break;
			default:
                result.Context.UserLogonCred = new contextTypeUserLogonCred();
                result.Context.UserLogonCred.IgnorePassword = string.IsNullOrEmpty(settings.Password);

                if (!string.IsNullOrEmpty(settings.Password))
                {
                    result.Context.UserLogonCred.Password = settings.Password;
                }

                // For PAP the user name is empty, so UserName stays null.
                if (!string.IsNullOrEmpty(settings.UserName))
                {
                    result.Context.UserLogonCred.UserName = settings.UserName;
                }

				break;
			}

			return result;
		}

        /// <summary>
        /// Examples: password "p" with user "u" gives CHAP, and password "p" with an empty user
        /// gives PAP. An empty or null password gives NONE, whatever the user name.
        /// </summary>
        private static contextTypeAuthProtocol CalculateAuthProtocol(NetworkConnectSettings settings)
		{
			contextTypeAuthProtocol result = contextTypeAuthProtocol.NONE;

			if (!string.IsNullOrEmpty(settings.Password))
			{
				if (!string.IsNullOrEmpty(settings.UserName))
				{
					result = contextTypeAuthProtocol.CHAP;
				}
				else
				{
                    result = contextTypeAuthProtocol.PAP;
				}
			}

			return result;
		}

        private static void ExceptionsIgnored(Action action)
        {
            try
            {
                action();
            }
            catch
            {
            }
        }
	}
}
