/*
 * Builds the set of reference points that ties geographic positions to image pixels. Points that
 * already sit on the image axes are kept as they are. Otherwise up to three points are turned into
 * Mercator/pixel pairs, and bounds are taken over both sides. Each of the three image corners is
 * then paired with one of those points and moved from it by the per-axis ratio of Mercator extent
 * to pixel extent. The result is converted back to geographic points.
 */
namespace NORRIRA.Components.Position
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business.Positioning;

    internal class ReferencePointFactory
    {
        /// <summary>
        /// Added in ToMercatorPair and subtracted in ToReferencePoint, so the shift cancels in the
        /// returned points.
        /// </summary>
        private const double MercatorDelta = 1E7;

        private const double MercatorDeltaY = 1E7;

        internal static ReferencePoints CreateReferencePoints(IEnumerable<ReferencePoint> referencePoints)
        {
            // Materialised once because the points are enumerated by HasAxisReferencePoints and
            // again for the pairs.
            List<ReferencePoint> points = referencePoints.ToList();
            if (HasAxisReferencePoints(points))
            {
                return new ReferencePoints(points);
            }

            var mapping = new PixelMapping();
            // Only the first three points are used. With fewer, Zip below yields fewer corners.
            List<KeyValuePair<PixelPosition, PixelPosition>> pairs = points.Select(ToMercatorPair).Take(3).ToList();
            mapping.mercatorBounds = p767p9ntkia8lifn9ms.FromPositions(pairs.Select(pair => pair.Key));
            mapping.pixelBounds = p767p9ntkia8lifn9ms.FromPositions(pairs.Select(pair => pair.Value)).Rounded();

            var corners = new List<PixelPosition>();
            corners.Add(new PixelPosition(0d, 0d));
            // Uses the rounded pixel bounds, so corners fall on whole pixels.
            corners.Add(new PixelPosition(mapping.pixelBounds.Width, 0d));
            corners.Add(new PixelPosition(0d, mapping.pixelBounds.Height));

            // Corners and pairs are matched by index: (0,0) with the first pair, (Width,0) with
            // the second, (0,Height) with the third.
            List<ReferencePoint> result = corners
                .Zip(pairs, mapping.MapImagePosition)
                .Select(pair => ToReferencePoint(pair.Key, pair.Value))
                .ToList();
            return new ReferencePoints(result);
        }

        private static KeyValuePair<PixelPosition, PixelPosition> MapToReferencePair(
            double x,
            double y,
            KeyValuePair<PixelPosition, PixelPosition> referencePoint,
            p767p9ntkia8lifn9ms pixelBounds,
            p767p9ntkia8lifn9ms mercatorBounds)
        {
            PixelPosition mercator = referencePoint.Key;
            PixelPosition pixel = referencePoint.Value;
            // Takes the fraction of the pixel bounds between the reference pixel and the target,
            // then applies the same fraction to the Mercator bounds. Example: pixel (10,20), pixel
            // bounds 100x50, Mercator bounds 2000x1000, target (100,0) gives scale (0.9,-0.4).
            // Mercator X moves +1800 and Y moves +400, and the pixel comes back as (100,0).
            var offset = new PixelPosition(x - pixel.X, y - pixel.Y);
            var scale = new PixelPosition(offset.X / pixelBounds.Width, offset.Y / pixelBounds.Height);
            return new KeyValuePair<PixelPosition, PixelPosition>(
                new PixelPosition(mercator.X + mercatorBounds.Width * scale.X, mercator.Y - mercatorBounds.Height * scale.Y),
                new PixelPosition(pixel.X + pixelBounds.Width * scale.X, pixel.Y + pixelBounds.Height * scale.Y));
        }

        private static bool HasAxisReferencePoints(IReadOnlyCollection<ReferencePoint> points)
        {
            // The casts truncate, so a coordinate such as 0.7 counts as zero.
            bool hasOrigin = points.Any(p => (int)p.RelativePosition.X == 0 && (int)p.RelativePosition.Y == 0);
            if (!hasOrigin)
            {
                return false;
            }

            List<ReferencePoint> others = points
                .Where(p => (int)p.RelativePosition.X != 0 || (int)p.RelativePosition.Y != 0)
                .ToList();
            // Needs one point on the Y axis and one on the X axis, both besides the origin.
            return others.Any(p => (int)p.RelativePosition.X == 0 && (int)p.RelativePosition.Y != 0)
                && others.Any(p => (int)p.RelativePosition.X != 0 && (int)p.RelativePosition.Y == 0);
        }

        private static ReferencePoint ToReferencePoint(PixelPosition mercatorPosition, PixelPosition pixelPosition)
        {
            var mercator = new PixelPosition(mercatorPosition.X - MercatorDelta, mercatorPosition.Y - MercatorDeltaY);
            GeographicalPosition geographical = MercatorProjection.ToGeographicalCoordinate(mercator);
            return new ReferencePoint(
                geographical,
                new PixelPosition(Math.Round(pixelPosition.X), Math.Round(pixelPosition.Y)));
        }

        private static KeyValuePair<PixelPosition, PixelPosition> ToMercatorPair(ReferencePoint referencePoint)
        {
            PixelPosition mercator = MercatorProjection.ToMercatorPosition(referencePoint.AbsolutePosition);
            return new KeyValuePair<PixelPosition, PixelPosition>(
                new PixelPosition(mercator.X + MercatorDelta, mercator.Y + MercatorDeltaY),
                referencePoint.RelativePosition);
        }

        private sealed class PixelMapping
        {
            public p767p9ntkia8lifn9ms mercatorBounds;

            public p767p9ntkia8lifn9ms pixelBounds;

            public KeyValuePair<PixelPosition, PixelPosition> MapImagePosition(
                PixelPosition imagePos, KeyValuePair<PixelPosition, PixelPosition> referencePoint)
            {
                return MapToReferencePair(imagePos.X, imagePos.Y, referencePoint, this.pixelBounds, this.mercatorBounds);
            }
        }
    }
}
