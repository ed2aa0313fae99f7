using System;

using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
  /// <summary>
  /// Serialized through ChannelCategorySurrogate.
  /// </summary>
  [Surrogate(typeof(ChannelCategorySurrogate))]
  public enum ChannelCategory
  {
    None,

    AirInterface,

    Data, // eg. ping, traceroute, ftp, http, and stream

    Position,

    Debug,

    AT,

    /// <summary>
    /// Any use of Ndis is a compile error, and keeping the member stops the later values from
    /// shifting.
    /// </summary>
    [Obsolete("Use NetworkConnectType on the Data category instead", true)]
    Ndis,

    Scan,

    Command,

    Audio,

    IPSniff,

    Pesq, //not used in NORRIRA Pocket

    Filemark,

    OnDevice,

    Quality,

    PerformanceCounter,

    OnDeviceIPSniff,

    Service,

    ServicesDelegation, // a server connector's channel that delegates services

    ServiceInformation, // the channel that tells which services start and stop (equipment monitor)

    Register, // the pinpoint service provider's channel, where positions are registered by hand

    Streamer, // a streaming channel, on a port of its own (the route navigator shows the port)

    // Another name the code uses for None.
    Unknown = None,

    // Other names the position drivers (NMEA, Dorleren, Location) use for Position.
    GPS = Position,
    Location = Position,
    // Another name the DRT scanner driver (213) uses for Position.
    LocationFix = Position,
    // Another name the Caltavel scanner driver (229) uses for Position.
    Positioning = Position,

    // Another name 159's position manager uses for Position: a provider attached with such a channel becomes the live
    // position's preferred provider (the pinpoint provider, whose channel is Register, is made so by 150's service).
    IncomingMessage = Position,

    // Another name the scanner drivers (R&S, Caltavel) and the route views use for Scan.
    Scanner = Scan,

    // Categories the quality measurement equipment (190) selects session providers and channels by.
    AllocationNeeded = 100,
    Playback,
    Notification,
    Evrc,
    VoLte,
    DataVoiceCall,
    DataPerqual,
    DataPerqualEvaluate,
    QualityMeasurementMixedMode,

    // Another name 190 uses for Quality.
    QualityMeasurement = Quality,

    // The channels the PESQ merger (032) writes CPICH Ec/No and system log frames to (guess: values of their own).
    CpichEcNo = 120,
    SystemLog = 121,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        IpSniffing = IPSniff,
        Log = SystemLog,
        Equipment = 122,
        LTE = 123,

        // The categories the phone drivers (Altair 173, Melvovo 178, Nokia 220, Datang 347) give their channels, written
        // from their callers (they stood nowhere): values of their own, or another name where the driver means one
        // (guesses).
        Acquisition = 124,
        AtQos,
        Backfire,
        Broadband,
        CellMeasurementParameters,
        Channel,
        Control,
        DataNetwork,
        Diagnostic,
        EquipmentController,
        LogMessageStream,
        Message,
        Modem,
        OtaData,
        PrecisionOverTheAir,
        Protocol,
        ReferenceAso,
        SpectrumAnalyzer,
        Test,
        Trace,
        WcdmaDecoder,
        // The data only equipment's (050) channel for data measured while driving, beside Data (a value of its own; guess).
        DrivingData,
        Undefined = None,
        At = AT,
        Diagnostics = Diagnostic,
        // The names the network card equipment (006) uses, written from its callers (they stood nowhere).
        DATACHANNEL = Data,
        IPSNIFF = IPSniff,
        QUALITYMEASUREMENT = Quality,
        AirInterfaceMessaging = AirInterface,
        // The Altair driver's (173) name for the category its diagnostic channel is made for.
        Mobile = Diagnostic,
        // The VIA equipment driver's (130) names: its ETS log channel (the air interface), its data server channel (a data
        // channel) and its voice call (AT) channel (a value of its own); guesses.
        Device = AirInterface,
        DataServer = Data,
        VoiceAndVideo = 146,
        // The on-device driver's (036) names, written from its callers (guesses): its ODM channel, whose frames go to the
        // on-device decoder and which its equipment creates for a Log channel, and whose decoded frames the monitors
        // subscribe to (Log); its IP capture channel (OnDeviceIPSniff); its voice channel (Audio).
        Unmodulated = Log,
        OnDeviceDecoder = Log,
        Decoder = Log,
        IPDataCapture = OnDeviceIPSniff,
        Other = OnDeviceIPSniff,
        Voice = Audio,
        // The EMP/MIVOTO phone driver's (048) names: its data service and IP sniffer channels (Data, IPSniff), and
        // categories of its own for its TVP, print server, debug and window channels (values of their own; guesses).
        DATA_SERVICE = Data,
        IpSniffer = IPSniff,
        Analyse = 147,
        AudioQuality,
        BinaryServerWindow,
        DataSource,
        DataWindow,
        Layer3,
        NETWORK_DRIVE_TEST,
        OT_TVPem,
        OT_Uri,
        PRINT_SERVER,
        PacketData,
        PesqReport,
        Platform,
        PrintServerWindow,
        TavorView,
    // The categories the on-device driver's (036) executers subscribe to the frames of its ODM channel by: that
    // channel's category, Log (guesses).
    UEToEquipment = Log,
    Web = Log,
    Ftp = Log,
    Streaming = Log,
    OnDeviceLog = Log,
    DataTransferLog = Log,
    CpData = Log,
    SixC = Log,
    // The LG driver's (254) names (guesses): its LG channel's category, which its detector gives the diagnostic port
    // (SystemInformation, SingleModel); the on-device channels (036's ODM channel, Log, and OnDevice); the AT port
    // (AtCommand, Ui); the intelligent device (on-device) channel; and an enhanced data channel (a value of its own, as
    // the equipment's switch sets it beside Data).
    SystemInformation = Diagnostic,
    SingleModel = Diagnostic,
    OnDeviceMessageLog = Log,
    Ondevice = OnDevice,
    AtCommand = AT,
    Ui = AT,
    IntelligentDevice = OnDevice,
    DataEnhanced = 200,
    // The HiSilicon driver's (244) channels: its phone (device) channel is the air interface, its speech quality channel
    // the PESQ channel; its event and file channels have numbers of their own (guesses).
    Phone = AirInterface,
    HiSiliconDevice = AirInterface,
    SpeechQuality = Pesq,
    Event = 201,
    File = 202,

        // Names 029 Equipment.Qualcomm uses (guesses). The Qualcomm air interface channel carries the diagnostic
        // monitor's messages; its descriptor, the network detector and the executers' and additions' subscriptions name
        // it under these names.
        Air = AirInterface,
        AirLink = AirInterface,
        DigitalChannel = AirInterface,
        QualcommDM = AirInterface,
        QualcommDm = AirInterface,
        Qualcomm = AirInterface,
        Additions = AirInterface,
        Circuit = AirInterface,
        Controller = AirInterface,
        DiagIn = AirInterface,
        In = AirInterface,
        Input = AirInterface,
        L3Protocol = AirInterface,
        Local = AirInterface,
        Messages = AirInterface,
        Mobile2 = AirInterface,
        Outgoing = AirInterface,
        QChat = AirInterface,
        Received = AirInterface,
        Recording = AirInterface,
        Signaling = AirInterface,
        Unique = AirInterface,
        DataConnection = Data,
        ServiceProviderInstance = OnDevice,
        // Channels the Qualcomm equipment creates beside Data and OnDevice (Qualcomm.OnCreateChannel switches on them).
        DataThroughput = 203,
        WcdmaPacketData = 204,
        NetworkSignaling = 205,
        // The hybrid drivers' (057) names (guesses). DualQualcomm, as 029's Qualcomm switch: its air interface channels
        // (Rf), the data throughput channel beside Data (Traffic), the PESQ channel, the quality measurement channel
        // (DataService) and the ODM channel beside OnDevice (OnDeviceMeasurement, the ODM factory's Log). LGHybrid, as
        // 254's LG switch: its data channels (Mode, ChipsetMode: Data and DataEnhanced), the ODM channel beside
        // Positioning (Gps) and the LG channel (Eqmt, SystemInformation).
        Rf = AirInterface,
        Traffic = DataThroughput,
        PesqListening = Pesq,
        DataService = Quality,
        OnDeviceMeasurement = Log,
        Mode = Data,
        ChipsetMode = DataEnhanced,
        Gps = Log,
        Eqmt = SystemInformation
    };
}
