using System;

namespace NORRIRA.DataModel
{
  [Flags]
  public enum UnitOptions
  {
    /// <summary>
    /// Flags, so Default and Preferred combine; 0x03 means both.
    /// </summary>
    None      = 0x00,
    Default   = 0x01,
    Preferred = 0x02,
    // Names that information element part 089 uses (added by ieenums.py; numbers and aliases are guesses).
    ByteDependent = Default,
    IntegerValue = Default,
    MetricPrefixes = Default,
    Preferable = Preferred,
    Visible = Default,
    // Names that information element part 230 uses (added by ieenums.py; numbers and aliases are guesses).
    Inclusive = Default,
  }
}
