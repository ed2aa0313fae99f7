/*
 * Supplies the format versions that frames and items compare against; each getter returns a new
 * Version instance.
 */
using System;

namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    [Serializable]
    internal class SerializeVersion
    {
      internal static Version Version_1_0
      {
        get
        {
          return new Version(1, 0);
        }
      }

      internal static Version Version_1_1
      {
        get
        {
          return new Version(1, 1);
        }
      }
    }
}
