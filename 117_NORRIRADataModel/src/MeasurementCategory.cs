using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
  /// <summary>
  /// Serialized through MeasurementCategorySurrogate; values follow declaration order.
  /// </summary>
  [Surrogate(typeof(MeasurementCategorySurrogate))]
  public enum MeasurementCategory
  {
    None,

    AirInterface,

    Data, // eg. ping, traceroute, ftp, http, and stream

    Position,

    Scan,

    UnitTest,

    MediaQuality,

    ComputerInformation,
    // Names that information element part 230 uses (added by ieenums.py; numbers and aliases are guesses).
    Event = 8,
    NoSeries = 9,
    Snapshot = 10,
    Undefined = None,
    // Names that information element part 312 uses (added by ieenums.py; numbers and aliases are guesses).
    Default = 11,
    Handover = 12,
    Measured = 13,
    Radio = 14,
    Sample = 15,
    Scanner = 16,
    Value = 17,
    // Names that information element part 182 uses (added by ieenums.py; numbers and aliases are guesses).
    HttpGet = 18,
    Monitored = 19,
    Realtime = 20,
    WiFi = 21,
    // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
    General = 22,
    Interface = 23,
    Network = 24,
    Voice = 25,
    // Names that information element part 011 uses (added by ieenums.py; numbers and aliases are guesses).
    RealValue = 26,
    // Names that information element part 068 uses (added by ieenums.py; numbers and aliases are guesses).
    Category_0Measurements = 27,
    LayerThree = 28,
    Message = 29,
    Neighbor = 30,
    Normal = 31,
    Numeric = 32,
    RadioNetworkSignal = 33,
    Service = 34,
    Signal = 35,
    Signaling = 36,
    ValueRange = 37,
    // Names that information element part 171 uses (added by ieenums.py; numbers and aliases are guesses).
    LiveMeasurement = 38,
    // Names that information element part 177 uses (added by ieenums.py; numbers and aliases are guesses).
    CallProcessing = 39,
    Configuration = 40,
    RadioPhyMsg = 41,
    Unclassified = None,
    // Names that information element part 207 uses (added by ieenums.py; numbers and aliases are guesses).
    Hardware = 42,
    // Names that information element part 216 uses (added by ieenums.py; numbers and aliases are guesses).
    Communication = 43,
    Main = 44,
    RadioNetwork = 45,
    Simple = 46,
    // Names that information element part 233 uses (added by ieenums.py; numbers and aliases are guesses).
    Idle = 47,
    RANMisc = 48,
    // Names that information element part 239 uses (added by ieenums.py; numbers and aliases are guesses).
    BLER = 49,
    KpiTraffic = 50,
    L1 = 51,
    Layer3 = 52,
    LayerOne = 53,
    Miscellaneous = 54,
    Mobile = 55,
    Modulation = 56,
    NoCategory = 57,
    Nominal = 58,
    NotSupported = 59,
    Null = 60,
    Other = 61,
    Periodic = 62,
    PhyLayer = 63,
    RAN = 64,
    RadioAccesses = 65,
    Reported = 66,
    Serving = 67,
    Throughput = 68,
    // Names that information element part 263 uses (added by ieenums.py; numbers and aliases are guesses).
    FingerData = 69,
    L0 = 70,
    Measurement = 71,
    NotApplicable = None,
    Wcdma = 72,
    // Names that information element part 264 uses (added by ieenums.py; numbers and aliases are guesses).
    Audio = 73,
    Level = 74,
    OtherQuality = 75,
    Single = 76,
    Speech = 77,
    WbAmr = 78,
    // Names that information element part 291 uses (added by ieenums.py; numbers and aliases are guesses).
    Independent = 79,
    MobileWrite = 80,
    NetworkParameter = 81,
    // Names that information element part 332 uses (added by ieenums.py; numbers and aliases are guesses).
    Unknown = 82,
    Unlimited = 83,
    // Names that information element part 300 uses (added by ieenums.py; numbers and aliases are guesses).
    Continuity = 84,
    DeviceMeasurements = 85,
    Discrete = 86,
    NetworkQuality = 87,
    Original = 88,
    Procedure = 89,
    // Names that information element part 216 uses (added by ieenums.py; numbers and aliases are guesses).
    NetworkLayer3 = 90,
    // Names that information element part 293 uses (added by ieenums.py; numbers and aliases are guesses).
    All = 91,
    Android = 92,
    ApplicationLayerKPI = 93,
    Computed = 94,
    DataStatistics = 95,
    IP = 96,
    In = 97,
    InOut = 98,
    Ip = 99,
    MobileNetworks = 100,
    NetworkCentric = 101,
    Protocol = 102,
    Quality = 103,
    RF = 104,
    TCP = 105,
    TaskMeasurement = 106,
    UserPerception = 107,
    WebExperience = 108,
    // Names that information element part 270 uses (added by ieenums.py; numbers and aliases are guesses).
    Active = 109,
    Automatic = 110,
    Averaged = 111,
    BestServer = 112,
    CallMeasurement = 113,
    Cdma = 114,
    Common = 115,
    Current = 116,
    DataTransfer = 117,
    Empty = 118,
    End2End = 119,
    HardwareSensors = 120,
    HighLatency = 121,
    Inactive = 122,
    IndependentOfMeasurementCategory = 123,
    Layer1 = 124,
    Logfile = 125,
    LowLevelLogging = 126,
    Modem = 127,
    OfflinePlusRealTime = 128,
    Physical = 129,
    Quantitative = 130,
    RadioCondition = 131,
    RadioEnvironment = 132,
    RadioNetworking = 133,
    Reconfiguration = 134,
    Rf = RF,
    TimeBased = 135,
    Traffic = 136,
    Unified = 137,
    Universal = 138,
  }
}
