/*
 * Builds a position frame from a GeoPosition. It formats the time, latitude and longitude with
 * their direction labels, a validity flag and the altitude in feet into an ASCII "$TEMSG"
 * sentence. It XORs that sentence through ChecksumCalculator, appends the result as two hex
 * digits, and hands the bytes to DataFrame under the GPS fix identity.
 */
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Globalization;
using System.Text;
using NORRIRA.Business.Positioning;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Location.Frames
{
    [Serializable]
    internal class GlobalPositioningSystemFixData : DataFrame
    {
        public GlobalPositioningSystemFixData(Data data)
            : base(LocationMessageIdentity.GlobalPositioningSystemFixData, data, 0)
        { }

        internal static GlobalPositioningSystemFixData Create(GeoPosition<GeoCoordinate> source)
        {
            var latitude = new Latitude(source.Location.Latitude);
            var longitude = new Longitude(source.Location.Longitude);
            // If the altitude cannot be expressed in feet, GetValueOrDefault yields 0, which is
            // then written as "0".
            double altitude = new NORRIRA.Business.Positioning.Altitude(source.Location.Altitude).ToDouble(Unit.Feet).GetValueOrDefault();

            // A time of 14:05:09 becomes "140509". The flag is "V" for an unknown location and "A"
            // otherwise. An altitude of 1234.5 ft prints as "1234.5".
            var value = string.Format(CultureInfo.InvariantCulture, "$TEMSG,{0},{1},{2},{3},{4},{5},{6}",
                source.Timestamp.TimeOfDay.ToString(@"hhmmss", CultureInfo.InvariantCulture),
                latitude.DegreeMinuteSecond,
                latitude.GetDirectionLabel(latitude.DecimalDegreeWithDirection),
                longitude.DegreeMinuteSecond,
                longitude.GetDirectionLabel(longitude.DecimalDegreeWithDirection),
                source.Location.IsUnknown ? "V" : "A",
                altitude.ToString("0.##", CultureInfo.InvariantCulture));

            var buffer = Encoding.ASCII.GetBytes(value);
            var checksum = ChecksumCalculator.CalculateCheckSum(buffer);
            // A checksum of 0x4A becomes "4A". The digits are added straight after the last field.
            var checksumAppendix = checksum.ToString("X2", CultureInfo.InvariantCulture);

            var data = new Data(buffer);
            data.AddData(Encoding.ASCII.GetBytes(checksumAppendix));
            return new GlobalPositioningSystemFixData(data);
        }
    }
}
