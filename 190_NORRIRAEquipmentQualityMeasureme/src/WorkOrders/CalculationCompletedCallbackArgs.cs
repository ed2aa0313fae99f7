/*
 * Holds a calculation-completed event's arguments together with the measurement time and reference
 * file name. All of these are plain settable properties with no checks.
 */
#region using
using NORRIRA.DataModel;
using NORRIRA.MosCalculator.Common;
#endregion

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
  [System.CLSCompliant(false)]
  public class CalculationCompletedCallbackArgs
  {
    #region public properties

    public CalculationCompletedEventArgs CalculationCompletedEventArgs { get; set; }

    public UtcTime MeasurementUtcTime { get; set; }

    public string ReferenceFile { get; set; }

    #endregion
  }
}
