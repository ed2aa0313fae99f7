using NORRIRA.DataModel;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// The units a waypoint's position can be given in, under the names TrpReader compares them by (written from that
    /// caller, as the class stood nowhere): pixels of a plan's image, and WGS 84 degrees.
    /// </summary>
    internal static class PositionUnit
    {
        internal const Unit Pixel = Unit.Pixels;

        internal const Unit Wgs84 = Unit.DecimalDegrees;
    }
}
