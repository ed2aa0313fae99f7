/*
 * Exposes the WGS84 mean Earth radius in meters, next to constants for the ellipsoid's major and
 * minor radii.
 */
using NORRIRA.Core;

namespace NORRIRA.Business.Positioning.GeodeticReferenceSystems
{
internal static class Wgs84Calculator
{
    const double majorRadiusWGS84 = 6378137.0;
    const double minorRadiusWGS84 = 6356752.3;
    const double meanRadiusWGS84 = 6367444.650;

    public static double AverageRadiusMeters
    {
        get { return meanRadiusWGS84; }
    }
}
}
