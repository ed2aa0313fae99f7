namespace NORRIRA.DataModel
{
  public enum Unit
  {
    None = 0,

    /// <summary>
    /// Values are grouped by quantity in hundreds, e.g. speed 2xx and distance 3xx.
    /// </summary>
    LogarithmicBlockErrorRate = 3,
    Percent = 4,
    // A ratio between 0 and 1 (the refinement utilities' (107) percentage values take it beside Percent).
    Unity = 5,

    Raw = 100,

    //
    // Speed
    //
    MetersPerSecond = 200,
    KilometersPerHour = 201,
    MilesPerHour = 202,
    Knots = 203,

    //
    // Distance
    //
    Meter = 300,
    Kilometer = 301,
    Mile = 302,
    InternationalFoot = 303,
    NauticalMile = 304,
    Pixel = 305,
    Yard = 306,

    //
    //  Surface
    //
    SquareMeters = 400,
    SquareKilometers = 401,
    SquareMiles = 402,
    Hectares = 403,
    Acres = 404,

    //
    //  Angle
    //
    DegreeMinuteSecond = 500,
    DegreeMinute = 501,
    DecimalDegree = 502,
    Degree = 503,
    CompassPoint = 504,
    Radian = 505,

    //
    //  Power
    //
    DecibelMilliWatt = 600,
    Decibel = 601,
    Watt = 602,
    MilliWatt = 603,

    //
    //Bits per second
    //

    BitPerSecond = 700,
    BytePerSecond = 701,
    /// <summary>
    /// In the rate, byte and bit groups the last digits are the decimal exponent: Kilobit 703 is
    /// 700 plus 3.
    /// </summary>
    KilobitPerSecond = 703,
    MegabitPerSecond = 706,
    GigabitPerSecond = 709,
    TerabitPerSecond = 712,


    //
    // Time
    //
    Milliseconds = 800,
    Seconds = 801,
    Minutes = 802,
    Hours = 803,
    Days = 804,


    //
    //Byte
    //
    Byte = 900,
    Kilobyte = 903,
    Megabyte = 906,
    Gigabyte = 909,
    Terabyte = 912,

    //
    //Frequency
    //

    Hertz = 913,
    /// <summary>
    /// These take 914 to 917 implicitly, inside the 900 range, so new Byte units must avoid those
    /// numbers.
    /// </summary>
    Kilohertz,
    Megahertz,
    Gigahertz,
    Terahertz,


    //
    //bit
    //
    Bit = 1101,
    Kilobit = 1103,
    Megabit = 1106,
    Gigabit = 1109,
    Terabit = 1112,

    //
    // Units of one measurement only
    //
    RxLev = 1000,
    EcNo = 1001,
    CorrectedMean_Opinion_Score = 1002,

    //
    // Other spellings the code uses for the units above
    //
    Unknown = None,
    // Mended: 080's GsmRxQuality converts between these two, which 089's RX quality descriptors name RxQuality0 and
    // BitErrorRate (they stood at LogarithmicBlockErrorRate and Percent, and the descriptors' type initializer threw).
    LOGARITHMIC = RxQuality0,
    PERCENT = BitErrorRate,
    Percentage = Percent,
    Meters = Meter,
    MeterPerSecond = MetersPerSecond,
    Kilometre = Kilometer,
    Foot = InternationalFoot,
    Feet = InternationalFoot,
    KilometerPerHour = KilometersPerHour,
    Pixels = Pixel,
    SqMeter = SquareMeters,
    SquareMeter = SquareMeters,
    SqKilometer = SquareKilometers,
    SqMile = SquareMiles,
    Hectare = Hectares,
    Acre = Acres,
    Decimal = DecimalDegree,
    Degrees = Degree,
    DecimalDegrees = DecimalDegree,
    DECIMAL_DEGREE = DecimalDegree,
    RADIAN = Radian,
    COMPASS_POINT = CompassPoint,
    dBm = DecibelMilliWatt,
    Dbm = DecibelMilliWatt,
    // 320's Rendalor log data formatters' spelling.
    DBm = DecibelMilliWatt,
    ReceivedSignalCodePower_dBm = DecibelMilliWatt,
    Db = Decibel,
    ReceivedSignalCodePower_W = Watt,
    bit_per_sec = BitPerSecond,
    KBitPerSecond = KilobitPerSecond,
    KiloBitPerSecond = KilobitPerSecond,
    KbitPerSecond = KilobitPerSecond,
    kbit_per_sec = KilobitPerSecond,
    MBitPerSecond = MegabitPerSecond,
    MegaBitPerSecond = MegabitPerSecond,
    MegabitsPerSecond = MegabitPerSecond,
    Mbit_per_sec = MegabitPerSecond,
    Mbps = MegabitPerSecond,
    GBitPerSecond = GigabitPerSecond,
    Gbps = GigabitPerSecond,
    TBitPerSecond = TerabitPerSecond,
    Millisecond = Milliseconds,
    Second = Seconds,
    Minute = Minutes,
    Hour = Hours,
    Day = Days,
    Bytes = Byte,
    bytes = Byte,
    KiloBytes = Kilobyte,
    kbytes = Kilobyte,
    UnitByte1000 = Kilobyte,
    MegaBytes = Megabyte,
    Mbytes = Megabyte,
    GigaBytes = Gigabyte,
    Gbytes = Gigabyte,
    TeraBytes = Terabyte,
    Tbytes = Terabyte,
    Hz = Hertz,
    // A frequency stored as it was given, in hertz (144's Rendalor carrier frequency response).
    Frequency = Hertz,
    UnitHz = Hertz,
    KiloHertz = Kilohertz,
    UnitKHz = Kilohertz,
    MHz = Megahertz,
    Mhz = Megahertz,
    MegaHertz = Megahertz,
    UnitMhz = Megahertz,
    GigaHertz = Gigahertz,
    UnitGhz = Gigahertz,
    TeraHertz = Terahertz,
    UnitThz = Terahertz,
    bits = Bit,
    kbits = Kilobit,
    Tbits = Terabit,
    B = Byte,
    Octets = Byte,
    BytesPerSecond = BytePerSecond,
    BitsPerSecond = BitPerSecond,
    secondMicrosecond = Seconds,
    mdBm = DecibelMilliWatt,
    Decibel_milliwatt = DecibelMilliWatt,
    MeterPerSeconds = MetersPerSecond,
    // MTU GPS report: a heading in degrees from true north.
    DegreeRelativeMissingTrueNorth = DecimalDegree,
    // The refinement utilities' (107) names.
    DecibelMilliwatt = DecibelMilliWatt,
    dB = Decibel,
    mSec = Milliseconds,
    MilliSecond = Milliseconds,
    Milli = Milliseconds,
    // Names that information element part 089 uses (added by ieenums.py; numbers and aliases are guesses).
    BitErrorRate = 1113,
    BitPerSec = BitPerSecond,
    Bits_per_second = BitPerSecond,
    Centimeters = 1114,
    ChannelNumber = 1115,
    DecibellMilliwatt = DecibelMilliWatt,
    DecibellMilliwattPerMegahertz = 1116,
    DecibelsOnDecibels = 1117,
    Fraction = 1118,
    KbitsPerSecond = KilobitPerSecond,
    KiloBytePerSec = 1119,
    KilobitPerSec = KilobitPerSecond,
    Kilometers = Kilometer,
    Linear = 1120,
    MbitsPerSecond = MegabitPerSecond,
    MegabitPerSec = MegabitPerSecond,
    Metric = 1121,
    MicroVolts = 1122,
    Miles = Mile,
    Power_dBm = DecibelMilliWatt,
    RxQuality0 = 1123,
    ThroughputPercent = Percent,
    WaveDivisionMultiplexingChannelNumber = 1124,
    _dB = Decibel,
    _mW = MilliWatt,
    kbps = KilobitPerSecond,
    // Names that information element part 230 uses (added by ieenums.py; numbers and aliases are guesses).
    Simple = 1125,
    // Names that information element part 342 uses (added by ieenums.py; numbers and aliases are guesses).
    CentimetersPerSecond = MetersPerSecond, // 342's speed: its SI unit, with value ranges in m/s (guess)
    DMS = DegreeMinuteSecond,
    DMSDecimal = DegreeMinute, // degrees and decimal minutes (guess)
    FootAboveMeanSeaLevel1982 = 1129,
    FootAboveMeanSeaLevel2000 = 1130,
    MeterAboveMeanSeaLevel1982 = 1131,
    MeterAboveMeanSeaLevel2000 = 1132,
    // Names that information element part 011 uses (added by ieenums.py; numbers and aliases are guesses).
    NotApplicable = None,
    Number = 1133,
    // Names that information element part 009 uses (added by ieenums.py; numbers and aliases are guesses).
    Integer = Raw, // 009's descriptors: "the raw measurement value"
    // 156's timeslot lists ask validity in this unit of their unit-less (NotApplicable) descriptors (guess: None).
    Unspecified = None,
    // Names that information element part 300 uses (added by ieenums.py; numbers and aliases are guesses).
    NoUnitOrNotSet = None,
    // Names that information element part 263 uses (added by ieenums.py; numbers and aliases are guesses).
    Chip = 1134,
    DbmPerChip = DecibelMilliWatt,
    DecibelPerUnit = Decibel,
    DecibelmPerUnit = DecibelMilliWatt,
    LinearPosition = 1135,
    NoUnit = None,
    One = None,
    // Names that information element part 312 uses (added by ieenums.py; numbers and aliases are guesses).
    Abstract = 1136,
    CI = 1137,
    DecibelMW = DecibelMilliWatt,
    DecibelUnit = Decibel,
    DecibelminiWatt = DecibelMilliWatt,
    DecibelsPerHertzdBHz = 1138,
    DecibelsPerStep = 1139,
    Ratio = 1140,
    TdscdmaBitRatePathGain = 1141,
    TdscdmaCi = 1142,
    Tdscdma_Rscp = 1143,
    Undefined = None,
    Unitless = None,
    m = Meter,
    text = 1144,
    // Names that information element part 294 uses (added by ieenums.py; numbers and aliases are guesses).
    Code = 1145,
    // Names that information element part 172 uses (added by ieenums.py; numbers and aliases are guesses).
    _ = 1146,
    // Names that information element part 216 uses (added by ieenums.py; numbers and aliases are guesses).
    AmountOf = 1147,
    // 216's WCDMA active set Ec/No makes and reads its Ec/No values in this unit: the Ec/No unit (guess).
    ChipCount = EcNo,
    Count = 1149,
    HalfBits = 1150,
    NumberUnit = 1151,
    Pn = 1152,
    // Names that information element part 233 uses (added by ieenums.py; numbers and aliases are guesses).
    // 233's GSM neighbour signal strength descriptor: its one unit, ranged -110..-47, which GsmSignalStrength takes
    // in dBm (guess).
    Au600 = DecibelMilliWatt,
    Decibelmilliwatt = DecibelMilliwatt,
    // 233's WCDMA neighbour RSCP and Ec/No descriptors give their one unit under these names; RSCP and Ec/No take
    // only dBm and the Ec/No unit (dB), so the names are those (guesses).
    Decibels = ReceivedSignalCodePower_dBm,
    DecibelsPerHundred = EcNo,
    Dimensionless = 1156,
    // Names that information element part 068 uses (added by ieenums.py; numbers and aliases are guesses).
    ContainerIndex = 1157,
    DeciBel = Decibel,
    EcIoDecibel = EcNo, // 068's Ec/No lists convert 080's EcNo in it, whose only unit is EcNo
    Eps600Channel = 1159,
    Noname = 1160,
    PilotPN = Pn,
    Points = 1162,
    Short = 1163,
    Value = 1164,
    // Names that information element part 264 uses (added by ieenums.py; numbers and aliases are guesses).
    DecibelBelow1MilliWatt = DecibelMilliWatt,
    Level = 1165,
    Score = CorrectedMean_Opinion_Score,
    // Names that information element part 293 uses (added by ieenums.py; numbers and aliases are guesses).
    KiloBitPerSec = KilobitPerSec,
    KiloByte = Kilobyte,
    KilobitsPerSecond = KilobitPerSecond,
    MinSecond = 1167,
    PerCent = PERCENT,
    Preferred = BitPerSecond, // the streaming bit rates put it in their contract: the rate descriptors default (guess)
    Scalar = 1169,
    // Names that information element part 182 uses (added by ieenums.py; numbers and aliases are guesses).
    Ms = Milliseconds,
    // Names that information element part 291 uses (added by ieenums.py; numbers and aliases are guesses).
    DoubleBitHex = 1170,
    Enumerated = 1171,
    SpecialValue = 1172,
    // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
    Channel = 1173,
    Decihour = 1174,
    Digit = 1175,
    Enum = 1176,
    GsmTimer = 1177,
    LinearEmbmsClassID = 1178,
    LinearPrimaryMidambleClassID = 1179,
    MinuteTimer = 1180,
    NativeValue = 1181,
    Table = 1182,
    Underlying = 1183,
    // Names that information element part 177 uses (added by ieenums.py; numbers and aliases are guesses).
    Default = 1184,
    Empty = None,
    // Names that information element part 207 uses (added by ieenums.py; numbers and aliases are guesses).
    Gibibyte = 1186,
    Kibibyte = 1187,
    Mebibyte = 1188,
    Tebibyte = 1189,
    // Names that information element part 270 uses (added by ieenums.py; numbers and aliases are guesses).
    Binary = 1190,
    BitDuration = 1191,
    BlockErrorRaw = 1192,
    Counts = Count,
    Cqi = 1194,
    DecibelMilliwatts = DecibelMilliWatt,
    EMTime = 1196,
    HertzPerSecond = 1197,
    KbitPerSec = kbit_per_sec,
    Kbps = kbps,
    LabViewTicks = 1198,
    MEO_Kbps = 1199,
    Mantissa = 1200,
    Mbits_per_second = MbitsPerSecond,
    MegaBitsPerSecond = MegabitsPerSecond,
    MillisecondOfDay = 1201,
    Msec = mSec,
    N_A = 1202,
    Native = 1203,
    NoOfBlocks = 1204,
    NotSet = 1205,
    PacketCount = 1206,
    PercentRatio = 1207,
    RawDefault = 1208,
    RawHundreds = 1209,
    ReceivedSignalCodePower = 1210,
    Samples = 1211,
    ScalarN = 1212,
    Symbol = 1213,
    UtranBlerValue = 1215,
    bitPerSecond = BitPerSecond,
    bits_per_second = Bits_per_second,
    none = None,
    percent = PerCent,
    // Names that information element part 329 uses (added by ieenums.py; numbers and aliases are guesses).
    DeciBelMilliWatt = Decibelmilliwatt,
    DecibelGain = 1216,
    DecibelGsmRssi = 1217,
    DecibelRatio = 1218,
    Decibel_ = DeciBel,
    EcIo_dB = 1219,
    Index = 1220,
    IndexNonconforming = 1221,
    // 329's scanned P-SCH and S-SCH Ec/Io: their one unit, through 080's EcIo, which holds Ec/Io in dB alone.
    Ratio0To1 = Db,
    Real = 1223,
    RscpDbW = 1224,
    Rssi_dBm = 1225,
    ScramblingCode = 1226,
    // Information element part 305 names these: display forms of the units they stand for (as secondMicrosecond);
    // Microsecond(s) stand for no unit here: free numbers (guess).
    SecondDecisecond = Seconds,
    SecondMillisecond = Seconds,
    MillisecondDirect = Milliseconds,
    Nothing = None,
    ms = Ms,
    Microsecond = 1227,
    Microseconds = Microsecond,
    // 078's data formatters name these: the kilobyte and the second under another name; nanosecond and file time stand
    // for no unit here (free numbers, guess), so a file size shown in them is empty.
    ByteKilo = Kilobyte,
    TimeSecond = Seconds,
    NanoSecond = 1228,
    FileTime = 1229,
    // Names that information element part 239 uses (added by ieenums.py; numbers and aliases are guesses).
    Counter = Count, // 239: the unit of that name
    Mbits_s = MegabitPerSecond, // 239: the unit of that name
    MultiBitsPerSecond = MegabitPerSecond, // 239: the unit of that name
    ScannerUnit = 1233,
    Steps = 1234,
    // The unit 150's route open listener compares a geographical waypoint's unit with.
    GeographicalPositionUnit = DecimalDegrees,

    // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
    MB = Megabyte,
    MegaByte = Megabyte,
    TotalKiloByte = Kilobyte,
    b = Bit,
    // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
    WcdmaCpichRscp = 1235,
    logarithmic_milliwatt = DecibelMilliWatt,
    bps = BitsPerSecond,
    DeciDbm = 1237,
    Slot = 1238,
    CompensatedDecibel = 1239,
    bit = Bit,
    Lin = 1240,
    Milliwatt = MilliWatt,
    KBPS = kbps,
    WcdmaCpichEcNo = 1241,
    RelativeDecibel = 1242,
    Invalid = 1243,
    bitspersecond = BitsPerSecond,
    logarithmic_milliwatt_per_milliwatt = 1244,
    PowerRatio = 1245,
    // Names that the data refinement composers (028, 243) use for the units above (guesses).
    KiloBytePerSecond = KiloBytePerSec,
    KBytePerSecond = KiloBytePerSec,
    Kilobyte_per_Second = KiloBytePerSec,
    bitps = BitPerSecond,
    octet = Byte,
    // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
    EcNoInDb = 1246,
    ReceivedSignalCodePowerInDbm = 1247,
    Bitrate_kbps = 1248,
    Megabitpersecond = MegabitPerSecond,
    decibel = Decibel,
    Hspa_Uplink_kbps = 1249,
    UnitDecibelMilliwatt = 1250,
    // Names 183 (HiSilicon refinement) gives these values.
    MilliSeconds = Milliseconds,
    Asu = DecibelMilliWatt,
    MilliwattPerSquareCentimeter = DecibelMilliWatt,
    // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
    MilliBelPerMilliWatt = 1251,
    KiloBitsPerSecond = KilobitsPerSecond,
    OctetPerFrame = 1252,
    Indefinite = 1253,
    Bps = bps,
    Reserved = 1254,
    bitsPerSecond = BitsPerSecond,
    DBM = dBm,
    decibelMilliwatts = DecibelMilliwatts,
    BitsPerSec = 1255,
    MicroSeconds = Microseconds,
    // Names that the Datang/Norvelio refinement (134) uses (aliases of the member they name, else new numbers; guesses).
    dbm = dBm,
    kbitPerSec = kbit_per_sec,
    // Names 183 (HiSilicon refinement) gives these values.
    TenTimesDecibel = Decibel,
    // Names that 249 RefinementNokia uses (aliases of the member they name, else new numbers; guesses).
    BytesPerSec = 1256,
    dText = 1257,
    // Names the Melvovo refinement (324) gives these values.
    kBit_Div_s = KilobitPerSecond,
    KBitsPerSec = KilobitPerSecond,
    // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
    ppn = Percent,
    KibiByte = Kibibyte,
    s = Second,
    Kiloni = KilobitPerSecond,
    kB = Kilobyte,
    MSec = mSec,
    millisecond = Millisecond,
    kbitPerSecond = KBitPerSecond,
    FileSizeKiloBytes = Kilobyte,
    // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
    ChipEnergyPerTotalWideBandPower = 1258,
    mWatt = 1259,
    decibels = Decibels,
    DbmPerHz = 1260,
    UnifiedPower = 1261,
    UnifiedFrequency = 1262,
    DbShifted10 = 1263,
    TimesTen = 1264,
    Kph = 1265,
    DB = Db,
}
}
