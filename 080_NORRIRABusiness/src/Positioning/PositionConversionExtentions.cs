/*
 * Converts positions between pixel and decimal-degree units using the corner points of a
 * ReferencePoints set. ConvertTo maps the requested type to its unit, pairs that with the source
 * position's unit and runs the function registered for the pair. Pixels to degrees interpolates
 * linearly from the top-left point along the top and left edges. Degrees to pixels projects to
 * Mercator and measures perpendicular distances from the left and top edges.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;

using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Extensions to IPositionBase that provide conversion services between the relative and absolute
    /// position classes.
    /// </summary>
    public static class PositionConversionExtentions
    {
        /// <summary>
        /// Keyed by source unit, then target unit. Only the two cross-unit pairs are registered, so
        /// asking for the unit a position already has throws below.
        /// </summary>
        static Dictionary<Tuple<Unit, Unit>, Func<IPositionBase, ReferencePoints, IPositionBase>> conversionMethods
            = new Dictionary<Tuple<Unit, Unit>, Func<IPositionBase, ReferencePoints, IPositionBase>>()
        {
            { Tuple.Create(Unit.Pixels, Unit.DecimalDegrees), ConvertPixelToLatLong },
            { Tuple.Create(Unit.DecimalDegrees, Unit.Pixels), ConvertLatLongToPixel }
        };

        static Dictionary<Type, Unit> unitLookup = new Dictionary<Type, Unit>()
        {
            { typeof(PixelPosition), Unit.Pixels },
            { typeof (GeographicalPosition), Unit.DecimalDegrees }
        };

        /// <summary>
        /// Returns null when the chosen function yields null or a result that is not a T.
        /// </summary>
        public static T ConvertTo<T>(this IPositionBase position, ReferencePoints referencePoints) where T : PositionBase<T>
        {
            Unit targetUnit;

            if(!unitLookup.TryGetValue(typeof(T), out targetUnit))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Cannot convert position to {0}, as there is no defined unit to represent it.", typeof(T)));
            }

            Unit sourceUnit = position.DefaultUnit;

            Tuple<Unit, Unit> conversionInput = Tuple.Create(sourceUnit, targetUnit);

            Func<IPositionBase, ReferencePoints, IPositionBase> conversionMethod;
            T retVal = null;

            if (conversionMethods.TryGetValue(conversionInput, out conversionMethod))
            {
                retVal = conversionMethod(position, referencePoints) as T;
            }
            else
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Cannot convert from units '{0}' to '{1}'", sourceUnit, targetUnit));
            }

            return retVal;
        }

        private static GeographicalPosition ConvertPixelToLatLong(IPositionBase pixelPosition, ReferencePoints referencePoints)
        {
            var points = referencePoints;
            GeographicalPosition retVal = null;

            // A null reference set yields a null result rather than an exception.
            if (points != null)
            {
                // Degrees per pixel: the X slopes come from the top edge (TopLeft to TopRight),
                // the Y slopes from the left edge (TopLeft to BottomLeft). Reference points
                // sharing an X or a Y give a zero divisor and an infinite or NaN slope.
                var dividerXLong = (points.TopRight.AbsolutePosition.Longitude.DecimalDegree - points.TopLeft.AbsolutePosition.Longitude.DecimalDegree) / (points.TopRight.RelativePosition.X - points.TopLeft.RelativePosition.X);
                var dividerXLat = (points.TopRight.AbsolutePosition.Latitude.DecimalDegree - points.TopLeft.AbsolutePosition.Latitude.DecimalDegree) / (points.TopRight.RelativePosition.X - points.TopLeft.RelativePosition.X);
                var dividerYLong = (points.BottomLeft.AbsolutePosition.Longitude.DecimalDegree - points.TopLeft.AbsolutePosition.Longitude.DecimalDegree) / (points.BottomLeft.RelativePosition.Y - points.TopLeft.RelativePosition.Y);
                var dividerYLat = (points.BottomLeft.AbsolutePosition.Latitude.DecimalDegree - points.TopLeft.AbsolutePosition.Latitude.DecimalDegree) / (points.BottomLeft.RelativePosition.Y - points.TopLeft.RelativePosition.Y);
                var commonDividerX = pixelPosition.X - points.TopLeft.RelativePosition.X;
                var commonDividerY = pixelPosition.Y - points.TopLeft.RelativePosition.Y;
                int longitudeFactor = points.LongitudeSign;
                int latitudeFactor = points.LatitudeSign;
                // Example: TopLeft pixel (0,0) at longitude 10, latitude 50; TopRight (100,0) at
                // 10... wait
                var longitude = new Longitude((points.TopLeft.AbsolutePosition.Longitude.DecimalDegree + dividerXLong * commonDividerX + dividerYLong * commonDividerY) * longitudeFactor);
                var latitude = new Latitude((points.TopLeft.AbsolutePosition.Latitude.DecimalDegree + dividerXLat * commonDividerX + dividerYLat * commonDividerY) * latitudeFactor);
                retVal = new GeographicalPosition(latitude, longitude);
            }
            return retVal;
        }

        private static PixelPosition ConvertLatLongToPixel(IPositionBase latLongPosition, ReferencePoints referencePoints)
        {
            GeographicalPosition position = latLongPosition as GeographicalPosition;
            PixelPosition currentPosition = null;

            // Any input that is not a GeographicalPosition yields null.
            if (position != null)
            {
                var bl = MercatorProjection.ToMercatorPosition(referencePoints.BottomLeft.AbsolutePosition);
                Point pBl = new Point(bl.X, bl.Y);
                var tr = MercatorProjection.ToMercatorPosition(referencePoints.TopRight.AbsolutePosition);
                Point pTr = new Point(tr.X, tr.Y);
                // The map's pixel width and height are taken from the TopRight X and the
                // BottomLeft Y.
                var distanceX = referencePoints.TopRight.RelativePosition.X;
                var distanceY = referencePoints.BottomLeft.RelativePosition.Y;

                var tl = MercatorProjection.ToMercatorPosition(referencePoints.TopLeft.AbsolutePosition);
                Point pTl = new Point(tl.X, tl.Y);

                var sp = MercatorProjection.ToMercatorPosition(position);
                Point p = new Point(sp.X, sp.Y);

                // AP runs along the left edge and BP along the top edge. Each fraction below
                // divides a distance from one edge by the length of the other edge.
                var AP = new Vector(pTl.X - pBl.X, pTl.Y - pBl.Y);
                var BP = new Vector(pTl.X - pTr.X, pTl.Y - pTr.Y);

                var lenBP = Math.Sqrt(Math.Pow(BP.X, 2) + Math.Pow(BP.Y, 2));
                var lenAP = Math.Sqrt(Math.Pow(AP.X, 2) + Math.Pow(AP.Y, 2));

                var dX = PerpendicularDistance(pTl, pBl, p);
                var dY = PerpendicularDistance(pTl, pTr, p);

                // Example: a point whose distance from the left edge is half the top edge's length
                // gets xpos 0.5, and with TopRight at pixel X 800 it lands on 400. Distances are
                // absolute, so a point beyond the left or top edge still maps to a positive value.
                var xpos = dX / lenBP;
                var ypos = dY / lenAP;

                // Rounded to whole pixels; only X and Y are set.
                currentPosition = new PixelPosition((int)Math.Round(distanceX * xpos, 0), (int)Math.Round(distanceY * ypos, 0));
            }
            return currentPosition;
        }

        private static double PerpendicularDistance(Point linePoint1, Point linePoint2, Point targetPoint)
        {
            // Height of the triangle formed by the three points: A is its area by the shoelace
            // formula, B is the base length, and height = 2 × area / base. Example: line
            // (0,0)-(0,10) and target (3,5) give A = 15, B = 10, distance 3.
            double A = Math.Abs(0.5 * (linePoint1.X * linePoint2.Y + linePoint2.X * targetPoint.Y + targetPoint.X * linePoint1.Y - linePoint2.X * linePoint1.Y - targetPoint.X * linePoint2.Y - linePoint1.X * targetPoint.Y));
            double B = Math.Sqrt(Math.Pow(linePoint1.X - linePoint2.X, 2.0) + Math.Pow(linePoint1.Y - linePoint2.Y, 2.0));
            double perpendicularDistance = A / B * 2.0;
            double dist = perpendicularDistance;
            return dist;
        }
    }
}
