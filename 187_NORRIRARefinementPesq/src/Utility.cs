using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Pesq
{
  /// <summary>
  /// PESQ Utility class to help with PESQ information elements
  /// </summary>
  internal static class Utility
  {
    /// <summary>
    /// Map from the modem algorithm to the type of algorithm used to calculate the mos
    /// </summary>
    private static readonly Dictionary<byte, AqmAlgorithmType> AqmAlgorithmTranslation =
      new Dictionary<byte, AqmAlgorithmType>
      {
        { 0, AqmAlgorithmType.Polqa },
        { 1, AqmAlgorithmType.Polqa },
        { 2, AqmAlgorithmType.None },
        { 3, AqmAlgorithmType.Polqa },
        { 4, AqmAlgorithmType.PolqaSwb },
        { 5, AqmAlgorithmType.Visqol },
      };

    /// <summary>
    /// Gets the logical type of algorithm used from the AQM message
    /// </summary>
    /// <param name="mosAlgorithmType">The mos enumeration from the AQM message</param>
    /// <returns>THe logical KPI algorithm type that produced the value</returns>
    internal static AqmAlgorithmType GetAqmAlgorithmType(byte mosAlgorithmType)
    {
      AqmAlgorithmType algo;
      // Codes outside the table, such as 6 or 255, fall through to None. This is the same result
      // as code 2, so callers cannot tell them apart.
      if (AqmAlgorithmTranslation.TryGetValue(mosAlgorithmType, out algo))
      {
        return algo;
      }

      return AqmAlgorithmType.None;
    }
  }
}
