namespace NORRIRA.Components.Position
{
    using System;

    using NORRIRA.Business.Positioning;

    /// <summary>
    /// The half of MercatorProjection that stood nowhere, written from ReferencePointFactory, its caller: the spherical
    /// (web) Mercator projection between degrees and metres (x east, y north), on the equatorial radius.
    /// Guess: spherical, as map imagery uses; the ellipsoid constants serve the transverse inverse above.
    /// </summary>
    internal static partial class MercatorProjection
    {
        internal static PixelPosition ToMercatorPosition(GeographicalPosition position)
        {
            double longitude = position.Longitude.DecimalDegreeWithDirection * DegreesToRadians;
            double latitude = position.Latitude.DecimalDegreeWithDirection * DegreesToRadians;
            return new PixelPosition(
                EquatorialRadius * longitude,
                EquatorialRadius * Math.Log(Math.Tan(Math.PI / 4 + latitude / 2)));
        }

        internal static GeographicalPosition ToGeographicalCoordinate(PixelPosition mercator)
        {
            double longitude = mercator.X / EquatorialRadius * RadiansToDegrees;
            double latitude = (2 * Math.Atan(Math.Exp(mercator.Y / EquatorialRadius)) - Math.PI / 2) * RadiansToDegrees;
            return new GeographicalPosition(new Latitude(latitude), new Longitude(longitude));
        }
    }
}
