/*
 * Maps each MM state value to a display text through a dictionary that is filled once in the
 * static constructor; StringValue only reads that table.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Text info def
  /// </summary>
  public static class ExtendsMmStateValue
  {
    /// <summary>
    /// Several states share one text; for example, InitialState, SuccessfulLocationUpdate and
    /// SuccessfulCombinedLocationUpdate all give "Idle/Updated", so a text can't be turned back
    /// into a single state.
    /// </summary>
    private static Dictionary<MmStateValue, string> MmStateValueStrings;

    public static string StringValue(this MmStateValue value)
    {
      // A value with no entry, such as MmStateValue.None, leaves result null, and the null becomes
      // an empty string, so unknown values never throw.
      MmStateValueStrings.TryGetValue(value, out string result);

      return result ?? string.Empty;
    }

    static ExtendsMmStateValue()
    {
      // Filling a local and assigning it at the end sets the field only once the table is
      // complete; Add throws on a duplicate key, so each state may be listed once only.
      var rslt = new Dictionary<MmStateValue, string>();

      rslt.Add(MmStateValue.InitialState, "Idle/Updated");
      rslt.Add(MmStateValue.SuccessfulLocationUpdate, "Idle/Updated");
      rslt.Add(MmStateValue.RrConnectionForMmRequested, "MM connection, Registered/Initiated");
      rslt.Add(MmStateValue.MmWaitingT3210Running, "Registered/Not updated");
      rslt.Add(MmStateValue.RrCollectingOrNoNetwork, "Registered/Not updated");
      rslt.Add(MmStateValue.LlBusyPlmnScanningUpdateShouldWait, "Registered/Not updated");
      rslt.Add(MmStateValue.RrConnectionExistAndMmConnection, "RR connection, Registered/Initiated");
      rslt.Add(MmStateValue.RrConnectionExistButNoMmConnection, "RR connection, Registered/Initiated");
      rslt.Add(MmStateValue.EmergencyOnly, "Registered/Updated");
      rslt.Add(MmStateValue.LocationUpdateProcedureReject, "Registered/No imsi");
      rslt.Add(MmStateValue.RrConnectionForLocationUpdateRequested, "MM Connection, Registered/Initiated");
      rslt.Add(MmStateValue.NotUpdated, "Registered/Not updated");
      rslt.Add(MmStateValue.RrConnectionAborted, "Registered/Not updated");
      rslt.Add(MmStateValue.SuccessfulCombinedLocationUpdate, "Idle/Updated");
      rslt.Add(MmStateValue.CombinedRegInitiatedByGmm, "MM connection, Registered/Initiated");
      rslt.Add(MmStateValue.LocationAreaOrPlmnNotAllowed, "Registered/No imsi");
      MmStateValueStrings = rslt;
    }
  }
}
