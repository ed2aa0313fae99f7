/*
 * Gives SampleMode values a StringValue extension that returns text taken from the project's
 * resource strings, looked up through a static table filled when the class is first used.
 */
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    public static class ExtendsSampleMode
    {
      private static Dictionary<SampleMode, string> sampleModeStrings = new Dictionary<SampleMode, string>()
      {
        {
          SampleMode.None,
          Properties.Resources.EnumSampleModeNone
        },
        {
          SampleMode.ByDistance,
          Properties.Resources.EnumSampleModeByDistance
        },
        {
          SampleMode.ByTime,
          Properties.Resources.EnumSampleModeByTime
        }
      };

        public static string StringValue(this SampleMode value)
        {
            string str;
            sampleModeStrings.TryGetValue(value, out str);
            // A missing key leaves str null, and a null resource does the same, so either case
            // becomes an empty string.
            return str ?? string.Empty;
        }
    }
}
