/*
 * Builds a course and speed frame from a GeoPosition. It writes the course and the speed in knots
 * and km/h into a "$TEMSV" sentence. The sentence then gets the same two-hex-digit XOR checksum as
 * the fix frame before it is wrapped in Data.
 */
using System;
using System.Device.Location;
using System.Globalization;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Location.Frames
{
    [Serializable]
    internal partial class TrackMadeGoodGroundSpeed : DataFrame
    {
        public static TrackMadeGoodGroundSpeed Create(GeoPosition<GeoCoordinate> source)
        {
            // The watcher's speed value is taken as km/h here, and Speed derives the knots figure
            // from it.
            var speed = new NORRIRA.Business.Positioning.Speed(source.Location.Speed, Unit.KilometerPerHour);
            // The field order is course,T,(empty),M,knots,N,kmh,K. A speed with no value leaves
            // its field empty but keeps the commas, so later fields stay in place.
            var value = string.Format(CultureInfo.InvariantCulture, "$TEMSV,{0},T,,M,{1},N,{2},K",
                source.Location.Course.ToString("0.##", CultureInfo.InvariantCulture),
                speed.Knots.HasValue ? speed.Knots.Value.ToString("0.##", CultureInfo.InvariantCulture) : "",
                speed.KilometersPerHour.HasValue ? speed.KilometersPerHour.Value.ToString("0.##", CultureInfo.InvariantCulture) : "");

            var buffer = Encoding.ASCII.GetBytes(value);
            var checksum = ChecksumCalculator.CalculateCheckSum(buffer);
            var checksumAppendix = checksum.ToString("X2", CultureInfo.InvariantCulture);
            
            var data = new Data(buffer);
            data.AddData(Encoding.ASCII.GetBytes(checksumAppendix));
            return new TrackMadeGoodGroundSpeed(data);
        }
    }
}
