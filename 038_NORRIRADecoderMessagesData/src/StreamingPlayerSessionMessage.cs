/*
 * Presents a streaming player session frame as a "Data Reports" message. It exposes request
 * attempt and failure counts, for the whole session and for the first request, along with three
 * packet and request times. Every getter casts the stored Frame to StreamingPlayerSessionFrame on
 * each read. Each time getter stamps the time with the time zone identifier of the inherited
 * UtcTime, so all times display in the message's zone.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.StreamingPlayerSession)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Streaming Player Session Message")]
    public partial class StreamingPlayerSessionMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The class is declared partial, and the constructor used here must accept the checked
            // StreamingPlayerSessionFrame.
            return new StreamingPlayerSessionMessage(identity, ObjectFrameHelpers.CheckFrame<StreamingPlayerSessionFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Failures and attempts come from separate frame fields; this class does not check that
        /// failures stay at or below attempts.
        /// </summary>
        public int PlayerRequestFailureCount
        {
            get
            {
                return ((StreamingPlayerSessionFrame)Frame).PlayerRequestFailureCount;
            }
        }
        public int PlayerRequestAttemptCount
        {
            get
            {
                return ((StreamingPlayerSessionFrame)Frame).PlayerRequestAttemptCount;
            }
        }
        public UtcTime FirstPlayerPacketTime
        {
            get
            {
                UtcTime time = ((StreamingPlayerSessionFrame)Frame).FirstPlayerPacketTime;
                // Sets the identifier after reading from the frame, so the zone shown is the
                // message's zone, not whatever the frame's time carried.
                time.TimeZoneIdentifier = base.UtcTime.TimeZoneIdentifier;
                return time;
            }
        }
        public UtcTime LastPlayerPacketTime
        {
            get
            {
                UtcTime time = ((StreamingPlayerSessionFrame)Frame).LastPlayerPacketTime;
                time.TimeZoneIdentifier = base.UtcTime.TimeZoneIdentifier;
                return time;
            }
        }
        public UtcTime FirstPlayerRequestTime
        {
            get
            {
                UtcTime time = ((StreamingPlayerSessionFrame)Frame).FirstPlayerRequestTime;
                time.TimeZoneIdentifier = base.UtcTime.TimeZoneIdentifier;
                return time;
            }
        }
        /// <summary>
        /// These are counts for the first player request, separate from the session-wide
        /// PlayerRequest counts above.
        /// </summary>
        public int FirstPlayerRequestFailureCount
        {
            get
            {
                return ((StreamingPlayerSessionFrame)Frame).FirstPlayerRequestFailureCount;
            }
        }
        public int FirstPlayerRequestAttemptCount
        {
            get
            {
                return ((StreamingPlayerSessionFrame)Frame).FirstPlayerRequestAttemptCount;
            }
        }
    }
}
