/*
 * Wraps a decoded last-packet-time frame as a "Data Reports" message and shows its time in the
 * message's own time zone. CreateMessage narrows the incoming frame to an ObjectFrame and hands it
 * to ObjectFrameHelpers.CheckFrame for a LastPacketTimeFrame before building the message.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.LastPacketTime)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Last Packet Time Message")]
    public class LastPacketTimeMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new LastPacketTimeMessage(identity, ObjectFrameHelpers.CheckFrame<LastPacketTimeFrame>(frame as ObjectFrame));
        }

        protected LastPacketTimeMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public UtcTime Value
        {
            get 
            {
                // A new UtcTime is built from the frame's raw value and the TimeZoneInfo of the
                // inherited UtcTime, so this time and the message time share one zone.
                return new UtcTime(((LastPacketTimeFrame)Frame).Value, base.UtcTime.TimeZoneInfo);
            }
        }
    }
}
