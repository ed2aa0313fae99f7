/*
 * Turns a timeslot direction into a short text label through a lookup table the static constructor
 * fills once.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
  public static class ExtendsTimeslotDirectionValue
  {
    public static string StringValue(this TimeslotDirectionValue value)
    {
      string stringValue;

      TimeslotDirectionValueStrings.TryGetValue(value, out stringValue);

      // Directions absent from the table leave stringValue null, so they yield an empty string,
      // never null.
      return stringValue ?? string.Empty;
    }

    static ExtendsTimeslotDirectionValue()
    {
      var dictionary = new Dictionary<TimeslotDirectionValue, string>();

      dictionary.Add(TimeslotDirectionValue.Downlink, "DL");
      dictionary.Add(TimeslotDirectionValue.Uplink, "UL");

      TimeslotDirectionValueStrings = dictionary;
    }

    private static Dictionary<TimeslotDirectionValue, string> TimeslotDirectionValueStrings;
  }
}
