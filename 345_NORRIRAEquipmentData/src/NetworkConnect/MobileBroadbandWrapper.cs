using System;

using System.Collections.Generic;

using System.Globalization;

using System.IO;

using System.Management;

using System.Runtime.InteropServices;


using System.Text;

using System.Threading;

using System.Xml.Serialization;



using NORRIRA.Core.Trace;

using NORRIRA.Core.Utilities;

using NORRIRA.ServiceModel;



namespace NORRIRA.Equipment.Data.NetworkConnect

{
    using mbnapi;



    using NORRIRA.Business;

    using NORRIRA.Equipment.Data.NetworkConnect.MobileBroadband;

    using NORRIRA.IdentityRepository;



    /// <summary>

    /// Provides a wrapper for usage of Windows Mobile Broadband API.

    /// </summary>

    internal sealed partial class MobileBroadbandWrapper : NORRIRA.Core.IDisposableImpl

    {

        #region Constants and Fields



        private const uint E_MBN_SIM_NOT_INSERTED = 0x8054820A;



        private const uint E_MBN_PIN_REQUIRED = 0x80548210;



        private const uint E_MBN_SERVICE_NOT_ACTIVATED = 0x80548209;



        private const uint E_MBN_PROVIDER_NOT_VISIBLE = 0x80548207;



        private const uint E_MBN_INVALID_ACCESS_STRING = 0x80548204;



        private const uint ERROR_INVALID_PASSWORD = 86;



        private const uint E_MBN_VOICE_CALL_IN_PROGRESS = 0x8054820B;



        private const uint E_MBN_MAX_ACTIVATED_CONTEXTS = 0x80548205;



        private const uint E_MBN_RADIO_POWER_OFF = 0x80548208;



        private const uint E_MBN_PACKET_SVC_DETACHED = 0x80548206;



        private const uint E_MBN_GENERIC_FAILURE = 0x80548212;



        /// <summary>

        /// The mobile broadband API adapter.

        /// </summary>

        private readonly IMobileBroadbandApiAdapter apiAdapter;



        /// <summary>

        /// The mobile broadband event sink.

        /// </summary>

        private readonly MobileBroadbandEventSink eventSink;



        /// <summary>

        /// The current interface identifier.

        /// </summary>

        private Guid currentInterfaceId;



        /// <summary>

        /// The connect request identifier.

        /// </summary>

        private uint connectRequestId;



        /// <summary>

        /// The is connecting indicator.

        /// </summary>

        private bool isConnecting;



        /// <summary>

        /// The connect result.

        /// </summary>

        private int connectResult;



        /// <summary>

        /// The disconnect request identifier.

        /// </summary>

        private uint disconnectRequestId;



        /// <summary>

        /// The is disconnecting indicator.

        /// </summary>

        private bool isDisconnecting;



        /// <summary>

        /// The connect wait handle.

        /// </summary>

        private readonly AutoResetEvent connectWaitHandle;



        /// <summary>

        /// The disconnect wait handle.

        /// </summary>

        private readonly AutoResetEvent disconnectWaitHandle;



        /// <summary>

        /// The tracer instance.

        /// </summary>

        private ITracer sessionTracer;



        /// <summary>

        /// The sessionless tracer (a tracer instance when no session is ongoing).

        /// </summary>

        private readonly ITracer sessionlessTracer;



        /// <summary>

        /// Ready states description text

        /// </summary>

        private static readonly Dictionary<MBN_READY_STATE, string> MobileBroadbandReadyStateTexts;



        /// <summary>

        /// Register states description texts

        /// </summary>

        private static readonly Dictionary<MBN_REGISTER_STATE, string> MobileBroadbandRegisterStateTexts;



        /// <summary>

        /// Error code description codes

        /// </summary>

        private static readonly Dictionary<uint, string> MobileBroadbandErrorCodeTexts;



        #endregion



        /// <summary>

        /// Gets a value indicating whether LastConnectDoneByUs

        /// </summary>

        internal bool LastConnectDoneByUs { get; private set; }



        #region Public Constructors and Destructors

        /// <summary>

        /// Initializes a new instance of the <see cref="MobileBroadbandWrapper" /> class.

        /// </summary>

        internal MobileBroadbandWrapper(System.Func<string> serviceProviderLabelResolver, IMobileBroadbandApiAdapter apiAdapter)

        {

            this.apiAdapter = Enforce.ArgumentNotNull(apiAdapter, "apiAdapter");



            this.connectWaitHandle = new AutoResetEvent(false);

            this.disconnectWaitHandle = new AutoResetEvent(false);

            this.sessionlessTracer = new TracerWithContext(TraceCategory.Equipment_Mbn, serviceProviderLabelResolver);

            this.eventSink = new MobileBroadbandEventSink(this.apiAdapter as IMobileBroadbandApiEvents, this.Trace);

            this.eventSink.ConnectComplete += this.OnConnectComplete;

            this.eventSink.DisconnectComplete += this.OnDisconnectComplete;

            this.LastConnectDoneByUs = false;

        }

        #endregion



        #region Public Methods and Operators



        /// <summary>

        /// In mobile device this method can be also like StartalvoZoInternetConnection

        /// Connects to mobile internet connection using mobile broadband API.

        /// </summary>

        /// <param name="tracer">The trace logger</param>

        /// <param name="interfaceId">The interface identifier.</param>

        /// <param name="profile">Mobile Broadband Profile</param>

        internal void Connect(ITracer tracer, Guid interfaceId, MBNProfile profile)

        {

            this.currentInterfaceId = Enforce.ArgumentNotEqualTo(interfaceId, Guid.Empty, "interfaceId", "MBN_DEVICE_NO_INTERFACE_ID");

            this.eventSink.InterfaceId = this.currentInterfaceId;

            this.sessionTracer = Enforce.ArgumentNotNull(tracer, "tracer");

            Enforce.ArgumentNotNull(profile, "profile");



            this.connectResult = 0;

            try

            {

               IMbnInterface mbnif = this.GetInterface();
               IMbnConnection connection = this.GetConnection(mbnif);  

               // Get subscriber information.
               // Set profile name.
               // Apply connection profile.
               profile.SubscriberID = this.GetSubscriberIdentity(mbnif);
               profile.Name = string.Format(
                        CultureInfo.InvariantCulture,
                        Strings.MobileBroadbandProfileNameFormat,
                        profile.Context.AccessString,
                        profile.SubscriberID);

               this.Connect(mbnif, connection, SerializeProfile(profile));                 
            }                       
            finally
            {
                this.sessionTracer = null;
            }

        }
        /// <summary>
        /// In mobile device this method can be also like StopMobileInternetConnection
        /// Disconnects from mobile internet connection using mobile broadband API.
        /// </summary>
        /// <param name="tracer">The trace logger</param>
        /// <param name="interfaceId">The interface identifier.</param>

        internal void Disconnect(ITracer tracer, Guid interfaceId)

        {

            this.currentInterfaceId = Enforce.ArgumentNotEqualTo(interfaceId, Guid.Empty, "interfaceId", "MBN_DEVICE_NO_INTERFACE_ID");

            this.sessionTracer = Enforce.ArgumentNotNull(tracer, "tracer");



            try
            {
                try
                {
                  IMbnInterface mbnif = this.GetInterface();
                  IMbnConnection connection = this.GetConnection(mbnif);

                  this.Disconnect(connection);
                }
                catch (ServiceExecutionException serviceExecutionException)

                {

                    if (serviceExecutionException.ErrorCause.Identity == ErrorCauseIdentity.MbnApiCommunicationError)
                    {
                        throw;
                    }

                    this.Trace(Strings.FailedUsingMbnApi, serviceExecutionException);

                }

                catch (Exception exception)

                {

                    this.Trace(Strings.FailedUsingMbnApi, exception);

                }

            }

            finally

            {

                this.sessionTracer = null;

            }

        }



        /// <summary>

        /// Determines whether the connection is connected.

        /// </summary>

        /// <param name="tracer">The trace logger</param>

        /// <param name="interfaceId">The interface identifier.</param>

        /// <returns><c>true</c> if the connection is connected; otherwise <c>false</c>.</returns>

        internal bool IsConnected(ITracer tracer, Guid interfaceId)

        {

            this.currentInterfaceId = Enforce.ArgumentNotEqualTo(interfaceId, Guid.Empty, "interfaceId", "MBN_DEVICE_NO_INTERFACE_ID");

            this.sessionTracer = tracer;



            bool result;

            try

            {

                IMbnInterface mbnif = this.GetInterface();

                IMbnConnection connection = this.GetConnection(mbnif);

                result = this.GetConnectionState(connection) == MBN_ACTIVATION_STATE.MBN_ACTIVATION_STATE_ACTIVATED;

            }

            catch (ServiceExecutionException serviceExecutionException)

            {

                if (serviceExecutionException.ErrorCause.Identity == ErrorCauseIdentity.MbnApiCommunicationError)
                {
                    throw;
                }

                this.Trace(Strings.MbnApiFailed, serviceExecutionException);

                result = false;

            }

            finally

            {

                this.sessionTracer = null;

            }

            return result;

        }



        /// <summary>

        /// Invoked when the connect method has completed.

        /// </summary>

        /// <param name="theRequestId">The request identifier.</param>

        /// <param name="status">The status.</param>

        internal void OnConnectComplete(uint theRequestId, int status)

        {

            try

            {

                this.connectResult = status;

                if (this.isConnecting && this.connectRequestId == theRequestId)

                {

                    this.Trace(Strings.ConnectCompletedSuccessfully, DecodeMobileBroadbandErrorCodes((uint)status));

                    this.connectWaitHandle.Set();

                }

                else

                {

                    this.Trace(Strings.UnknownConnectCompletedSuccessfully, theRequestId, DecodeMobileBroadbandErrorCodes((uint)status));
                    this.LastConnectDoneByUs = false;

                }

            }

            catch (Exception exception)

            {

                this.Trace(TraceEventType.Critical, Strings.UncaughtExceptionThrown, exception);

            }

        }



        /// <summary>

        /// Invoked when the disconnect method has completed.

        /// </summary>

        /// <param name="theRequestId">The request identifier.</param>

        /// <param name="status">The status.</param>

        internal void OnDisconnectComplete(uint theRequestId, int status)

        {

            try

            {

                if (this.isDisconnecting && this.disconnectRequestId == theRequestId)

                {

                    this.Trace(Strings.DisconnectCompletedSuccessfully, DecodeMobileBroadbandErrorCodes((uint)status));

                    this.disconnectWaitHandle.Set();

                }

            }

            catch (Exception exception)

            {

                this.Trace(TraceEventType.Critical, Strings.UncaughtExceptionThrown, exception);

            }

        }



        /// <summary>

        /// Called when the instance is disposed of.

        /// </summary>

        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        protected override void OnDispose(bool disposing)

        {

            if (!disposing)
            {
                return;
            }
            this.eventSink.ConnectComplete -= this.OnConnectComplete;

            this.eventSink.DisconnectComplete -= this.OnDisconnectComplete;

            this.eventSink.Dispose();

        }



        #endregion

        #region Methods



        /// <summary>

        /// Connects the given connection using the serialized profile.

        /// </summary>

        /// <param name="mbnif">The MBN interface.</param>

        /// <param name="connection">The MBN connection.</param>

        /// <param name="serializedProfile">The serialized profile.</param>

        private void Connect(IMbnInterface mbnif, IMbnConnection connection, string serializedProfile)

        {

            this.isConnecting = true;

            try
            {

                this.connectWaitHandle.Reset();

                this.connectResult = -1;

                this.Trace(Strings.StartingConnect);

                this.connectRequestId = this.apiAdapter.Connect(connection, MBN_CONNECTION_MODE.MBN_CONNECTION_MODE_TMP_PROFILE, serializedProfile);

                this.Trace(Strings.ConnectStartedSuccessfully, this.connectRequestId);

                this.apiAdapter.TriggerUnitTest();  // For unit testing purposes.

                var timeout = TimeSpan.FromSeconds(180);  // Some modules can take more than 2 minutes to connect after changing subscriber information. That's why waiting time must be sufficient.

                if (!this.connectWaitHandle.WaitOne(timeout))
                {
                    ExceptionsIgnored(() => this.apiAdapter.Disconnect(connection));

                    throw this.CreateServiceExecutionException(
                        ErrorCauseIdentity.MbnApiCommunicationError,
                        Strings.ConnectTimeout,
                        timeout.TotalSeconds);
                }
                this.LastConnectDoneByUs = true;

            }

            catch (ServiceExecutionException)
            {

                throw;
            }

            catch (Exception exception)

            {

                this.Trace(Strings.FailedToConnect, serializedProfile, exception.Message);

                var communicationException = exception as COMException;

                throw this.CreateServiceExecutionExceptionBasedOnFailureStatus(mbnif, string.Empty, communicationException != null ? communicationException.ErrorCode : 0);

            }

            finally
            {
                this.isConnecting = false;
            }

            if (this.connectResult == 0)
            {
              return;
            }
            throw this.CreateServiceExecutionExceptionBasedOnConnectResult(mbnif, serializedProfile);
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

        /// <summary>
        /// Creates the service execution exception based on the connect result.
        /// </summary>
        /// <param name="mbnif">
        /// The MBN interface.
        /// </param>
        /// <param name="serializedProfile">
        /// The serialized profile.
        /// </param>
        /// <returns>
        /// Service execution exception with error code
        /// </returns>
        private ServiceExecutionException CreateServiceExecutionExceptionBasedOnConnectResult(IMbnInterface mbnif, string serializedProfile)
        {

            string deviceErrorDescription = DecodeMobileBroadbandErrorCodes((uint)this.connectResult);

            this.Trace(Strings.FailedToConnectExplanationFormat, serializedProfile, deviceErrorDescription);

            ErrorCauseIdentity causeIdentity;

            switch ((uint)this.connectResult)
            {
                case E_MBN_SIM_NOT_INSERTED:
                case E_MBN_PIN_REQUIRED:
                case E_MBN_SERVICE_NOT_ACTIVATED:
                case E_MBN_PROVIDER_NOT_VISIBLE:
                case E_MBN_INVALID_ACCESS_STRING:
                case ERROR_INVALID_PASSWORD:
                case E_MBN_VOICE_CALL_IN_PROGRESS:
                case E_MBN_RADIO_POWER_OFF:
                case E_MBN_PACKET_SVC_DETACHED:
                    causeIdentity = ErrorCauseIdentity.NetworkOrDeviceNotAvailable;
                    break;
                case E_MBN_MAX_ACTIVATED_CONTEXTS:
                case E_MBN_GENERIC_FAILURE:
                    causeIdentity = ErrorCauseIdentity.MbnApiCommunicationError;
                    break;
                default:
                    return this.CreateServiceExecutionExceptionBasedOnFailureStatus(mbnif, string.Empty, this.connectResult, deviceErrorDescription);
            }

            return this.CreateServiceExecutionException(causeIdentity, this.connectResult, deviceErrorDescription);
        }



        /// <summary>

        /// Disconnects the given connection.

        /// </summary>

        /// <param name="connection">The MBN connection.</param>

        private void Disconnect(IMbnConnection connection)
        {

            this.disconnectWaitHandle.Reset();

            this.isDisconnecting = true;

            try
            {
              this.disconnectRequestId = this.apiAdapter.Disconnect(connection);

              this.Trace(Strings.DisconnectStartedSuccessfully, this.disconnectRequestId);

              this.apiAdapter.TriggerUnitTest();  // For unit testing purposes.

              var timeout = TimeSpan.FromSeconds(30);

              if (!this.disconnectWaitHandle.WaitOne(timeout))
              {
                throw this.CreateServiceExecutionException(
                    ErrorCauseIdentity.DeviceNotSpecified,
                    Strings.DisconnectTimeout,
                    timeout.TotalSeconds);
              }
            }
            finally
            {                
              this.isDisconnecting = false;
            }                           

        }



        /// <summary>

        /// Tracks the specified format etc.

        /// Adds session identifier prefix if necessary.

        /// </summary>

        /// <param name="traceEventType">Type of the trace event.</param>

        /// <param name="format">The format.</param>

        /// <param name="args">The arguments.</param>

        private void Trace(TraceEventType traceEventType, string format, params object[] args)

        {

            string prefixedFormat = string.Format(CultureInfo.InvariantCulture, Strings.SessionIdentifierPrefixFormat, this.currentInterfaceId, format);

            var tracer = this.sessionTracer ?? this.sessionlessTracer;

            tracer.Write(traceEventType, prefixedFormat, args);

        }



        /// <summary>

        /// Tracks the specified format etc.

        /// </summary>

        /// <param name="format">The format.</param>

        /// <param name="args">The arguments.</param>

        private void Trace(string format, params object[] args)

        {

            this.Trace(TraceEventType.Verbose, format, args);

        }





        /// <summary>

        /// Gets the state of the connection.

        /// </summary>

        /// <param name="connection">

        /// The connection.

        /// </param>

        /// <returns>

        /// The connection state.

        /// </returns>

        private MBN_ACTIVATION_STATE GetConnectionState(IMbnConnection connection)

        {

            try

            {

                return this.apiAdapter.GetConnectionState(connection);

            }

            catch (COMException exception)

            {

                this.Trace(Strings.MbnGetConnectionStateCOMException, DecodeMobileBroadbandErrorCodes((uint)exception.ErrorCode), exception);

                throw this.CreateServiceExecutionException(ErrorCauseIdentity.MbnApiCommunicationError, Strings.GettingMbnStateFailed);

            }
            

        }



        /// <summary>

        ///  Retrieves the subscriber information.

        /// </summary>

        /// <returns>

        /// Subscriber information.

        /// </returns>

        private string GetSubscriberIdentity(IMbnInterface mbnif)

        {

            try

            {

                return this.apiAdapter.GetSubscriberIdentity(mbnif);

            }

            catch (COMException exception)

            {

                this.Trace(Strings.MbnGetSubscriberIdentityCOMException, DecodeMobileBroadbandErrorCodes((uint)exception.ErrorCode), exception);

                throw this.CreateServiceExecutionException(ErrorCauseIdentity.MbnApiCommunicationError, Strings.GettingMbnSubscriberIdentityFailed);

            }



        }



        /// <summary>

        /// Opens mobile broadband connection.

        /// </summary>

        /// <returns>

        /// Mobile broadband connection.

        /// </returns>

        private IMbnConnection GetConnection(IMbnInterface mbnif)

        {

            IMbnConnection connection = null;

            try

            {

                connection = this.apiAdapter.GetConnection(mbnif);

            }

            catch (COMException exception)

            {

                this.sessionTracer.Write(Strings.MbnGetConnectionCOMException, DecodeMobileBroadbandErrorCodes((uint)exception.ErrorCode), exception);

            }



            if (connection == null)

            {

                throw this.CreateServiceExecutionExceptionBasedOnFailureStatus(mbnif, Strings.MbnConnectionNotFound);

            }



            return connection;

        }



        /// <summary>

        /// Opens mobile broadband interface.

        /// </summary>

        /// <returns>

        /// Mobile broadband interface.

        /// </returns>

        private IMbnInterface GetInterface()

        {

            IMbnInterface mbnif;

            try

            {

                mbnif = this.apiAdapter.GetInterface(this.currentInterfaceId);

            }

            catch (COMException exception)

            {

                string mbnErrorCodes = DecodeMobileBroadbandErrorCodes((uint)exception.ErrorCode);

                this.sessionTracer.Write(Strings.MbnGetInterfaceCOMException, mbnErrorCodes, exception);

                throw this.CreateServiceExecutionException(ErrorCauseIdentity.MbnApiCommunicationError, Strings.MbnGetInterfaceCOMExceptionMessageFormat, mbnErrorCodes);

            }

            if (mbnif == null)

            {

                throw this.CreateServiceExecutionException(ErrorCauseIdentity.MbnApiCommunicationError, Strings.MbnInterfaceNotFound);

            }

            return mbnif;

        }



        /// <summary>

        /// Serialized mobile broadband profile.

        /// </summary>

        /// <param name="profile">Mobile Broadband profile</param>

        /// <returns>The serialized profile.</returns>

        private static string SerializeProfile(MBNProfile profile)

        {

            var reader = new XmlSerializer(typeof(MBNProfile));

            var stringBuilder = new StringBuilder();

            using (var writer = new StringWriter(stringBuilder, CultureInfo.InvariantCulture))

            {

                reader.Serialize(writer, profile);

            }

            return stringBuilder.ToString();

        }

        /// <summary>

        /// Creates the service execution exception using service provider module error message format and the given status code.

        /// </summary>

        /// <param name="mbnif">

        /// The MBN interface.

        /// </param>

        /// <param name="failingScenario">

        /// The failing scenario.

        /// </param>

        /// <param name="errorCode">

        /// The error code.

        /// </param>

        /// <param name="errorDescription">

        /// The error description.

        /// </param>

        /// <returns>

        /// Service execution exception.

        /// </returns>

        private ServiceExecutionException CreateServiceExecutionExceptionBasedOnFailureStatus(
            IMbnInterface mbnif, string failingScenario, int errorCode = 0, string errorDescription = null)

        {
                Tuple<ErrorCauseIdentity, string> deviceState = this.GetDeviceState(mbnif);

                return this.CreateServiceExecutionException(deviceState.Item1, errorCode, Strings.DeviceStateFormat, failingScenario, deviceState.Item2, errorDescription != null ? Strings.DeviceStateForProviderFormat + errorDescription : string.Empty);
        }



        /// <summary>

        /// Creates the service execution exception with error code.

        /// </summary>

        /// <param name="errorCauseIdentity">

        /// The error cause identity.

        /// </param>

        /// <param name="format">

        /// The format.

        /// </param>

        /// <param name="args">

        /// The arguments.

        /// </param>

        /// <returns>

        /// Service execution exception with error code

        /// </returns>

        private ServiceExecutionException CreateServiceExecutionException(ErrorCauseIdentity errorCauseIdentity, string format, params object[] args)

        {

            return this.CreateServiceExecutionException(errorCauseIdentity, 0, format, args);

        }
    

        /// <summary>

        /// Creates the service execution exception with error code.

        /// </summary>

        /// <param name="errorCauseIdentity">

        /// The error cause identity.

        /// </param>

        /// <param name="subCause">

        /// The sub-cause description.

        /// </param>

        /// <param name="format">

        /// The format.

        /// </param>

        /// <param name="args">

        /// The arguments.

        /// </param>

        /// <returns>

        /// Service execution exception with error code

        /// </returns>

        private ServiceExecutionException CreateServiceExecutionException(ErrorCauseIdentity errorCauseIdentity, int subCause, string format, params object[] args)

        {

            string traceDescription = string.Format(CultureInfo.InvariantCulture, format, args);

            var errorCause = new ErrorCause(errorCauseIdentity, traceDescription, subCause);

            return new ServiceExecutionException(errorCause);

        }



        /// <summary>

        /// Gets the device state if possible.

        /// </summary>

        /// <returns>

        /// Device state descriptive text

        /// </returns>

        private Tuple<ErrorCauseIdentity, string> GetDeviceState(IMbnInterface mbnif)

        {

            var errorCauseIdentity = ErrorCauseIdentity.NetworkOrDeviceNotAvailable;

            string deviceState;

            try

            {

                MBN_READY_STATE readyState = this.apiAdapter.GetReadyState(mbnif);

                if (IsDeviceReady(readyState))

                {

                    // if the device is ready, it must not check for situation where ready state is failure. The register state is checked directly.
                    MBN_REGISTER_STATE registerState = this.apiAdapter.GetRegisterState(mbnif);

                    deviceState = MobileBroadbandRegisterStateTexts[registerState];

                    switch (registerState)

                    {

                        case MBN_REGISTER_STATE.MBN_REGISTER_STATE_HOME:

                        case MBN_REGISTER_STATE.MBN_REGISTER_STATE_PARTNER:

                        case MBN_REGISTER_STATE.MBN_REGISTER_STATE_ROAMING:

                            deviceState = string.Format(Strings.ProviderNames, deviceState, this.apiAdapter.GetProviderName(mbnif));

                            break;

                    }
                }
                else
                {
                    if (readyState == MBN_READY_STATE.MBN_READY_STATE_OFF)

                    {

                        errorCauseIdentity = ErrorCauseIdentity.MbnApiCommunicationError;

                    }
                    deviceState = MobileBroadbandReadyStateTexts[readyState];

                }

            }

            catch (Exception e)

            {

                this.sessionTracer.Write(TraceEventType.Error, Strings.GetDeviceStateFailed, e);

                errorCauseIdentity = ErrorCauseIdentity.MbnApiCommunicationError;

                deviceState = Strings.GettingMbnDeviceStateFailed;

            }

            return Tuple.Create(errorCauseIdentity, deviceState);

        }



        /// <summary>

        /// Determines whether device is ready or not.

        /// </summary>

        /// <param name="readyState">

        /// The ready state.

        /// </param>

        /// <returns>

        /// A value indicating whether the device is ready.

        /// </returns>

        private static bool IsDeviceReady(MBN_READY_STATE readyState)

        {

            return readyState == MBN_READY_STATE.MBN_READY_STATE_INITIALIZED;

        }



        /// <summary>

        /// Decode Mobile Broadband API error codes.

        /// </summary>

        /// <param name="errorCode">

        /// The error code.

        /// </param>

        /// <returns>

        /// Decoded information

        /// </returns>

        private static string DecodeMobileBroadbandErrorCodes(uint errorCode)

        {

            string description;

            if (MobileBroadbandErrorCodeTexts.TryGetValue(errorCode, out description))

            {

                description = string.Format(CultureInfo.InvariantCulture, Strings.DecodedSpecificMobileBroadbandErrorCode, errorCode, description);

            }

            else

            {

                description = string.Format(CultureInfo.InvariantCulture, Strings.DecodedGeneralMobileBroadbandErrorCode, errorCode);

            }

            return description;

        }



        #endregion



        #region Static Methods



        /// <summary>

        /// Initializes static members of the <see cref="MobileBroadbandWrapper"/> class.

        /// </summary>

        static MobileBroadbandWrapper()

        {

            MobileBroadbandReadyStateTexts = new Dictionary<MBN_READY_STATE, string>

            {
                { MBN_READY_STATE.MBN_READY_STATE_OFF, Strings.RadioPowerOff },
                { MBN_READY_STATE.MBN_READY_STATE_FAILURE, Strings.FailureInModule },
                { MBN_READY_STATE.MBN_READY_STATE_NOT_ACTIVATED, Strings.ModuleNotActivated },
                { MBN_READY_STATE.MBN_READY_STATE_DEVICE_BLOCKED, Strings.DeviceIsBlocked },
                { MBN_READY_STATE.MBN_READY_STATE_BAD_SIM, Strings.ModuleHasAcceptedSimButThatSimIsNotAccepted },
                { MBN_READY_STATE.MBN_READY_STATE_SIM_NOT_INSERTED, Strings.SimCardNotInserted },
                { MBN_READY_STATE.MBN_READY_STATE_INITIALIZED, Strings.DeviceInitialized },
                { MBN_READY_STATE.MBN_READY_STATE_DEVICE_LOCKED, Strings.DeviceIsLocked }
            };
            MobileBroadbandRegisterStateTexts = new Dictionary<MBN_REGISTER_STATE, string>
            {
                { MBN_REGISTER_STATE.MBN_REGISTER_STATE_DEREGISTERED, Strings.DeregisteredFromMobileOperator },
                { MBN_REGISTER_STATE.MBN_REGISTER_STATE_SEARCHING, Strings.SearchingMobileOperator },
                { MBN_REGISTER_STATE.MBN_REGISTER_STATE_HOME, Strings.RegisteredToHomeMobileOperator },
                { MBN_REGISTER_STATE.MBN_REGISTER_STATE_NONE, Strings.NotRegisteredToAnyMobileOperator },
                { MBN_REGISTER_STATE.MBN_REGISTER_STATE_PARTNER, Strings.RegisteredToPartnerMobileOperator },
                { MBN_REGISTER_STATE.MBN_REGISTER_STATE_ROAMING, Strings.RegisteredToRoamingMobileOperator },
                { MBN_REGISTER_STATE.MBN_REGISTER_STATE_DENIED, Strings.RegistrationIsDeniedByMobileOperator }
            };

            MobileBroadbandErrorCodeTexts = new Dictionary<uint, string>
            {
                { 0x0u, Strings.UnknonwError },
                { 0x80548201, Strings.ContextNotActivatedError },
                { 0x80548202, Strings.BadSimError },
                { 0x80548203, Strings.DataClassNotAvailableError },
                { E_MBN_INVALID_ACCESS_STRING, Strings.InvalidAccessStringError },
                { E_MBN_MAX_ACTIVATED_CONTEXTS, Strings.MaxActivatedCallsError },
                { E_MBN_PACKET_SVC_DETACHED, Strings.PacketSvcDetachedError },
                { E_MBN_PROVIDER_NOT_VISIBLE, Strings.ProviderNotVisibleError },
                { E_MBN_RADIO_POWER_OFF, Strings.RadioPwrrOffError },
                { E_MBN_SERVICE_NOT_ACTIVATED, Strings.ServiceNotActivatedError },
                { E_MBN_SIM_NOT_INSERTED, Strings.SimNotInsertedError },
                { E_MBN_VOICE_CALL_IN_PROGRESS, Strings.VoiceCallInProgressError },
                { 0x8054820C, Strings.InvalidCacheError },
                { 0x8054820D, Strings.NotRegisteredError },
                { 0x8054820E, Strings.ProvidersNotFoundError },
                { 0x8054820F, Strings.PinNotSupportedError },
                { E_MBN_PIN_REQUIRED, Strings.PinRequiredError },
                { 0x80548211, Strings.PinDisabledError },
                { E_MBN_GENERIC_FAILURE, Strings.CallFailedError },
                { 0x80548218, Strings.InvalidProfileError },
                { 0x80548219, Strings.DefaultProfileExistError },
                { 0x80548220, Strings.SmsEncodingNotSupportedError },
                { 0x80548221, Strings.SmsFilterNotSupportedError },
                { 0x80548222, Strings.SmsInvalidMemoryIndexError },
                { 0x80548223, Strings.SmsLanguageNotSupportedError },
                { 0x80548224, Strings.SmsMemoryFailureError },
                { 0x80548225, Strings.SmsNetworkTimeoutError },
                { 0x80548226, Strings.SmsUnknownSmscAddressError },
                { 0x80548227, Strings.SmsFormatNotSupportedError },
                { 0x80548228, Strings.SmsOperationNotAllowedError },
                { 0x80548229, Strings.SmsMemoryFullError }
            };

        }

        #endregion

    }

}
