using System;

namespace NORRIRA.Equipment.EMP.TVP
{
    /// <summary>
    /// Convenience class for constant values used in TVP
    /// </summary>
    [Serializable]
    public sealed class TvpConstants
    {
        /// <summary>
        /// Length (in bytes) of LID member.
        /// </summary>
        public const byte LidSize = 4;

        /// <summary>
        /// Length (in bytes) of AR1 member.
        /// </summary>
        public const byte AR1Size = 16;

        /// <summary>
        /// Length (in bytes) of AR2 member.
        /// </summary>
        public const byte AR2Size = 16;

        /// <summary>
        /// Length (in bytes) of LK1 member.
        /// </summary>
        public const byte LK1Size = 64;

        /// <summary>
        /// Length (in bytes) of LK2 member.
        /// </summary>
        public const byte LK2Size = 16;

        /// <summary>
        /// Length of NameOfTheSession field.
        /// </summary> 
        public const byte SessionNameLength = 50;

        /// <summary>
        /// Private so the class cannot be instantiated; it only holds constants. Each size is a
        /// byte constant, so none can exceed 255 without changing the type.
        /// </summary>
        private TvpConstants()
        {
        }
    }
}
