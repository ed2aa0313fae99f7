/*
 * Returns the 100-ns ticks elapsed since the Unix epoch in UTC, keeping only the low 32 bits, so
 * the value wraps about every 429.5 seconds.
 */
namespace NORRIRA.Equipment.Quavilor.Utility
{
    using System;

    internal static class TimeStamper
    {
        internal static UInt32 Ticks
        {
            get
            {
                TimeSpan spanSince1970 = DateTime.UtcNow - new DateTime(1970, 01, 01);

                return (UInt32)spanSince1970.Ticks;
            }
        }
    }
}
