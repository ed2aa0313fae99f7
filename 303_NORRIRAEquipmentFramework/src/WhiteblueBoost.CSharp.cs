using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Framework
{
    public enum CallState
    {
        Unknown, 
        Idle,
        Active,
        OriginatingCall,
        IncomingCall,
        // The states the VIA equipment driver (130) sets and waits for: another name for a state where it means one (no
        // call is Idle, a call set up or dialed is OriginatingCall, a connected call is Active, a call received is
        // IncomingCall, a cleared call is Idle), and the activating channel's state of its own (guesses).
        None = Idle,
        Setup = OriginatingCall,
        Dialing = OriginatingCall,
        Connected = Active,
        ConnectedTraffic = Active,
        Incoming = IncomingCall,
        CallReceived = IncomingCall,
        CallClear = Idle,
        Disconnected = Idle,
        Activating = 5,
        // The Nokia driver's (220) names: no call is Idle, a call dialled or being set up is OriginatingCall, a call
        // ringing at the phone is IncomingCall (guesses).
        NoCall = Idle,
        Dial = OriginatingCall,
        AttemptDial = OriginatingCall,
        Incomming = IncomingCall,
        RingingMobileOriginated = IncomingCall,
        // The on-device driver's (036) names: no call is Idle, a mobile terminated call being confirmed is IncomingCall
        // (guesses).
        Ready = Idle,
        Attempting = IncomingCall,
        // The Datang driver's (347) names: a dialled call alerting the other side is OriginatingCall; a call being
        // connected, which its answer and video dial sessions wait for, a value of its own (guesses).
        Alerting = OriginatingCall,
        Connecting = 6,
        // The on-device driver's (036) call states: ringing is IncomingCall, a completed call Idle; disconnecting,
        // a failed idle, busy and released are states of their own (guesses).
        Ringing = IncomingCall,
        Dialling = OriginatingCall,
        IdleCompleted = Idle,
        Disconnecting = 7,
        IdleFailed = 8,
        Busy = 9,
        Released = 10,
        // The EMP/MIVOTO driver's (048) names: a call offered to the phone is IncomingCall, a call in progress Active; a
        // phone on battery power a state of its own (guesses).
        Offering = IncomingCall,
        InCall = Active,
        BatteryPowered = 11,
        // The HiSilicon driver's (244) names (guesses): calling is a call still up; a dialled call and an answer request
        // are states of their own (its executers tell them from dialling and an incoming call).
        Calling = Active,
        Dialed = 12,
        AnswerRequest = 13,
        // The Qualcomm driver's (029) names (guesses): a call in conversation or established is Active, an originating
        // call OriginatingCall.
        Conversation = Active,
        Established = Active,
        Originating = OriginatingCall,
        // More of the Qualcomm driver's (029) names (guesses): no call is Idle; a rejected call a state of its own.
        Null = Idle,
        Rejected = 14
    }
    
    public enum DetectMode
    {
        None,
        EnableDetection,
        DisableDetection
    }
  
    public enum DetectionResult
    {
        Detected,
        Failed,
        Canceled,
        PeriodicDetected
    }
    
    [System.Flags]
    public enum DetectStatus
    {
        None = 0,
        Unchanged = 1,
        Attached = 2,
        Detached = 4,
        // The names the periodic detectors of plugged-in devices (Location, NMEA over UDP) use.
        UsbInserted = Attached,
        UsbRemoved = Detached,
        // The on-device driver's (036) periodic detector's name for a device found.
        Detected = Attached,
        // The names the DRT detector (213) uses.
        Added = Attached,
        Removed = Detached,
        // The names the Caltavel detector (229) uses.
        New = Attached,
        Lost = Detached,
        // The names the LG network detector (254) uses.
        Connected = Attached,
        Disconnected = Detached
    }
   
    public static class EquipmentPropertyLabels
    {        
        public const string DeviceIdentity = "DeviceIdentity";        
        public const string Parent = "Parent";        
        public const string LocationPaths = "LocationPaths";       
        public const string IMEI = "IMEI";        
        public const string IMSI = "IMSI";
        
        public const string Revision = "Revision";
        public const string AndroidSerialNumber = "AndroidSerialNumber";
        public const string BuildDate = "BuildDate";
        public const string BuildVersion = "BuildVersion";
        public const string ManufacturerModelName = "ManufacturerModelName";
        public const string ManufacturerRevision = "ManufacturerRevision";
        public const string DiagnosticModelName = "DiagnosticModelName";
        public const string DiagnosticRevision = "DiagnosticRevision";
        public const string OnDeviceSupportedApk = "OnDeviceSupportedApk";
        public const string SupportedRadioTechnologies = "SupportedRadioTechnologies";
        public const string AvailableRadioTechnologies = "AvailableRadioTechnologies";
    }

    public interface IDetector : System.IDisposable
    {
        void StartDetection(DeviceInformation deviceInformation, System.Action<DetectionInformation> responseHandler);

        void StopDetection();

        string Family { get; set; }

        string FriendlyName { get; set; }                
    }

    public interface IDeviceManager : System.IDisposable
    {        
        bool Start(System.Action<DeviceManagerNotification> handler);

        void Stop();

        void Detect();

        void Refresh();
    }
    
    public interface IEquipmentMonitor
    {        
        bool CanStartService(NORRIRA.IdentityRepository.ServiceIdentity identity);
        
        bool IsServiceStarted(NORRIRA.IdentityRepository.ServiceIdentity identity);
        
        bool Subscribe(NORRIRA.DataModel.ChannelCategory channelCategory, System.Collections.Generic.IList<NORRIRA.IdentityRepository.MessageIdentity> messageList, System.Action<NORRIRA.DataModel.Message> action);
        
        void Unsubscribe(System.Action<NORRIRA.DataModel.Message> action);
        
        void Unsubscribe(NORRIRA.DataModel.ChannelCategory channelCategory, System.Action<NORRIRA.DataModel.Message> action);
        
        NORRIRA.Equipment.Framework.CallState CcState { get; }
        
        NORRIRA.Business.CallDirection ActiveCallDirection { get; }
        
        NORRIRA.IdentityRepository.ServiceIdentity LastStartedVoiceService { get; }        

        event System.EventHandler CcStateChanged;
    }
    
    public interface IGpsProvider
    {
        string PortName { get; }

        void Start();

        void Stop();

        event System.EventHandler<DataReceivedEventArgs> DataReceived;
    }
    
    public interface IPortLayer
    {        
        bool Open();
        
        void Close();

        bool Write(byte[] buffer, int offset, int count);

        bool Write(string text);
        
        void StartRead();

        void StopRead();

        int Capacity { get; set; }

        string Name { get; set; }

        void DiscardInBuffer();

        void DiscardOutBuffer();        
                
        event System.EventHandler<DataReceivedEventArgs> DataReceived;
        
        event System.EventHandler<ErrorReceivedEventArgs> ErrorReceived;
    }    
}

namespace NORRIRA.Equipment.Framework.InternalReports
{
    
    public enum DisconnectCause
    {        
        Unspecified,
        CableDisconnection,
        Timeout,
        DiagnosticMalfunction,
        // The cause the Rendalor scan channel gives when it is disconnected as it should be.
        NormalDisconnect,
        // The causes the PCTEL scan channels (257) give: the user deactivated it, or the scanner stopped answering.
        UserRequest,
        DeviceCommunicationError,
        // The causes the phone drivers (Melvovo 178, Datang 347) give, and the Altair driver's (173) name for Unspecified.
        ApplicationDisconnect,
        DetachedByChannelChange,
        // The cause the VIA driver (130) gives when its channel is deactivated.
        InternalError,
        Unknown = Unspecified,
        // The causes the EMP/MIVOTO driver (048) gives: none (Unspecified), the TVP connection lost, and a Sonim phone
        // still receiving (values of their own).
        None = Unspecified,
        LostTvpConnection = InternalError + 1,
        SonimReceiving,
        // The Qualcomm driver's (029) causes (guesses): a connection lost is a device communication error; a dial that
        // reached its limit a cause of its own.
        ConnectionLost = DeviceCommunicationError,
        DialReachLimit = 12
    }
    public enum MasterSlave
    {
        Master,
        Slave
    }
    [System.SerializableAttribute()]
    public class ProtocolFramesMissingReport : InternalReport
    {
        private readonly NORRIRA.DataModel.UShortField previousRecord;

        private readonly NORRIRA.DataModel.UShortField currentRecord;

        private readonly NORRIRA.DataModel.UShortField slaveErrorIndications;

        public ProtocolFramesMissingReport(ushort previousRecord, ushort currentRecord, ushort slaveErrorIndications)
            : base(ReportType.ProtocolFramesMissing, 3 * NORRIRA.DataModel.UShortField.SizeOf)
        {
            this.previousRecord = new NORRIRA.DataModel.UShortField(this) { Value = previousRecord };
            this.currentRecord = new NORRIRA.DataModel.UShortField(this) { Value = currentRecord };
            this.slaveErrorIndications = new NORRIRA.DataModel.UShortField(this) { Value = slaveErrorIndications };
        }
    }
    
    public enum ReportType
    {        
        DeviceConnect = 1,
        DeviceDisconnect = 2,
        ATCommand = 3,
        ATResponse = 4,
        DialAttempt = 5,
        HangUp = 6,
        ProtocolFramesMissing = 7,
        ProtocolPerformance = 8,
        NoDataReceivedTimeout = 9,
        StatusProbeBegin = 10,
        StatusProbeEnd = 11,
        RouteStart = 12,
        CdmaFollowUeAnalyzeParameters = 16,
        CdmaPilotIncrementSettings = 17,
        CdmaFilterLevel = 18,
        GsmKpiStart = 32,       
        GsmKpiEnd = 33,
        GsmKpiReport = 34,
        BandLockReport = 35,
        RatLockReport = 36
    }
}
