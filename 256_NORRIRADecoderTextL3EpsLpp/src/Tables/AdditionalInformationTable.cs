namespace NORRIRA.Decoder.Text.L3EpsLpp.Tables
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using NORRIRA.Decoder.Messages.L3EpsLpp;

  /// <summary>
  /// Provides a mapping from AdditionalInformation enum to "Pretty Print" strings.
  /// </summary>
  [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
  [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "default")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class AdditionalInformationTable
  {
    private static System.Collections.Generic.Dictionary<AdditionalInformation, string> table;

    /// <summary>
    /// Converts the specified value to a "Pretty Print" human readable string.
    /// </summary>
    public static string Lookup(AdditionalInformation key)
    {
      string value = String.Empty;

      if (!table.TryGetValue(key, out value))
      {
        if (Enum.IsDefined(typeof(AdditionalInformation), key))
        {
          value = Enum.GetName(typeof(AdditionalInformation), key);
        }
        else
        {
          value = gnga8s.qfuvok("", 21516);
        }
      }

      return value;
    }

    /// <summary>
    /// Initializes static members of the <see cref="AdditionalInformationTable"/> class.
    /// </summary>
    static AdditionalInformationTable()
    {
      System.Collections.Generic.Dictionary<AdditionalInformation, String> aDictionary = new System.Collections.Generic.Dictionary<AdditionalInformation, string>();
      aDictionary.Add(AdditionalInformation.onlyReturnInformationRequested, gnga8s.qfuvok("", 57438));
      aDictionary.Add(AdditionalInformation.mayReturnAditionalInformation, gnga8s.qfuvok("", 6554));
      table = aDictionary;
    }
  }
}
