using System;
using System.Runtime;
using System.Collections.Generic;
using System.ComponentModel;

namespace Ascom.Pocket.Log.Parser.Tpz
{

    /// <summary>
    /// Equality compares exact doubles, so a NaN coordinate never equals itself.
    /// </summary>
    internal struct PointD
    {
        private double mX;
        private double mY;
        
        public PointD(double x, double y)
        {
            mX = x;
            mY = y;
        }

        public double X { get {return mX;} set { mX = value; } }
        public double Y { get {return mY;} set { mY = value; } }
        public static bool operator ==(PointD a, PointD b)
        {
            return a.X == b.X  && a.Y == b.Y;
        }
        public static bool operator !=(PointD a, PointD b)
        {
            return a.X != b.X  || a.Y != b.Y;            
        }

    }

    /// <summary>
    /// Geodesic helpers; angles are in radians unless a name says degrees.
    /// </summary>
    class GeoPositionMath
    {
        #region Methods
        /// <summary>
        /// Calculate position from a starting point.
        /// </summary>
        /// <param name="start">Starting point</param>
        /// <param name="distance">Distance to calculate to</param>
        /// <param name="bearing">Bearing in radians (north being 0.0)</param>
        /// <returns>calculated position (in radians)</returns>
        internal static PointD CalculateDestinationPoint(PointD start, double distance, double bearing)
        {
            // The start point's latitude is read from Y and its longitude from X. The distance is
            // angular (see DistanceToRadians).
            PointD dest = new PointD();
            double lat1 = start.Y;
            double lon1 = start.X;

            dest.Y = Math.Asin(Math.Sin(lat1) * Math.Cos(distance) +
                               Math.Cos(lat1) * Math.Sin(distance) * Math.Cos(bearing));

            // Guards the division by Cos(lat1) below.
            if (Math.Cos(lat1) == 0)
            {
                dest.X = RadiansToDegrees(lat1); // endPoint can be poleward of a pole
            }
            else
            {
                // Adding π, taking the remainder modulo 2π, then subtracting π wraps a
                // non-negative sum into -π..π. For example, 3.5 becomes about -2.783.
                dest.X = ((lon1 + Math.Asin(Math.Sin(bearing) * Math.Sin(distance) / Math.Cos(lat1))
                        + Math.PI) % (2 * Math.PI)) - Math.PI;
            }

            return dest;
        }

        /// <summary>
        /// Calculates the angle between the hypotenuse and the sample.
        /// Based on Inverse Tangent Function.  We assume the adjacent is 0.
        /// </summary>
        /// <param name="opposite">length of a triangle side</param>
        /// <param name="hypotenuse">length of the hypotenuse</param>
        /// <returns>angle in <see cref="Math.PI"/> units of the sample</returns>
        private static double CalcSampleAngle(double opposite, double hypotenuse)
        {
            // The general formula also gives 0 here. It equals π/2 - asin(o/h); for example, 0.5
            // gives π/3, about 1.047. A ratio outside -1..1 gives NaN.
            if (opposite == hypotenuse)
                return 0; // This is our actual Inverse Tangent - 1.57 Radians
            return Math.PI - (Math.Asin(opposite / hypotenuse) + (Math.PI / 2)); // We are always measuring from a 90deg angle from something                      
        }

        /// <summary>
        /// Calculates the length of the hypotenuse based on the adjacent and opposite lenght
        /// </summary>
        /// <param name="adjacent">adjacent length of the samples</param>
        /// <param name="opposite">opposite length of the samples</param>
        /// <returns></returns>
        private static double CalcHypotenuse(double adjacent, double opposite)
        {
            // The shortcuts return the other side as given, so a negative input stays negative.
            // Sides (3, 4) give 5.
            if (adjacent == 0) // we'd know the hypotenuse is the same as the opposite
                return opposite;

            if (opposite == 0) // we'd know the hypotenuse is the same as the adjacent
                return adjacent;

            return Math.Sqrt((adjacent * adjacent) + (opposite * opposite));
        }
        /// <summary>
        /// Converts distance to radians using the Earth's radius.
        /// </summary>
        /// <param name="distance">distance (assumed to be in meters)</param>
        /// <returns></returns>
        public static double DistanceToRadians(double distance)
        {
            // 6,366,710 m per radian, so 1000 m is about 1.571e-4 rad.
            return distance / 6366710;  // Earth's radius in meters
        }

        public static double DegreesToRadians(double deg)
        {
            return (deg * Math.PI) / 180.0;
        }

        public static double RadiansToDegrees(double rad)
        {
            return  (rad * 180.0) / Math.PI;
        }

        #endregion


    }

    /// <summary>
    /// Mirrors the highest-priority data source through PropertyChanged. It starts invalid, at
    /// InvalidLatLon, with NoFix.
    /// </summary>
    public class GpsData
    {
        private List<IGpsDatasource> mDatasources;
        private IGpsDatasource mCurrentDatasource;
        #region Properties

        public GpsData()
        {
            Valid = false;
            Longitude = MtuLogWriter.InvalidLatLon;
            Latitude = MtuLogWriter.InvalidLatLon;
            Speed = 0.0;
            QualityIndicator = Log.Parser.Tpz.GpsQuality.NoFix;

            mDatasources = new List<IGpsDatasource>();
        }
        public DateTime LastFixTime
        {
            get;
            private set;

        }
        public bool Valid
        {
            get;
            private set;
        }
        public double Longitude
        {
            get;
            private set;
        }
        public double Latitude
        {
            get;
            private set;
        }
        public double Speed
        {
            get;
            private set;
        }
        public double Heading
        {
            get;
            private set;
        }
        public double Altitude
        {
            get;
            private set;
        }
        public int NumSats
        {
            get;
            private set;
        }
        public double Pdop
        {
            get;
            private set;
        }
        public double Hdop
        {
            get;
            private set;
        }
        public GpsQuality QualityIndicator
        {
            get;
            private set;
        }
        


        #endregion 

        #region Methods

        /// <summary>
        /// Re-sorts on every add and moves the single subscription to the new first source. Values
        /// already copied stay until that source raises changes. Returns this for chaining.
        /// </summary>
        public GpsData AddDatasource(IGpsDatasource datasource)
        {
            mDatasources.Add(datasource);
            // sort them based on priority.
            mDatasources.Sort(new GpsDatasourceComparer());
            if( mCurrentDatasource != null )
            {
                mCurrentDatasource.PropertyChanged -= new PropertyChangedEventHandler(DatasourcePropertyChanged);
            }
            mCurrentDatasource = mDatasources[0];
            mCurrentDatasource.PropertyChanged += new PropertyChangedEventHandler(DatasourcePropertyChanged);

            return this;
        }

        /// <summary>
        /// Copies only the named properties, matched case-sensitively. Other names and senders that
        /// are not an IGpsDatasource are ignored.
        /// </summary>
        private void DatasourcePropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            IGpsDatasource source = sender as IGpsDatasource;
            if( source != null )
            {
                if( "LastFixTime" == args.PropertyName)
                {
                    LastFixTime = source.LastFixTime;
                } 
                else if("Valid" == args.PropertyName)
                {
                    Valid = source.Valid;
                }
                else if("Longitude" == args.PropertyName)
                {
                    Longitude = source.Longitude;
                }
                else if ("Latitude" == args.PropertyName)
                {
                    Latitude = source.Latitude;
                }
                else if ("Speed" == args.PropertyName)
                {
                    Speed = source.Speed;
                }
                else if ("Heading" == args.PropertyName)
                {
                    Heading = source.Heading;
                }
                else if ("Altitude" == args.PropertyName)
                {
                    Altitude = source.Altitude;
                }
                else if ("NumSats" == args.PropertyName)
                {
                    NumSats = source.NumSats;
                }
                else if ("Pdop" == args.PropertyName)
                {
                    Pdop = source.Pdop;
                }
                else if ("Hdop" == args.PropertyName)
                {
                    Hdop = source.Hdop;
                }
                else if ("QualityIndicator" == args.PropertyName)
                {
                    QualityIndicator = source.QualityIndicator;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Indoor location file sources sort ahead of all other sources.
    /// </summary>
    public class GpsDatasourceComparer : IComparer<IGpsDatasource>
    {
        public int Compare(IGpsDatasource x, IGpsDatasource y)
        {
            Source.IndoorLocationLogSource filex = x as  Source.IndoorLocationLogSource;
            Source.IndoorLocationLogSource filey = y as Source.IndoorLocationLogSource;
            if( filex != null && filey != null )
            {
                return 0; // equal
            }
            if( filex != null )
            {
                // file is less than device
                return -1;
            } else
            {
                return 1;
            }
        }
    }
}
