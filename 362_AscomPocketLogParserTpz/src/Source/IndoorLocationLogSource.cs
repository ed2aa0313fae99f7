/*
 * Acts both as a log source and as a GPS data source for indoor positioning. The constructor
 * expands the recorded x/y waypoints into one entry per second, and each ReadNextRecord advances a
 * one-second clock until the measurement stop time. ProcessRecord then looks up the entry for the
 * current second, converts it to latitude and longitude with WPToLatLonConverter and updates the
 * GPS properties. Each property raises PropertyChanged only when its value changes. Opening with a
 * parse context registers the source with the context's current GPS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ascom.Pocket.Log.Xml;
using System.ComponentModel;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    /// <summary>
    /// Adapter for the location retrieved from the AAL engine to a GpsInfo.
    /// </summary>
    internal class IndoorLocationLogSource : EmbeddedFileLogSource, IGpsDatasource, INotifyPropertyChanged
    {
        /// <summary>
        /// Step of the simulated clock, one record per second.
        /// </summary>
        private static readonly TimeSpan OneSecond = new TimeSpan(0, 0, 1);

        /// <summary>
        /// List of Waypoints. Each waypoint has a timestamp and x/y position.
        /// </summary>
        private List<Pos> mWaypoints;
        /// <summary>
        /// LatLonConverter to convert x/y position to lat/lon.
        /// </summary>
        private WPToLatLonConverter converter;
        /// <summary>
        /// Backing fields of the IGpsDatasource properties below.
        /// </summary>
        private DateTime mLastFixTime;
        private bool mValid;
        private double mLongitude;
        private double mLatitude;
        private double mSpeed;
        private double mHeading;
        private double mAltitude;
        private Int32 mNumSats;
        private Double mPdop;
        private double mHdop;
        private GpsQuality mQualityIndicator;

        public IndoorLocationLogSource(IList<Pos> waypoints, IList<IImagePosition> imagePositions)
        {
            if (waypoints == null || waypoints.Count == 0)
            {
                throw new ArgumentException("waypoints is null or empty.");
            }
            // The clock starts at the first waypoint, but ReadNextRecord advances it before the
            // first record is processed, so the first processed second is one second later.
            CurrentTime = waypoints[0].DateTime;
            mWaypoints = new List<Pos>();
            converter = new WPToLatLonConverter(imagePositions);
            GeneratePath(waypoints);
        }

        public List<Pos> Waypoints
        {
            get
            {
                return mWaypoints;
            }
        }

        #region LogSource Members

        public override void Open(Stream input, DateTime startTime)
        {
            //no need to parse anything from the stream.
        }

        public override bool ReadNextRecord()
        {
            CurrentTime = CurrentTime.Add(OneSecond);
            // Reaching the measurement stop time ends the source.
            return (CurrentTime < Context.LogInfo.Measurement.StopTime);
        }

        public override void ProcessRecord()
        {
            UpdateLocation();
        }

        public override void Close()
        {
            //no need for closing anything.
        }

        public override void Open(ParseContext context, EmbeddedFileInfo emb)
        {
            base.Open(context, emb);
            
            // Registration happens only through this overload; Open(Stream, DateTime) alone does
            // not add the source.
            context.CurrentGps.AddDatasource(this);
        }

        #endregion

        /// <summary>
        /// Reads the x/y position for given second
        /// Loops over the given waypoints and calculates the position for each second.
        /// Stores the result into mWaypoints list.
        /// </summary>
        /// <param name="waypoints">List of waipoints parsed from logfile.</param>
        private void GeneratePath(IList<Pos> waypoints)
        {
            Pos prev = null;
            for (int i = 0; i < waypoints.Count; i++)
            {
                Pos wp = waypoints[i];
                if (prev != null)
                {
                    // The gap minus one second is the number of whole seconds missing between two
                    // waypoints; sub-second remainders are truncated by the int cast.
                    TimeSpan ts = wp.DateTime - prev.DateTime - new TimeSpan(0, 0, 1);
                    // Waypoints less than two seconds apart, or out of order, get no filler
                    // entries.
                    int diffInSec = (int)ts.TotalSeconds;

                    //there is more than 1 second difference between the waypoints
                    if (0 < diffInSec)
                    {
                        //calculate how much we have to move on x/y axis in each second.
                        int xInSec = wp.XPos - prev.XPos;
                        // Integer division spreads the distance over diffInSec + 1 steps: prev at
                        // 10:00:00 with x 0 and wp at 10:00:04 with x 8 give diffInSec 3 and 2 per
                        // second, so :01, :02, :03 get x 2, 4, 6. Uneven steps are truncated
                        // toward zero and the remainder is jumped at the real waypoint.
                        xInSec /= (diffInSec + 1);
                        int yInSec = wp.YPos - prev.YPos;
                        yInSec /= (diffInSec + 1);

                        for (int secDiff = 1; secDiff <= diffInSec; secDiff++)
                        {
                            DateTime dt = prev.DateTime + new TimeSpan(0, 0, secDiff);
                            Pos newPos = new Pos(dt, prev.XPos, prev.YPos);
                            newPos.XPos += (xInSec * secDiff);
                            newPos.YPos += (yInSec * secDiff);
                            // Filler entries go in before the real waypoint, keeping the list in
                            // time order when the input is.
                            mWaypoints.Add(newPos);
                        }
                    }
                }
                prev = wp;
                // Every original waypoint is kept, duplicates included.
                mWaypoints.Add(wp);
            }
        }

        private void UpdateLocation()
        {
            Pos pos = new Pos();
            bool found = false;
            // Linear scan on every record with exact DateTime equality, so only entries a whole
            // number of seconds after the first waypoint can ever match.
            foreach (Pos wp in mWaypoints)
            {
                if (wp.DateTime == CurrentTime)
                {
                    pos = wp;
                    found = true;
                    break;
                }
            }
            if (found)
            {
                // The converter's X is taken as longitude and Y as latitude.
                PointD result = converter.Convert(pos.XPos, pos.YPos);
                Latitude = result.Y;
                Longitude = result.X;
                Valid = true;
                // QualityIndicator is set only here; a miss below leaves it at its last value.
                QualityIndicator = GpsQuality.Estimated;
            }
            else
            {
                // Without a matching entry the position becomes 90/90 and is marked invalid.
                Latitude = 90.0;
                Longitude = 90.0;
                Valid = false;
            }
        }

        #region IGpsDatasource Members

        /// <summary>
        /// Each setter compares with the stored value and raises PropertyChanged with the property
        /// name only on change, so repeated identical fixes raise no events.
        /// </summary>
        public DateTime LastFixTime
        {
            get
            {
                return mLastFixTime;
            }
            set
            {
                if (value != mLastFixTime)
                {
                    mLastFixTime = value;
                    NotifyPropertyChanged("LastFixTime");
                }
            }
        }

        public bool Valid
        {
            get
            {
                return mValid;
            }
            set
            {
                if (value != mValid)
                {
                    mValid = value;
                    NotifyPropertyChanged("Valid");
                }
            }
        }

        public double Longitude
        {
            get
            {
                return mLongitude;
            }
            set
            {
                if (value != mLongitude)
                {
                    mLongitude = value;
                    NotifyPropertyChanged("Longitude");
                }
            }
        }

        public double Latitude
        {
            get
            {
                return mLatitude;
            }
            set
            {
                if (value != mLatitude)
                {
                    mLatitude = value;
                    NotifyPropertyChanged("Latitude");
                }
            }
        }

        public double Speed
        {
            get
            {
                return mSpeed;
            }
            set
            {
                if (value != mSpeed)
                {
                    mSpeed = value;
                    NotifyPropertyChanged("Speed");
                }
            }
        }

        public double Heading
        {
            get
            {
                return mHeading;
            }
            set
            {
                if (value != mHeading)
                {
                    mHeading = value;
                    NotifyPropertyChanged("Heading");
                }
            }
        }

        public double Altitude
        {
            get
            {
                return mAltitude;
            }
            set
            {
                if (value != mAltitude)
                {
                    mAltitude = value;
                    NotifyPropertyChanged("Altitude");
                }
            }
        }

        public Int32 NumSats
        {
            get
            {
                return mNumSats;
            }
            set
            {
                if (value != mNumSats)
                {
                    mNumSats = value;
                    NotifyPropertyChanged("NumSats");
                }
            }
        }

        public Double Pdop
        {
            get
            {
                return mPdop;
            }
            set
            {
                if (value != mPdop)
                {
                    mPdop = value;
                    NotifyPropertyChanged("Pdop");
                }
            }
        }

        public double Hdop
        {
            get
            {
                return mHdop;
            }
            set
            {
                if (value != mHdop)
                {
                    mHdop = value;
                    NotifyPropertyChanged("Hdop");
                }
            }
        }

        public GpsQuality QualityIndicator
        {
            get
            {
                return mQualityIndicator;
            }
            set
            {
                if (value != mQualityIndicator)
                {
                    mQualityIndicator = value;
                    NotifyPropertyChanged("QualityIndicator");
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            // Without subscribers the event field is null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region IGpsDatasource Members


        internal void Reset()
        {
            // Restores the no-fix state; longitude and latitude use MtuLogWriter.InvalidLatLon
            // here rather than the 90.0 that UpdateLocation writes on a miss.
            Valid = false;
            Longitude = MtuLogWriter.InvalidLatLon;
            Latitude = MtuLogWriter.InvalidLatLon;
            Speed = 0.0;
            Heading = 0.0;
            Altitude = 0.0;
            NumSats = 0;
            Pdop = 0.0;
            Hdop = 0.0;
            QualityIndicator = GpsQuality.NoFix;
        }

        #endregion
    }
}
