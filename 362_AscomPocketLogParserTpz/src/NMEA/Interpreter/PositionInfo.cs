/*
 * Holds an NMEA position as whole degrees plus decimal minutes and a hemisphere letter per axis,
 * and converts it to signed decimal degrees.
 */
using System;

namespace NMEA.Interpreter
{
    [Serializable]
    public struct PositionInfo
    {
        public int LatitudeDegrees; 
        public double LatitudeMinutes; 
        public char LatitudeHemisphere; 
        public int LongitudeDegrees; 
        public double LongitudeMinutes; 
        public char LongitudeHemisphere;

        public override string ToString()
        {
            return String.Format("{0}'{1}\"{2};{3}'{4}\"{5}", LatitudeDegrees, LatitudeMinutes, LatitudeHemisphere, LongitudeDegrees, LongitudeMinutes, LongitudeHemisphere);
        }

        public double Longitude
        {
            get
            {
                if (this.LongitudeHemisphere == 'E')
                {
                    // Degrees plus minutes / 60, so 47° 30' gives 47.5; any letter other than 'E',
                    // including the default '\0', gives the negative value.
                    return Convert.ToDouble(this.LongitudeDegrees) + Convert.ToDouble(this.LongitudeMinutes / 60);
                }
                return (Convert.ToDouble(this.LongitudeDegrees) + Convert.ToDouble(this.LongitudeMinutes / 60)) * -1;
            }
        }

        public double Latitude
        {
            get
            {
                // Any hemisphere other than 'N' counts as south: 12° 15' S becomes -12.25.
                if (this.LatitudeHemisphere == 'N')
                {
                    return Convert.ToDouble(this.LatitudeDegrees) + Convert.ToDouble(this.LatitudeMinutes / 60);
                }
                return (Convert.ToDouble(this.LatitudeDegrees) + Convert.ToDouble(this.LatitudeMinutes / 60)) * -1;
            }
        }
    }
}
