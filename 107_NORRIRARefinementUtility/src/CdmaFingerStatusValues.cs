using System;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// CDMA finger status flag.
    /// </summary>
    [Flags]
    public enum CdmaFingerStatusValues
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// Finger Assigned flag.
        /// </summary>
        Assigned = 0x01,

        /// <summary>
        /// Finger Locked flag.
        /// </summary>
        Locked = Assigned << 1,

        /// <summary>
        /// Reference Finger flag.
        /// </summary>
        Reference = Locked << 1,
    }
}
