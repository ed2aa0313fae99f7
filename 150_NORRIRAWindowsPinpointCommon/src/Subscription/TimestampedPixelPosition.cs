/*
 * Pairs a UTC timestamp with a pixel position, reusing Tuple's structural equality and exposing
 * the two items under descriptive names.
 */
using System;

using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    public class TimestampedPixelPosition : Tuple<UtcTime, PixelPosition>
    {
        public TimestampedPixelPosition(UtcTime utcTime, PixelPosition pixelPosition) : base(utcTime, pixelPosition)
        {
        }

        public UtcTime UtcTime => Item1;
        public PixelPosition PixelPosition => Item2;
    }
}
