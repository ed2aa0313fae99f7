/*
 * Decodes the RMB talker sentence, which gives navigation from one waypoint to the next, into
 * nullable typed properties. The attributes link it to TalkerSentence under the sentence code
 * bytes R, M, B. IdentifyMessage hands the frame and this type to
 * DecodedMessage.InternalCreateMessage, and CreateMessage builds an instance through the private
 * constructor. Every public getter calls DecodeMessage() before reading its backing field, and
 * those fields are written only through private setters called from the DecodeMessage override.
 * That override reads the fields in sentence order from one shared cursor and wraps raw numbers as
 * Latitude, Longitude, Distance and Speed values when a field is present.
 */
namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// RMB Message
    /// Recommended minimum navigation information (from waypoint to waypoint)
    /// </summary>
    /// <example><![CDATA[$xxRMB,A,0.0,R,,E04,,,,,,V*4A]]></example>
    [Serializable]
    [DisplayName("Recommended Minimum Navigation Information")]
    [ParentMessage(new byte[] { (byte)'R', (byte)'M', (byte)'B' }, typeof(TalkerSentence))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.RecommendMinimumNavigationInformation)]
    public class RecommendMinimumNavigationInformation : TalkerSentence
    {
        // Each backing field stays unset when decoding finds its sentence field empty, or, for
        // latitude and longitude, when either half of the pair is empty; the nullable types let
        // callers tell an absent value from a real one.
        private bool? m_active;
        private double? m_crossTrackError;
        private RightLeftDirection? m_directionToSteer;
        private int? m_toWaypoint;
        private int? m_fromWaypoint;
        private Latitude m_destinationWaypointLatitude;
        private Longitude m_destinationWaypointLongitude;
        private Distance m_rangeToDestination;
        private double? m_bearingToDestination;
        private Speed m_destinationClosingVelocity;
        private bool? m_arrived;
        private ModeIndicator? m_modeIndicator;

        public bool? Active
        {
            // DecodeMessage() is called before the field is returned, so reading the property
            // gives decoded sentence data; reading m_active directly would skip that step.
            get 
            {
                this.DecodeMessage();
                return this.m_active;
            }

            // Only the DecodeMessage override calls this setter, so consumers cannot change
            // decoded values.
            private set
            {
                this.m_active = value;
            }
        }

        public double? CrossTrackError
        {

            get 
            {
                this.DecodeMessage();
                return this.m_crossTrackError;
            }

            private set
            {
                this.m_crossTrackError = value;
            }
        }

        public RightLeftDirection? DirectionToSteer
        {
            get
            {
                this.DecodeMessage();
                return this.m_directionToSteer;
            }

            private set
            {
                this.m_directionToSteer = value;
            }
        }

        public int? ToWaypoint
        {
            get 
            {
                this.DecodeMessage();
                return this.m_toWaypoint;
            }

            private set
            {
                this.m_toWaypoint = value;
            }
        }

        public int? FromWaypoint
        {
            get 
            {
                this.DecodeMessage();
                return this.m_fromWaypoint;
            }

            private set
            {
                this.m_fromWaypoint = value;
            }
        }

        public Latitude DestinationWaypointLatitude
        {
            get 
            {
                this.DecodeMessage();
                return this.m_destinationWaypointLatitude;
            }

            private set
            {
                this.m_destinationWaypointLatitude = value;
            }
        }

        public Longitude DestinationWaypointLongitude
        {
            
            get 
            {
                this.DecodeMessage();
                return this.m_destinationWaypointLongitude;
            }

            private set
            {
                this.m_destinationWaypointLongitude = value;
            }
        }

        public Distance RangeToDestination
        {
            get 
            {
                this.DecodeMessage();
                return this.m_rangeToDestination;
            }

            private set
            {
                this.m_rangeToDestination = value;
            }
        }
        
        public double? BearingToDestination
        {
            get 
            {
                this.DecodeMessage();
                return this.m_bearingToDestination;
            }

            private set
            {
                this.m_bearingToDestination = value;
            }
        }

        public Speed DestinationClosingVelocity
        {
            get 
            {
                this.DecodeMessage();
                return this.m_destinationClosingVelocity;
            }

            private set
            {
                this.m_destinationClosingVelocity = value;
            }
        }

        public bool? Arrived
        {
            get 
            {
                this.DecodeMessage();
                return this.m_arrived;
            }

            private set
            {
                this.m_arrived = value;
            }
        }

        public ModeIndicator? ModeIndicator
        {
            get 
            {
                this.DecodeMessage();
                return this.m_modeIndicator;
            }

            private set
            {
                this.m_modeIndicator = value;
            }
        }

        // The cursor and context parameters are ignored; only the manager, the frame and this type
        // go to InternalCreateMessage, which yields the message instance.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RecommendMinimumNavigationInformation));
        }

        // Goes through the private constructor, so outside code can only create instances through
        // this static method.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RecommendMinimumNavigationInformation(identity, data);
        }

        // The fields are read in strict RMB order from one cursor: status, cross-track error,
        // steer direction, to and from waypoints, latitude and hemisphere, longitude and
        // hemisphere, range, bearing, closing velocity, arrival status, then the optional mode.
        // Moving or removing any read would shift every later field onto the wrong property.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            byte? actvState = ByteConverter.ToByte(frame.Data, cursor); // Status indicator: A = OK
            // Active/Inactive
            if (actvState.HasValue)
            {
                // Only 'A' counts as active. Any other character, such as 'V', gives false, and an
                // empty field leaves Active null. In the example sentence, the first field 'A'
                // gives true.
                this.Active = actvState.Value == (byte)'A';
            }

            // Kept as a bare double, read as nautical miles per the inline note, unlike the range
            // below, which is wrapped in Distance.
            this.CrossTrackError = ByteConverter.ToDouble(frame.Data, cursor); // Cross track error (nautical miles)
            byte? headingToSteerState = ByteConverter.ToByte(frame.Data, cursor);
            if (headingToSteerState.HasValue)
            {
                // The enum value is the raw character code, so 'R' becomes 82. The HasValue check
                // matters because casting a null byte? to int would throw
                // InvalidOperationException.
                this.DirectionToSteer = (RightLeftDirection)(int)headingToSteerState;
            }

            // Both waypoint fields are assigned exactly as ToInt32 returns them, with no check.
            this.ToWaypoint = ByteConverter.ToInt32(frame.Data, cursor);
            this.FromWaypoint = ByteConverter.ToInt32(frame.Data, cursor);

            double? destinationWaypointLat = ByteConverter.ToDouble(frame.Data, cursor);
            byte? destinationWaypointLatDirection = ByteConverter.ToByte(frame.Data, cursor);
            // Both the number and its hemisphere letter are needed. If either is empty, the
            // latitude is left unset. When both are present, NMEAConverter combines them into
            // decimal degrees.
            if (destinationWaypointLat.HasValue && destinationWaypointLatDirection.HasValue)
            {
                this.DestinationWaypointLatitude = new Latitude(NMEAConverter.ConvertNMEAPositionToDecimalDegree(destinationWaypointLat.Value, destinationWaypointLatDirection.Value));
            }
            
            double? destinationWaypointLon = ByteConverter.ToDouble(frame.Data, cursor);
            byte? destinationWaypointLonDirection = ByteConverter.ToByte(frame.Data, cursor);
            if (destinationWaypointLon.HasValue && destinationWaypointLonDirection.HasValue)
            {
                // The longitude follows the same pairing rule as the latitude: the number and its
                // hemisphere letter must both be present.
                this.DestinationWaypointLongitude = new Longitude(NMEAConverter.ConvertNMEAPositionToDecimalDegree(destinationWaypointLon.Value, destinationWaypointLonDirection.Value));
            }

            double? distanceToDstntn = ByteConverter.ToDouble(frame.Data, cursor);
            if (distanceToDstntn.HasValue)
            {
                // The range number is taken as nautical miles and stored as a Distance in that
                // unit.
                this.RangeToDestination = new Distance(distanceToDstntn.Value, NORRIRA.DataModel.Unit.NauticalMile);
            }
            
            // The bearing is kept as a bare double, with no unit wrapper.
            this.BearingToDestination = ByteConverter.ToDouble(frame.Data, cursor); // Bearing to destination
            double? closingSpeed = ByteConverter.ToDouble(frame.Data, cursor); // Destination closing velocity (knots)
            if (closingSpeed.HasValue)
            {
                // The closing speed is stored as a Speed in knots; an empty field leaves the
                // property unset.
                this.DestinationClosingVelocity = new Speed(closingSpeed.Value, NORRIRA.DataModel.Unit.Knots);
            }

            byte? arrivedState = ByteConverter.ToByte(frame.Data, cursor);
            if (arrivedState.HasValue)
            {
                // As with status, 'A' means arrived, and any other letter, like the 'V' that ends
                // the example, gives false.
                this.Arrived = arrivedState.Value == (byte)'A'; // Arrived status
            }

            // The mode field is optional, so it is read only when the cursor is on a delimiter and
            // that delimiter is a comma. A sentence that ends after the arrival field, as the
            // example does, leaves ModeIndicator null.
            if (ByteConverter.AtDelimiter(frame.Data, cursor))
            {
                if (ByteConverter.Delimiter(frame.Data, cursor) == (byte)',')
                {
                    byte? modeIndState = ByteConverter.ToByte(frame.Data, cursor); // Mode Indicator
                    if (modeIndState.HasValue)
                    {
                        // The mode is cast from the raw character code, as DirectionToSteer is,
                        // and only after the HasValue check.
                        this.ModeIndicator = (ModeIndicator)(int)modeIndState;
                    }
                }
            }
        }

        #region Private constructor
            // The constructor only passes its arguments to the base class; all field decoding
            // happens later, in DecodeMessage.
            private RecommendMinimumNavigationInformation(MessageIdentity identity, Frame data)
                    : base(identity, data)
            {
            }
        #endregion
    }
}
