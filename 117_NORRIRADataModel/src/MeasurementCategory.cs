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
  }
}
