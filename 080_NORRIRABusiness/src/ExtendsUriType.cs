/*
 * Turns a URI type into its display name through a table filled once by the static constructor.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
  public static class ExtendsUriType
  {
    public static string StringValue(this UriType value)
    {
      string stringValue;

      UriTypeStrings.TryGetValue(value, out stringValue);

      // TryGetValue sets null for unmapped types; these fall through to an empty string.
      if (stringValue != null)
      {
        return stringValue;
      }

      return String.Empty;
    }

    static ExtendsUriType()
    {
      UriTypeStrings = new Dictionary<UriType, string>()
      {
        { UriType.Webpage, "Webpage" },
        { UriType.File, "File" }
      };
    }

    private static Dictionary<UriType, string> UriTypeStrings;
  }
}
