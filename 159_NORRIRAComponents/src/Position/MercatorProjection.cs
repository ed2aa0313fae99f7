/*
 * Converts projected grid coordinates back to geographic latitude and longitude in degrees, using
 * the inverse series of the transverse Mercator projection on an ellipsoid. The one method removes
 * the false easting and northing and the scale, finds the footpoint latitude from the meridian
 * arc, then corrects it and the central meridian with power series in the scaled easting.
 */
namespace NORRIRA.Components.Position {
    using System;
    using NORRIRA.Business.Positioning;

    internal static partial class MercatorProjection {
        private const double DegreesToRadians = 0.017453292519943295;
        private const double RadiansToDegrees = 57.29577951308232;
        private const double EquatorialRadius = 6378137.0;
        private const double EccentricitySquared = 0.006694321938072956;

        /// <summary>
        /// x is the easting, y the northing, and centralMeridian is in whole degrees. For example,
        /// with x equal to falseEasting, n is 0, so the longitude is exactly the central meridian
        /// and the latitude is the footpoint latitude m1.
        /// </summary>
        internal static GeographicalPosition Inverted(double x, double y, int centralMeridian, double scale, int falseEasting, int falseNorthing) {
            var gt = centralMeridian * DegreesToRadians;
            var k = scale;
            // eccentricity of the ellipsoid
            var e = Math.Sqrt(EccentricitySquared);
            var ca = e * e;
            var cas = ca * ca;
            var cb = ca * cas;
            // e1 is derived from the eccentricity and feeds the coefficients ta to td, which
            // invert the meridian arc length.
            var e1 = (1 - Math.Sqrt(1 - ca)) / (1 + Math.Sqrt(1 - ca));
            var ta = 3 * e1 / 2 - 27 * Math.Pow(e1, 3) / 32;
            var tb = 21 * Math.Pow(e1, 2) / 16 - 55 * Math.Pow(e1, 4) / 32;
            var tc = 151 * Math.Pow(e1, 3) / 96;
            var td = 1097 * Math.Pow(e1, 4) / 512;
            // normalized x-coordinate
            var nX = x - falseEasting;
            // normalized y-coordinate
            var nY = (y - falseNorthing) / k;
            // This is the meridian distance divided by the ellipsoid's mean arc length per radian.
            var x_ = nY / (EquatorialRadius * (1 - ca / 4 - 3 * cas / 64 - 5 * cb / 256));
            // footprint latitude
            var m1 = x_ + ta * Math.Sin(2 * x_) + tb * Math.Sin(4 * x_) + tc * Math.Sin(6 * x_) + td * Math.Sin(8 * x_);
            // second eccentricity squared
            var ep = ca / (1 - ca);
            var bk = ep * Math.Pow(Math.Cos(m1), 2);
            var d = Math.Pow(Math.Tan(m1), 2);

            // radius of curvature in the meridian
            var p = EquatorialRadius * (1 - ca) / (float)Math.Pow(1 - ca * Math.Pow(Math.Sin(m1), 2), 1.5);

            // radius of curvature in the prime vertical
            var r1 = EquatorialRadius / Math.Sqrt(1 - ca * Math.Pow(Math.Sin(m1), 2));

            // n is the easting measured in prime-vertical radii, so the series below shrink
            // quickly only near the central meridian.
            var n = nX / (r1 * k);
            var j = r1 * Math.Tan(m1) / p;

            double deu = n * n / 2;

            double dg = Math.Pow(n, 4) * (5 + 3 * d + 10 * bk - 4 * Math.Pow(bk, 2) - 9 * ep) / 24;

            double dh = Math.Pow(n, 6) * (61 + 90 * d + 298 * bk + 45 * Math.Pow(d, 2) - 3 * Math.Pow(bk, 2) - 252 * ep) / 720;

            // The latitude correction uses only even powers of n.
            double ix = m1 - j * (deu - dg + dh);

            var t3 = (float)(Math.Pow(n, 3) * (1 + 2 * d + bk) / 6);
            var t5 = (float)(Math.Pow(n, 5) * (5 - 2 * bk + 28 * d - 3 * Math.Pow(bk, 2) + 8 * ep + 24 * Math.Pow(d, 2)) / 120);

            // The longitude offset uses odd powers of n, divided by the cosine of the footpoint
            // latitude.
            var fl = gt + (n - t3 + t5) / (float)Math.Cos(m1);

            var longitude = fl * RadiansToDegrees;
            var latitude = ix * RadiansToDegrees;

            return new GeographicalPosition(new Latitude(latitude), new Longitude(longitude));
        }
    }
}
