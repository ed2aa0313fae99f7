/*
 * Checks that at least three reference points are given, picks the corner points from their
 * relative coordinates, and records the longitude and latitude signs that their absolute positions
 * share. The constructor works in a fixed order: null and count checks, the corner search, the
 * corner check, storing the points, and then the sign check. The sign check reads Points, so it
 * must run after Points is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Business.Positioning
{
    public class ReferencePoints
    {
        public ReferencePoints(List<ReferencePoint> points)
        {
            if (points == null) throw new ArgumentNullException(Messages.PointsAreNull);
            if (points.Count < 3)
                throw new ArgumentException(Messages.MinNumberOfPointsRequired);

            // Corners are matched by exact double equality against the smallest X and Y. If no
            // single point holds both minimums, TopLeft stays null and the constructor throws.
            DeterminePointLocations(points);
            if (TopLeft == null || TopRight == null || BottomLeft == null)
                throw new ArgumentException(Messages.PointCorrelationNotFound);

            Points = points;

            DetermineQuadrant();
        }

        private void DeterminePointLocations(List<ReferencePoint> points)
        {
            var minX = double.MaxValue;
            var minY = double.MaxValue;

            foreach (var point in points)
            {
                if (point.RelativePosition.X < minX)
                    minX = point.RelativePosition.X;
                if (point.RelativePosition.Y < minY)
                    minY = point.RelativePosition.Y;
            }
            // Example: for relative positions (0,0), (10,0) and (0,5), minX and minY are both 0,
            // so TopLeft is (0,0), TopRight is (10,0) and BottomLeft is (0,5). Find returns the
            // first match, so further points that also qualify are ignored.
            TopLeft = points.Find(p => p.RelativePosition.X.Equals(minX) && p.RelativePosition.Y.Equals(minY));
            TopRight = points.Find(p => !p.RelativePosition.X.Equals(minX) && p.RelativePosition.Y.Equals(minY));
            BottomLeft = points.Find(p => p.RelativePosition.X.Equals(minX) && !p.RelativePosition.Y.Equals(minY));
        }

        private void DetermineQuadrant()
        {
            var pointPositions = Points.Select(p => p.AbsolutePosition).ToList();
            // The branches are tested in order, and zero passes both the >= and <= tests. A
            // coordinate of exactly zero therefore fits whichever branch comes first, so positions
            // that are all zero get +1 and +1.
            if (pointPositions.All(p => p.Longitude.DecimalDegreeWithDirection >= 0 && p.Latitude.DecimalDegreeWithDirection >= 0))
            {
                LongitudeSign = 1;
                LatitudeSign = 1;
            }
            else if (pointPositions.All(p => p.Longitude.DecimalDegreeWithDirection <= 0 && p.Latitude.DecimalDegreeWithDirection <= 0))
            {
                LongitudeSign = -1;
                LatitudeSign = -1;
            }
            else if (pointPositions.All(p => p.Longitude.DecimalDegreeWithDirection <= 0 && p.Latitude.DecimalDegreeWithDirection >= 0))
            {
                LongitudeSign = -1;
                LatitudeSign = 1;
            }
            else if (pointPositions.All(p => p.Longitude.DecimalDegreeWithDirection >= 0 && p.Latitude.DecimalDegreeWithDirection <= 0))
            {
                LongitudeSign = 1;
                LatitudeSign = -1;
            }
            else
            {
                // Mixed signs do not throw: both signs fall back to +1, and the problem is only
                // written to the trace as an error.
                LongitudeSign = 1; // Ok for bench tests
                LatitudeSign = 1; // Ok for bench tests
                Tracer.Write(TraceCategory.Operational, TraceEventType.Error, Messages.InvalidBoundaryPositionSigns);
            }
        }

        public ReferencePoint TopLeft { get; private set; }
        public ReferencePoint TopRight { get; private set; }
        public ReferencePoint BottomLeft { get; private set; }
        public IEnumerable<ReferencePoint> Points { get; private set; }
        public int LongitudeSign { get; private set; }
        public int LatitudeSign { get; private set; }
    }
}
