using System;
using System.Globalization;

namespace NMEA.Interpreter
{
    /// <summary>
    /// Parses NMEA 0183 sentences of any talker (RMC, GGA, GSA) and raises an event for each
    /// value a sentence carries. A sentence whose *hh checksum does not match is ignored.
    /// </summary>
    public class NmeaInterpreter
    {
        public delegate void PositionReceivedEventHandler2(PositionInfo info);
        public delegate void SpeedReceivedEventHandler(double speed);
        public delegate void BearingReceivedEventHandler(double bearing);
        public delegate void AltitudeEventHandler(double value);
        public delegate void DateTimeChangedEventHandler(DateTime dateTime);
        public delegate void FixObtainedEventHandler();
        public delegate void FixLostEventHandler();
        public delegate void GPSQualityIndicatorHandler(int value);
        public delegate void NumberOfSatellitesHandler(int value);
        public delegate void PDOPReceivedEventHandler(double value);
        public delegate void HDOPReceivedEventHandler(double value);

        public event PositionReceivedEventHandler2 PositionReceived2;
        /// <summary>Speed over ground in km/h.</summary>
        public event SpeedReceivedEventHandler SpeedReceived;
        public event BearingReceivedEventHandler BearingReceived;
        public event AltitudeEventHandler AltitudeReceived;
        public event DateTimeChangedEventHandler DateTimeChanged;
        public event FixObtainedEventHandler FixObtained;
        public event FixLostEventHandler FixLost;
        public event GPSQualityIndicatorHandler GPSQualityIndicatorReceived;
        public event NumberOfSatellitesHandler NumberOfSatellitesReceived;
        public event PDOPReceivedEventHandler PDOPReceived;
        public event HDOPReceivedEventHandler HDOPReceived;

        private const double KmhPerKnot = 1.852;

        /// <summary>
        /// Returns true when the sentence was recognised and parsed.
        /// </summary>
        public bool Parse(string sentence)
        {
            if (string.IsNullOrEmpty(sentence) || sentence[0] != '$' || !IsChecksumValid(sentence))
                return false;
            int star = sentence.IndexOf('*');
            string[] words = (star < 0 ? sentence : sentence.Substring(0, star)).Split(',');
            if (words[0].Length < 6)
                return false;
            switch (words[0].Substring(3))
            {
                case "RMC":
                    return ParseRmc(words);
                case "GGA":
                    return ParseGga(words);
                case "GSA":
                    return ParseGsa(words);
                default:
                    return false;
            }
        }

        // $GPRMC,time,status,lat,N/S,lon,E/W,speed(knots),course,date(ddmmyy),...
        private bool ParseRmc(string[] words)
        {
            if (words.Length < 10)
                return false;
            if (words[2] == "A")
            {
                if (FixObtained != null) FixObtained();
            }
            else if (words[2] == "V")
            {
                if (FixLost != null) FixLost();
            }
            RaisePosition(words, 3);
            double value;
            if (TryParse(words[7], out value) && SpeedReceived != null)
                SpeedReceived(value * KmhPerKnot);
            if (TryParse(words[8], out value) && BearingReceived != null)
                BearingReceived(value);
            if (words[1].Length >= 6 && words[9].Length == 6 && DateTimeChanged != null)
            {
                DateTime time;
                if (DateTime.TryParseExact(words[9] + words[1].Substring(0, 6), "ddMMyyHHmmss",
                        CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out time))
                {
                    if (TryParse(words[1].Substring(6), out value))
                        time = time.AddSeconds(value);
                    DateTimeChanged(time);
                }
            }
            return true;
        }

        // $GPGGA,time,lat,N/S,lon,E/W,quality,satellites,hdop,altitude,M,...
        private bool ParseGga(string[] words)
        {
            if (words.Length < 10)
                return false;
            RaisePosition(words, 2);
            int count;
            if (int.TryParse(words[6], NumberStyles.Integer, CultureInfo.InvariantCulture, out count) && GPSQualityIndicatorReceived != null)
                GPSQualityIndicatorReceived(count);
            if (int.TryParse(words[7], NumberStyles.Integer, CultureInfo.InvariantCulture, out count) && NumberOfSatellitesReceived != null)
                NumberOfSatellitesReceived(count);
            double value;
            if (TryParse(words[8], out value) && HDOPReceived != null)
                HDOPReceived(value);
            if (TryParse(words[9], out value) && AltitudeReceived != null)
                AltitudeReceived(value);
            return true;
        }

        // $GPGSA,mode,fix,12 satellite ids,pdop,hdop,vdop
        private bool ParseGsa(string[] words)
        {
            if (words.Length < 17)
                return false;
            double value;
            if (TryParse(words[15], out value) && PDOPReceived != null)
                PDOPReceived(value);
            if (TryParse(words[16], out value) && HDOPReceived != null)
                HDOPReceived(value);
            return true;
        }

        /// <summary>
        /// Reads ddmm.mmmm,N/S,dddmm.mmmm,E/W from words[index] on.
        /// </summary>
        private void RaisePosition(string[] words, int index)
        {
            double lat, lon;
            if (PositionReceived2 == null || words[index].Length < 4 || words[index + 2].Length < 5
                || !TryParse(words[index], out lat) || !TryParse(words[index + 2], out lon))
                return;
            PositionInfo info = new PositionInfo();
            info.LatitudeDegrees = (int)(lat / 100);
            info.LatitudeMinutes = lat - info.LatitudeDegrees * 100;
            info.LatitudeHemisphere = words[index + 1].Length > 0 ? words[index + 1][0] : 'N';
            info.LongitudeDegrees = (int)(lon / 100);
            info.LongitudeMinutes = lon - info.LongitudeDegrees * 100;
            info.LongitudeHemisphere = words[index + 3].Length > 0 ? words[index + 3][0] : 'E';
            PositionReceived2(info);
        }

        private static bool TryParse(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private static bool IsChecksumValid(string sentence)
        {
            int star = sentence.IndexOf('*');
            if (star < 0)
                return true;
            int checksum = 0;
            for (int i = 1; i < star; i++)
                checksum ^= sentence[i];
            return string.Compare(checksum.ToString("X2"), sentence.Substring(star + 1), StringComparison.OrdinalIgnoreCase) == 0;
        }
    }
}
