/*
 * Feeds raw ASCII NMEA sentences from the log through an NmeaInterpreter and keeps the latest
 * position, motion, fix and precision values as the properties of a GPS data source. The
 * constructor subscribes to the interpreter's events, and Init registers the handler with the
 * context's current GPS object. Each Handle call parses one chunk of text, and the interpreter's
 * events call the handlers, which assign the properties. Every property setter stores a value only
 * when it differs from the current one and then raises PropertyChanged with that property's name,
 * so listeners see only real changes.
 */
using System;
using System.Text;
using System.ComponentModel;

using NMEA.Interpreter;


namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
    /// <summary> 
    /// Parser handler for GPS / Location data, gets also associated with the global GPS instance 
    /// </summary> 
    class LocationMessageHandler : LogMessageHandler, IGpsDatasource, INotifyPropertyChanged
    {
        #region data

        /// <summary>
        /// The interpreter is created and wired in the constructor, so it exists before Init or
        /// Handle runs.
        /// </summary>
        private NmeaInterpreter nmea;
        /// <summary>
        /// Backing fields start at their type defaults (DateTime.MinValue, false, 0) and keep them
        /// until the matching sentence data arrives.
        /// </summary>
        private DateTime mLastFixTime;
        private bool mValid;
        private double mLongitude;
        private double mLatitude;
        private double mSpeed;
        private double mHeading;
        private double mAltitude;
        private int mNumSats;
        private double mPdop;
        private double mHdop;
        private GpsQuality mQualityIndicator;

        #endregion data

        /// <summary> we internally use an NMEA parser </summary> 
        public LocationMessageHandler()
        {
            // All event subscriptions are made here, before any Handle call can parse a sentence,
            // so no parsed value is missed by this data source.
            nmea = new NmeaInterpreter();
            nmea.PositionReceived2 += new NmeaInterpreter.PositionReceivedEventHandler2(nmea_PositionReceived2);
            nmea.SpeedReceived += new NmeaInterpreter.SpeedReceivedEventHandler(nmea_SpeedReceived);
            nmea.BearingReceived += new NmeaInterpreter.BearingReceivedEventHandler(nmea_BearingReceived);
            nmea.AltitudeReceived += new NmeaInterpreter.AltitudeEventHandler(nmea_AltitudeReceived);
            nmea.DateTimeChanged += new NmeaInterpreter.DateTimeChangedEventHandler(nmea_DateTimeChanged);
            nmea.FixObtained += new NmeaInterpreter.FixObtainedEventHandler(nmea_FixObtained);
            nmea.FixLost += new NmeaInterpreter.FixLostEventHandler(nmea_FixLost);
            nmea.GPSQualityIndicatorReceived += new NmeaInterpreter.GPSQualityIndicatorHandler(nmea_GPSQualityIndicatorReceived);
            nmea.NumberOfSatellitesReceived += new NmeaInterpreter.NumberOfSatellitesHandler(nmea_NumberOfSatellitesReceived);
            nmea.PDOPReceived += new NmeaInterpreter.PDOPReceivedEventHandler(nmea_PDOPReceived);
            nmea.HDOPReceived += new NmeaInterpreter.HDOPReceivedEventHandler(nmea_HDOPReceived);
        }


        /// <summary> received data, perform NMEA parsing </summary> 
        public override void Handle(uint messageId, byte[] data, int offset, int length)
        {
            // Decodes exactly length bytes from offset as ASCII, where non-ASCII bytes become '?';
            // Trim strips surrounding whitespace such as a trailing CR/LF before the text is
            // parsed.
            string line = Encoding.ASCII.GetString(data, offset, length);
            nmea.Parse(line.Trim());
        }

        /// <summary> add inner location data source to global gps object </summary> 
        protected override void Init()
        {
            // After base initialisation, this instance is added as a data source of the context's
            // current GPS object.
            base.Init();
            Context.CurrentGps.AddDatasource(this);
        }

        #region NMEA handlers, all update directly the data of this data source instance

        /// <summary>
        /// Each handler only assigns a property, so notification and the change check happen in the
        /// setter.
        /// </summary>
        void nmea_HDOPReceived(double value)
        {
            Hdop = value;
        }

        void nmea_PDOPReceived(double value)
        {
            Pdop = value;
        }

        void nmea_NumberOfSatellitesReceived(int value)
        {
            NumSats = value;
        }

        /// <summary>
        /// The raw number is cast without a range check, so a value with no named GpsQuality member
        /// is stored as that number.
        /// </summary>
        void nmea_GPSQualityIndicatorReceived(int value)
        {
            QualityIndicator = (GpsQuality)value;
        }

        /// <summary>
        /// Fix events only toggle Valid; position and the other values keep their last readings
        /// after a fix is lost.
        /// </summary>
        void nmea_FixLost()
        {
            Valid = false;
        }

        void nmea_FixObtained()
        {
            Valid = true;
        }

        /// <summary>
        /// ToUniversalTime treats a time whose Kind is Local or Unspecified as local time and
        /// converts it, and keeps a time that is already UTC as it is.
        /// </summary>
        void nmea_DateTimeChanged(DateTime dateTime)
        {
            LastFixTime = dateTime.ToUniversalTime();
        }

        void nmea_AltitudeReceived(double value)
        {
            Altitude = value;
        }

        void nmea_BearingReceived(double bearing)
        {
            Heading = bearing;
        }

        /// <summary>
        /// Latitude is assigned before Longitude, each raising its own notification, so a listener
        /// reacting to the Latitude change still reads the previous Longitude.
        /// </summary>
        void nmea_PositionReceived2(PositionInfo info)
        {
            Latitude = info.Latitude;
            Longitude = info.Longitude;
 
        }

        void nmea_SpeedReceived(double speed)
        {
            Speed = speed;
        }

        #endregion NMEA handlers


        #region implementation IGpsDatasource

        /// <summary> Time of last fix (UTC) </summary> 
        public DateTime LastFixTime
        {
            get
            {
                return this.mLastFixTime;
            }
            set
            {
                // Equal values are ignored, so repeating the same time raises no event; every
                // property below follows the same pattern.
                if (value != this.mLastFixTime)
                {
                    this.mLastFixTime = value;
                    NotifyPropertyChanged("LastFixTime");
                }
            }
        }

        /// <summary> Is current location fix valid </summary> 
        public bool Valid
        {
            get
            {
                return this.mValid;
            }

            set
            {
                if (value != this.mValid)
                {
                    this.mValid = value;
                    NotifyPropertyChanged("Valid");
                }
            }
        }

        /// <summary> Current longitude </summary> 
        public double Longitude
        {
            get
            {
                return this.mLongitude;
            }

            set
            {
                // Doubles are compared exactly, so any difference, however small, stores the value
                // and notifies.
                if (value != this.mLongitude)
                {
                    this.mLongitude = value;
                    NotifyPropertyChanged("Longitude");
                }
            }
        }


        /// <summary> Current latitude </summary> 
        public double Latitude
        {
            get
            {
                return this.mLatitude;
            }

            set
            {
                if (value != this.mLatitude)
                {
                    this.mLatitude = value;
                    NotifyPropertyChanged("Latitude");
                }
            }
        }


        /// <summary> Currnt speed over ground </summary> 
        public double Speed
        {
            get
            {
                return this.mSpeed;
            }

            set
            {
                if (value != this.mSpeed)
                {
                    this.mSpeed = value;
                    NotifyPropertyChanged("Speed");
                }
            }
        }

        /// <summary> Current heading in degree: 0 = North, 90 = East, 180 = South, 270 = West </summary> 
        public double Heading
        {
            get
            {
                return this.mHeading;
            }

            set
            {
                if (value != this.mHeading)
                {
                    this.mHeading = value;
                    NotifyPropertyChanged("Heading");
                }
            }
        }


        /// <summary> Current altitude above sea level </summary> 
        public double Altitude
        {
            get
            {
                return this.mAltitude;
            }

            set
            {
                if (value != this.mAltitude)
                {
                    this.mAltitude = value;
                    NotifyPropertyChanged("Altitude");
                }
            }
        }


        /// <summary> Number of visible satellites </summary> 
        public int NumSats
        {
            get
            {
                return this.mNumSats;
            }

            set
            {
                // Example: two sentences both reporting 7 satellites raise a single NumSats
                // notification, on the first one.
                if (value != this.mNumSats)
                {
                    this.mNumSats = value;
                    NotifyPropertyChanged("NumSats");
                }
            }
        }

        /// <summary> current Precision dilution </summary> 
        public double Pdop
        {
            get
            {
                return this.mPdop;
            }

            set
            {
                if (value != this.mPdop)
                {
                    this.mPdop = value;
                    NotifyPropertyChanged("Pdop");
                }
            }
        }


        /// <summary> horizontal precision dilution </summary> 
        public double Hdop
        {
            get
            {
                return this.mHdop;
            }

            set
            {
                if (value != this.mHdop)
                {
                    this.mHdop = value;
                    NotifyPropertyChanged("Hdop");
                }
            }
        }

        /// <summary> quality indicator </summary> 
        public GpsQuality QualityIndicator
        {
            get
            {
                return this.mQualityIndicator;
            }

            set
            {
                if (value != this.mQualityIndicator)
                {
                    this.mQualityIndicator = value;
                    NotifyPropertyChanged("QualityIndicator");
                }
            }
        }

        #endregion implementation IGpsDatasource

        #region property changed support


        /// <summary> event for property change notification </summary> 
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary> notify listeners of a property change </summary> 
        private void NotifyPropertyChanged(string info)
        {
            // Raises the event with the changed property's name; when there are no subscribers
            // nothing happens.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion property changed support

    }
}
