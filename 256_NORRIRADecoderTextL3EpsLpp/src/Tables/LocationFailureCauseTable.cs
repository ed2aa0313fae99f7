namespace NORRIRA.Decoder.Text.L3EpsLpp.Tables
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using NORRIRA.Decoder.Messages.L3EpsLpp;

  /// <summary>
  /// Provides a mapping from LocationFailureCause enum to "Pretty Print" strings.
  /// </summary>
  [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
  [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "default")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class LocationFailureCauseTable
  {
    private static System.Collections.Generic.Dictionary<LocationFailureCause, string> table;

    /// <summary>
    /// Converts the specified value to a "Pretty Print" human readable string.
    /// </summary>
    public static string Lookup(LocationFailureCause key)
    {
      string value = String.Empty;
      if (!table.TryGetValue(key, out value))
      {
        if (Enum.IsDefined(typeof(LocationFailureCause), key))
        {
          value = Enum.GetName(typeof(LocationFailureCause), key);
        }
        else
        {
          value = gnga8s.qfuvok("", 21516);
        }
      }

      return value;
    }

    /// <summary>
    /// Initializes static members of the <see cref="LocationFailureCauseTable"/> class.
    /// </summary>
    static LocationFailureCauseTable()
    {
      System.Collections.Generic.Dictionary<LocationFailureCause, String> aDictionary = new System.Collections.Generic.Dictionary<LocationFailureCause, string>();
      aDictionary.Add(LocationFailureCause.undefined, gnga8s.qfuvok("", 30337));
      aDictionary.Add(LocationFailureCause.requestedMethodNotSupported, gnga8s.qfuvok("", 35552));
      aDictionary.Add(LocationFailureCause.positionMethodFailure, gnga8s.qfuvok("", 41281));
      aDictionary.Add(LocationFailureCause.periodicLocationMeasurementsNotAvailable, gnga8s.qfuvok("", 62644));
      table = aDictionary;
    }
  }

}
