/*
 * Maps each timer status enum member to fixed display text through one static lookup table. The
 * StringValue extension reads that table, and EpsRachContentionResolutionTimerStatus.ToString
 * calls StringValue.
 */
namespace NORRIRA.InformationElement
{
  using System.Collections.Generic;

  public static class ExtendsEpsRachContentionResolutionTimerStatusValue
  {
    /// <summary>
    /// The table has three entries, and any member added to the enum needs an entry here to get
    /// text.
    /// </summary>
    private static readonly Dictionary<EpsRachContentionResolutionTimerStatusValue, string> StringValues = new Dictionary<EpsRachContentionResolutionTimerStatusValue, string>
                                                                                                                    {
                                                                                                                      {EpsRachContentionResolutionTimerStatusValue.Idle, "Idle"},
                                                                                                                      {EpsRachContentionResolutionTimerStatusValue.Running, "Running"},
                                                                                                                      {EpsRachContentionResolutionTimerStatusValue.Timeout, "Timeout"}
                                                                                                                    };

    public static string StringValue(this EpsRachContentionResolutionTimerStatusValue value)
    {
      string stringValue;
      // When the value is not in the table, TryGetValue leaves stringValue null and the result is
      // null. An example is an int cast to the enum outside the three listed members.
      StringValues.TryGetValue(value, out stringValue);

      return stringValue;
    }
  }
}
