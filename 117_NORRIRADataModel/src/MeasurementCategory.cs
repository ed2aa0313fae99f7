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
  }
}
