/*
 * Gives each EpsCellType a display string through a static read-only table of resource strings.
 * The table covers unknown, serving, primary serving, secondary serving cells 1 to 7, detected
 * neighbor and monitored neighbor. Lookup goes by key only, so adding an enum member without a
 * matching table entry yields an empty string rather than an error.
 */
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    /// <summary>
    /// Extension methods for the EpsCellType.
    /// </summary>
    public static class ExtendsEpsCellType
    {
        /// <summary>
        /// Dictionary with string values for EpsCellType.
        /// </summary>
        private static readonly Dictionary<EpsCellType, string> EpsCellTypeStrings = new Dictionary<EpsCellType, string>
        {
            { EpsCellType.Unknown, Resources.Strings.EpsCellType_Unknown },
            { EpsCellType.ServingCell, Resources.Strings.EpsCellType_ServingCell },
            { EpsCellType.ServingPrimaryCell, Resources.Strings.EpsCellType_ServingPrimaryCell },
            { EpsCellType.ServingSecondaryCell1, Resources.Strings.EpsCellType_ServingSecondaryCell1 },
            { EpsCellType.ServingSecondaryCell2, Resources.Strings.EpsCellType_ServingSecondaryCell2 },
            { EpsCellType.ServingSecondaryCell3, Resources.Strings.EpsCellType_ServingSecondaryCell3 },
            { EpsCellType.ServingSecondaryCell4, Resources.Strings.EpsCellType_ServingSecondaryCell4 },
            { EpsCellType.ServingSecondaryCell5, Resources.Strings.EpsCellType_ServingSecondaryCell5 },
            { EpsCellType.ServingSecondaryCell6, Resources.Strings.EpsCellType_ServingSecondaryCell6 },
            { EpsCellType.ServingSecondaryCell7, Resources.Strings.EpsCellType_ServingSecondaryCell7 },
            { EpsCellType.DetectedNeighbor, Resources.Strings.EpsCellType_DetectedNeighbor },
            { EpsCellType.MonitoredNeighbor, Resources.Strings.EpsCellType_MonitoredNeighbor }
        };

        /// <summary>
        ///  Returns the string value of EpsCellType.
        /// </summary>
        /// <returns>The string representation of the EpsCellType.</returns>
        public static string StringValue(this EpsCellType value)
        {
            string returnValue;
            // A lookup miss leaves returnValue null instead of throwing. EpsCellType.Unknown still
            // gets its own resource text, so it stays distinct from the empty result of an
            // unmapped value.
            EpsCellTypeStrings.TryGetValue(value, out returnValue);
            // Misses and null resource entries both come back as string.Empty, so display code
            // never receives null.
            return returnValue ?? string.Empty;
        }
    }
}
