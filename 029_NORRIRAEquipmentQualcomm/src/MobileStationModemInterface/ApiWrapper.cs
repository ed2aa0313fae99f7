namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    using IndicationRegister = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request.IndicationRegister;
    using System;
    using System.Security;
    using System.Threading;
    using Microsoft.Win32;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Request;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Indication;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Indication;
    
    /// <summary>
    /// Mobile station modem (MSM) interface application programming interface (API) wrapper and adapter class.
    /// </summary>
    internal class ApiWrapper : IDisposableImpl, IApiWrapper
    {
        /// <summary>
        /// The control file name.
        /// </summary>
        private const string DeviceControlFileName = @"QCDeviceControlFile";
        
        /// <summary>
        /// The call state changed event.
        /// </summary>
        private EventHandler<EventArgs> updateCallState = (sender, arg) => { };
        
        /// <summary>
        /// The QMUX message received event.
        /// </summary>
        private EventHandler<QmuxEventArgs> dataReceived;
        
        /// <summary>
        /// Multiple threads not allowed to enter will wait for entering.
        /// </summary>
        private readonly object tidLock = new object();
        
        /// <summary>
        /// Multiple threads not allowed to enter will wait for entering.
        /// </summary>
        private readonly object initializeLock = new object();
        
        /// <summary>
        /// The transaction identifier.
        /// </summary>
        private ushort transactionId;
        
        /// <summary>
        /// The friendly name.
        /// </summary>
        private readonly FriendlyName friendlyName;
        
        /// <summary>
        /// The initialized state.
        /// </summary>
        private bool isInitialized = false;
        
        /// <summary>
        /// The device unique identity.
        /// </summary>
        private readonly string deviceIdentity;
        
        /// <summary>
        /// The serving system.
        /// </summary>
        private ServingSystemInformation servingSystem;
        
        /// <summary>
        /// The call identifier.
        /// </summary>
        private short callId;
        
        /// <summary>
        /// The call state.
        /// </summary>
        private CallState callState;
        
        /// <summary>
        /// The control file.
        /// </summary>
        private string deviceControlFile;
        
        /// <summary>
        /// The QCD API.
        /// </summary>
        private NORRIRA.Equipment.Qualcomm.DeviceInterface.Api api;
        
        /// <summary>
        /// The trace logging function.
        /// </summary>
        private Action<QmuxSdu> frameLogger;
        
        /// <summary>
        /// Initializes a new instance of the ApiWrapper class.
        /// </summary>
        /// <param name="friendlyName">The friendly name.</param>
        /// <param name="deviceIdentity">The device identity.</param>
        /// <param name="deviceControlFile">The device control file.</param>
        internal ApiWrapper(FriendlyName friendlyName, string deviceIdentity, string deviceControlFile)
        {
            this.friendlyName = friendlyName;
            this.deviceIdentity = deviceIdentity;
            this.servingSystem = new ServingSystemInformation();
            this.DeviceControlFile = string.IsNullOrEmpty(deviceControlFile) ? @"QCDeviceControlFile" : deviceControlFile;
            this.callId = -1;
            this.callState = CallState.Unknown;
        }
        
        /// <summary>
        /// Gets a value indicating whether the interface is supported or not.
        /// </summary>
        bool IApiWrapper.IsSupported()
        {
            // Event handler
            EventHandler<QmuxEventArgs> handler;
            
            // QMUX data received callback function
            if (!((IApiWrapper)this).Initialize())
            {
                // Initialize failed
                return false;
            }
            
            using (ManualResetEvent waitHandle = new ManualResetEvent(false))
            {
                // Hook up temporary event handler
                handler = (o, e) =>
                    {
                        // Validate
                        if ((e == null) ||
                            (e.QmuxSdu == null) ||
                            (e.QmuxSdu.ServiceType != ServiceType.Nas))
                        {
                            // Unexpected parameters
                            return;
                        }
                        
                        // Validate message
                        if (!(e.QmuxSdu is NetworkAccessService.Response.GetServingSystem))
                        {
                            // Unexpected message
                            return;
                        }
                        
                        // Mark operation complete
                        waitHandle.Set();
                    };
                
                // Action
                Action action = () =>
                    {
                        // Issue request for serving system
                        ((IApiWrapper)this).Send(new NetworkAccessService.Request.GetServingSystem(((IApiWrapper)this).GenerateTransactionId()));
                        
                        // Wait for completion or timeout
                        waitHandle.WaitOne(TimeSpan.FromSeconds(5), false);
                    };
                
                // Perform action while handling response
                ((IApiWrapper)this).UsingDataReceivedHandler(handler, action);
            }
            
            // Interface is supported
            return true;
        }
        
        /// <summary>
        /// Obtain a transaction identity unique to a request.
        /// </summary>
        ushort IApiWrapper.GenerateTransactionId()
        {
            // Value to return
            ushort tid = 0;
            
            // Limit to one thread
            lock (this.tidLock)
            {
                if (this.transactionId == ushort.MaxValue)
                {
                    // Zero is reserved
                    this.transactionId = 0;
                }
                
                tid = ++this.transactionId;
            }
            
            // Send to caller, outside of lock statement
            return tid;
        }
        
        /// <summary>
        /// Initialize the interface.
        /// </summary>
        bool IApiWrapper.Initialize()
        {
            // Value to return
            bool success = false;
            
            // Limit to one thread
            lock (this.initializeLock)
            {
                success = this.OnInitialize();
            }
            
            return success;
        }
        
        /// <summary>
        /// Close the interface.
        /// </summary>
        void IApiWrapper.Stop()
        {
            if (this.api == null)
            {
                return;
            }
            
            this.api.Stop();
        }
        
        /// <summary>
        /// Deliver one SDU.
        /// </summary>
        /// <param name="sdu">The SDU to send.</param>
        bool IApiWrapper.Send(QmuxSdu sdu)
        {
            // Indicates successful operation
            bool sent = true;
            
            // Validate
            if (sdu == null)
            {
                // Unexpected NULL parameter
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Warning, @"[BEGIN] MSMI Send [FriendlyName: {0}, NULL SDU].", ((IApiWrapper)this).FriendlyName);
                sent = false;
            }
            
            // Check object state
            if (!((IApiWrapper)this).IsInitialized)
            {
                // Unable to send messages when there is no interface
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Warning, @"[BEGIN] MSMI Send [FriendlyName: {0}, Not initialized].", ((IApiWrapper)this).FriendlyName);
                sent = false;
            }
            
            // Validated?
            if (sent)
            {
                // Service type use (convert from device manager type)
                byte serviceType = (byte)sdu.ServiceType;
                
                // Data destined for interface
                byte[] data = sdu.Data.GetInternalData();
                
                // Length of the data
                int length = data.Length;
                
                // Marshal frame to listeners
                if (((IApiWrapper)this).FrameLogger != null)
                {
                    // Invoke
                    ((IApiWrapper)this).FrameLogger(sdu);
                }
                
                // Deliver to interface
                sent = this.api.Send(serviceType, data, length);
            }
            
            // Report success/failure
            return sent;
        }
        
        /// <summary>
        /// Using the data received event handler.
        /// </summary>
        /// <param name="handler">The event handler.</param>
        /// <param name="action">The function to invoke.</param>
        void IApiWrapper.UsingDataReceivedHandler(EventHandler<QmuxEventArgs> handler, Action action)
        {
            // Define handler for event trap
            EventHandler<QmuxEventArgs> qmuxEventHandler = (sender, e) =>
                    {
                        // Pass along to caller in try/catch block
                        try
                        {
                            handler(sender, e);
                        }
                        catch (ObjectDisposedException exceptionObj)
                        {
                            Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"Object already disposed [Exception: {0}].", exceptionObj.ToString());
                        }
                    };
            
            // Subscribe for the duration of the operation
            this.DataReceived += qmuxEventHandler;
            try
            {
                // Invoke method while event is subscribed
                action();
            }
            catch (ObjectDisposedException exceptionObj)
            {
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"In the finally portion. Operation has completed. Object already disposed [Exception: {0}].", exceptionObj.ToString());
            }
            
            // Unsubscribe, operation has completed
            this.DataReceived -= qmuxEventHandler;
        }
        
        /// <summary>
        /// Gets a value indicating whether the interface has been initialized or not.
        /// </summary>
        bool IApiWrapper.IsInitialized
        {
            // Conduct query
            get { return this.isInitialized; }
        }
        
        /// <summary>
        /// Gets or sets the frame logger.
        /// </summary>
        Action<QmuxSdu> IApiWrapper.FrameLogger
        {
            // Conduct query
            get { return this.frameLogger; }
            
            // Conduct assignment
            set { this.frameLogger = value; }
        }
        
        /// <summary>
        /// Gets the friendly name.
        /// </summary>
        FriendlyName IApiWrapper.FriendlyName
        {
            // Conduct query
            get { return this.friendlyName; }
        }
        
        /// <summary>
        /// Gets the device identity.
        /// </summary>
        string IApiWrapper.DeviceIdentity
        {
            // Conduct query
            get { return this.deviceIdentity; }
        }
        
        /// <summary>
        /// Gets the serving system information.
        /// </summary>
        ServingSystemInformation IApiWrapper.ServingSystem
        {
            // Conduct query
            get { return this.servingSystem; }
        }
        
        /// <summary>
        /// Gets the call identifier.
        /// </summary>
        byte IApiWrapper.CallId
        {
            // Conduct query
            get
            {
                // Locate call information if currently unknown
                if (this.callId == -1)
                {
                    Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Verbose, @"Updating call id. Currently using 0. Call Id is never -1.");
                    this.FindCallInfo();
                }
                
                // Check for cached call identity
                if (this.callId != -1)
                {
                    return (byte)this.callId;
                }
                else
                {
                    return (byte)0;
                }
            }
        }
        
        /// <summary>
        /// Gets the call state.
        /// </summary>
        CallState IApiWrapper.CallState
        {
            // Conduct query
            get
            {
                // Locate call information if currently unknown
                if (this.callState == CallState.Unknown)
                {
                    Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Verbose, @"Call State is not known, updating...");
                    this.FindCallInfo();
                }
                
                // To caller
                return this.callState;
            }
        }
        
        /// <summary>
        /// Query the version of a QMUX service on a device.
        /// </summary>
        /// <param name="serviceType">The QMUX service of interest.</param>
        /// <returns>The version information for the service.</returns>
        System.Version IApiWrapper.GetVersionForService(ServiceType serviceType)
        {
            // Query underlying API
            return this.api.GetVersionForService((byte)serviceType);
        }
        
        /// <summary>
        /// Notifies of call state changes.
        /// </summary>
        public event EventHandler<EventArgs> CallStateChanged
        {
            add
            {
                // Force to single event entry point
                EventHandler<EventArgs> changingCallState = this.updateCallState;
                EventHandler<EventArgs> currentCallState;

                // Check for initial event subscription
                do
                {
                    // Get first/last event handler
                    currentCallState = changingCallState;
                    
                    // Repeat volatile read until a consistent read is obtained
                    EventHandler<EventArgs> changedCallState = (EventHandler<EventArgs>)Delegate.Combine(currentCallState, value);

                    // Thread safe update
                    changingCallState = Interlocked.CompareExchange(ref this.updateCallState, changedCallState, currentCallState);
                }
                while (changingCallState != currentCallState);
            }
            
            remove
            {
                // Force to single event entry point
                EventHandler<EventArgs> changingCallState = this.updateCallState;
                EventHandler<EventArgs> currentCallState;

                // Check for final event subscription withdrawal
                do
                {
                    // Get first/last event handler
                    currentCallState = changingCallState;
                    
                    // Repeat volatile read until a consistent read is obtained
                    EventHandler<EventArgs> changedCallState = (EventHandler<EventArgs>)Delegate.Remove(currentCallState, value);

                    // Thread safe update
                    changingCallState = Interlocked.CompareExchange(ref this.updateCallState, changedCallState, currentCallState);
                } 
                while (changingCallState != currentCallState);
            }
        }

        /// <summary>
        /// Releases the underlying interface.
        /// </summary>
        /// <param name="disposing">True when called from Dispose.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.api != null)
                {
                    this.api.Stop();
                    this.api = null;
                }
                
                this.isInitialized = false;
            }
        }

        /// <summary>
        /// Gets or sets the control file name.
        /// </summary>
        private string DeviceControlFile
        {
            get { return this.deviceControlFile; }
            set { this.deviceControlFile = value; }
        }
        
        /// <summary>
        /// Notifies of messages received.
        /// </summary>
        private event EventHandler<QmuxEventArgs> DataReceived
        {
            add
            {
                // Force to single event entry point
                EventHandler<QmuxEventArgs> dataProcessed = this.dataReceived;
                EventHandler<QmuxEventArgs> currentDataProcessed;

                // Check for initial event subscription
                do
                {
                    // Get first/last event handler
                    currentDataProcessed = dataProcessed;
                    
                    // Repeat volatile read until a consistent read is obtained
                    EventHandler<QmuxEventArgs> changingDataProcessed = (EventHandler<QmuxEventArgs>)Delegate.Combine(currentDataProcessed, value);

                    // Thread safe update
                    dataProcessed = Interlocked.CompareExchange(ref this.dataReceived, changingDataProcessed, currentDataProcessed);
                }
                while (dataProcessed != currentDataProcessed);
            }
            
            remove
            {
                // Force to single event entry point
                EventHandler<QmuxEventArgs> dataProcessed = this.dataReceived;
                EventHandler<QmuxEventArgs> currentDataProcessed;

                // Check for final event subscription withdrawal
                do
                {
                    // Get first/last event handler
                    currentDataProcessed = dataProcessed;
                    
                    // Repeat volatile read until a consistent read is obtained
                    EventHandler<QmuxEventArgs> changedDataProcessed = (EventHandler<QmuxEventArgs>)Delegate.Remove(currentDataProcessed, value);

                    // Thread safe update
                    dataProcessed = Interlocked.CompareExchange(ref this.dataReceived, changedDataProcessed, currentDataProcessed);
                } 
                while (dataProcessed != currentDataProcessed);
            }
        }
        
        /// <summary>
        /// Query registry.
        /// </summary>
        /// <param name="subKeyName">The target registry directory.</param>
        /// <param name="valueName">The value within the directory.</param>
        /// <returns>String content of the registry value if successful.</returns>
        private static string GetRegistryValue(string subKeyName, string valueName)
        {
            // Open specified registry directory
            RegistryKey subKey = null;
            try
            {
                subKey = Registry.LocalMachine;
                subKey = subKey.OpenSubKey(subKeyName);
            }
            catch (ArgumentNullException exceptionObj)
            {
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"Check is address valid on this device [Exception: {0}]", exceptionObj.ToString());
            }
            catch (ObjectDisposedException exceptionObj)
            {
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"Check is registry value is currently being deallocated [Exception: {0}]", exceptionObj.ToString());
            }
            catch (SecurityException exceptionObj)
            {
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"Insufficient permission to view register subkey [Exception: {0}]", exceptionObj.ToString());
            }

            // To return
            string subValue = string.Empty;
            
            if (subKey != null)
            {
                // Access registry value
                try
                {
                    // Conduct query
                    object value = subKey.GetValue(valueName);
                    if (value != null)
                    {
                        subValue = value.ToString();
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Warning, @"Failed to find valueName [{0}] in subKey [{1}].", valueName, subKey.Name);
                    }
                }
                catch (SecurityException exceptionObj)
                {
                    Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"Insufficient permission to view register entry [Exception: {0}]", exceptionObj.ToString());
                }
                catch (ObjectDisposedException exceptionObj)
                {
                    Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"Currently disposing of entry [Exception: {0}]", exceptionObj.ToString());
                }
                catch (System.IO.IOException exceptionObj)
                {
                    Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"IOExceptioin [Exception: {0}]", exceptionObj.ToString());
                }
                catch (UnauthorizedAccessException exceptionObj)
                {
                    Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"UauthorizedAccessException [Exception: {0}]", exceptionObj.ToString());
                }
            }
            
            return subValue;
        }
        
        /// <summary>
        /// Query the registry and find control file name.
        /// </summary>
        /// <param name="deviceIdentity">The device identity.</param>
        /// <param name="deviceControlFile">The device control file.</param>
        /// <returns>The control file name on success, empty otherwise.</returns>
        private static string GetControlFileName(string deviceIdentity, string deviceControlFile)
        {
            // Query register
            string dcIdentity = GetRegistryValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\QUALCOMM\QDevice\" + deviceIdentity, "DCIdentityDefSubKey");
            if (string.IsNullOrEmpty(dcIdentity))
            {
                return string.Empty;
            }
            
            // Query register key
            string driverNameString = GetRegistryValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\QUALCOMM\DeviceControl\" + dcIdentity, deviceControlFile);
            
            // Strip driver file name
            if (!string.IsNullOrEmpty(driverNameString))
            {
                // Locate last part of driver identifier
                int directoryEndPos = driverNameString.LastIndexOf(@"\", StringComparison.OrdinalIgnoreCase);
                
                // Validate
                if ((directoryEndPos == -1) ||
                    ((directoryEndPos + 1) >= driverNameString.Length))
                {
                    // Unexpected condition
                    Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Warning, @"Registry key DeviceControlFile not found.");
                }
                else
                {
                    // Construct string
                    driverNameString = @"\\.\" + driverNameString.Substring(directoryEndPos);
                }
            }
            
            return driverNameString;
        }
        
        /// <summary>
        /// Initialize the interface.
        /// </summary>
        private bool OnInitialize()
        {
            // Interface is already initalized
            if (((IApiWrapper)this).IsInitialized)
            {
                return this.isInitialized;
            }
            
            // Conduct query
            string fileName = GetControlFileName(((IApiWrapper)this).DeviceIdentity, this.DeviceControlFile);
            
            // Valid file name?
            if (string.IsNullOrEmpty(fileName))
            {
                // Unable to initialize without file name
                return this.isInitialized;
            }
            
            // Create API
            this.api = new NORRIRA.Equipment.Qualcomm.DeviceInterface.Api();
            
            // Start QCD API
            this.api.Start(fileName, this.OnMessageReceived);
            
            // Allow requests to be sent while registering
            this.isInitialized = true;
            
            #region Initialization - request events
            
            // Validated so far...
            bool success = true;
            
            // Register for all state changes
            success &= ((IApiWrapper)this).Send(new PowerState(((IApiWrapper)this).GenerateTransactionId()));
            if (!success)
            {
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Warning, @"Failed to power up device.");
            }
            
            // Request results
            success &= ((IApiWrapper)this).Send(new NetworkAccessService.Request.GetServingSystem(((IApiWrapper)this).GenerateTransactionId()));
            if (!success)
            {
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Warning, @"Querying serving system failed.");
            }
            
            // Register for indications
            success &= ((IApiWrapper)this).Send(new IndicationRegister(((IApiWrapper)this).GenerateTransactionId()));
            if (!success)
            {
                Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Warning, @"Failed to register for QCQMI indications.");
            }
            
            // Mark the interface as operational
            this.isInitialized = success;
            
            #endregion
            
            return this.isInitialized;
        }
        
        /// <summary>
        /// Event handler for messages received from the device.
        /// </summary>
        /// <param name="response">The response.</param>
        private void OnMessageReceived(ApiResponse response)
        {
            // Sanity check
            if (response != null)
            {
                NORRIRA.Core.Data data = response.Body;
                byte messageType = (byte)response.ServiceType;
                ServiceType messageTypeX = (ServiceType)messageType;
                
                // Convert to QMUX concrete type
                QmuxSdu sdu = MessageFactory.CreateMessage(messageTypeX, data.GetInternalData(), data.Count);
                CheckMessage(messageTypeX, sdu);
                
                // Received something valid?
                if (sdu != null)
                {
                    // Log the frame?
                    if (((IApiWrapper)this).FrameLogger != null)
                    {
                        // Logging to server for offline analysis
                        ((IApiWrapper)this).FrameLogger(sdu);
                    }
                    
                    // Invoke event handler
                    EventHandler<QmuxEventArgs> processed = this.dataReceived;
                    if (processed != null)
                    {
                        processed(this, new QmuxEventArgs(sdu));
                    }
                }
            }
        }
        
        /// <summary>
        /// Passively monitors all inbound messages.
        /// </summary>
        /// <param name="serviceType">The service type of the message.</param>
        /// <param name="sdu">The message which was received.</param>
        private void CheckMessage(ServiceType serviceType, QmuxSdu sdu)
        {
            // Validate
            if (sdu == null)
            {
                return;
            }
            
            switch (serviceType)
            {
                case ServiceType.Nas:
                    // Convert
                    NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Message nasMessage = sdu as NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Message;
                    
                    // Validate
                    if (nasMessage != null)
                    {
                        switch (nasMessage.NASIdentity)
                        {
                            case NetworkAccessService.MessageIdentity.GetServingSystem:
                                this.OnServingSystemMessage(nasMessage);
                                break;

                            default:
                                // Not supported
                                break;
                        }
                    }
                    
                    break;
                
                case ServiceType.Voice:
                    // Convert
                    VoiceService.Message voiceMessage = sdu as VoiceService.Message;
                    
                    // Validate
                    if (voiceMessage != null)
                    {
                        switch (voiceMessage.VoiceIdentity)
                        {
                            case VoiceService.MessageIdentity.AllCallStatusInd:
                                this.OnAllCallStatusInd(voiceMessage);
                                break;

                            default:
                                // Not supported
                                break;
                        }
                    }
                    
                    break;

                default:
                    // Unexpected
                    break;
            }
        }
        
        /// <summary>
        /// Handles call status indications.
        /// </summary>
        /// <param name="voiceMessage">The voice message.</param>
        private void OnAllCallStatusInd(VoiceService.Message voiceMessage)
        {
            // Convert
            VoiceAllCallStatus status = voiceMessage as VoiceAllCallStatus;
            if (status != null)
            {
                // Update call identity
                this.callId = status.CallId;
            }
            else
            {
                return;
            }
            
            // Update Call state
            this.SetCallState(status.CallState);
            Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Verbose, @"[{0}] Voice Call Identifier [{1}] was not able to convert as expected.", this.friendlyName, status.ToString());
        }
        
        /// <summary>
        /// Handles serving system indications.
        /// </summary>
        /// <param name="servingSystem">The serving system.</param>
        private void OnServingSystemMessage(NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Message servingSystem)
        {
            // Validate
            if (servingSystem != null)
            {
                if (servingSystem.MessageType == MessageType.Indication)
                {
                    // Convert to indication
                    NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Indication.ServingSystem servingSystemInd =
                        servingSystem as NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Indication.ServingSystem;
                    
                    if (servingSystemInd == null)
                    {
                        // Not what was expected
                        return;
                    }
                    
                    // Update serving system
                    this.servingSystem = new ServingSystemInformation(servingSystemInd);
                    Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Verbose, @"[{0}] Serving system [{1}].", friendlyName, this.servingSystem.ToString());
                }
                else if (servingSystem.MessageType == MessageType.Response)
                {
                    NetworkAccessService.Response.GetServingSystem servingSystemResp = servingSystem as NetworkAccessService.Response.GetServingSystem;
                    if (servingSystemResp != null)
                    {
                        // Update serving system
                        this.servingSystem = new ServingSystemInformation(servingSystemResp);
                        Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Verbose, @"[{0}] Serving system [{1}].", friendlyName, this.servingSystem.ToString());
                    }
                }
            }
        }
        
        /// <summary>
        /// Marshals to target device to learn of the current call state.
        /// </summary>
        private void FindCallInfo()
        {
            // Event handler to capture event
            EventHandler<QmuxEventArgs> handler;
            ushort tid;
            
            using (ManualResetEvent waitHandle = new ManualResetEvent(false))
            {
                // Issue query
                tid = ((IApiWrapper)this).GenerateTransactionId();
                VoiceService.Request.GetAllCallInfo request = new VoiceService.Request.GetAllCallInfo(tid);
                
                // Trap response from device
                handler = (sender, e) =>
                    {
                        if (e == null)
                        {
                            Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Error, @"[{0}] Cannot determine call state because L3 was not registered. Revert to Unknown.", this.friendlyName);
                            return;
                        }

                        // Convert
                        VoiceService.Response.GetAllCallInfo response = e.QmuxSdu as VoiceService.Response.GetAllCallInfo;
                        if ((response == null) || (response.TransactionId != tid))
                        {
                            Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Verbose, @"[{0}] Response packet not expected. Revert to Unknown.", this.friendlyName);
                            return;
                        }
                        
                        if (response.Result == 0)
                        {
                            Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Verbose, @"CallId: {0}  CallState: {1}", response.CallId, response.CallState);
                            this.callId = response.CallId;
                            this.SetCallState(response.CallState);
                        }
                        else
                        {
                            Tracer.Write(TraceCategory.Qcdmr, TraceEventType.Verbose, @"Response result not 0...???");
                        }
                        
                        // Mark operation complete
                        waitHandle.Set();
                    };
                
                // Action
                Action action = () =>
                    {
                        // Perform operation
                        ((IApiWrapper)this).Send(request);
                        
                        // Wait for completion or timeout
                        waitHandle.WaitOne(TimeSpan.FromSeconds(5), false);
                    };
                
                // Perform action while handling response
                ((IApiWrapper)this).UsingDataReceivedHandler(handler, action);
            }
        }

        /// <summary>
        /// Updates call state.
        /// </summary>
        /// <param name="callState">The call state.</param>
        private void SetCallState(CallState callState)
        {
            this.callState = callState;
            this.updateCallState(this, new EventArgs());
        }
    }
}
