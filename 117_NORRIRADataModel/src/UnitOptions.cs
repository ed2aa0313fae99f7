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
    Preferred = 0x02
  }
}
