/*
 * Presents a ping timeout frame as a "Data Reports" message exposing the timeout as a TimeSpan.
 * CreateMessage checks the frame as a PingTimeoutFrame and builds the message through the
 * protected constructor.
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
    [MessageAttribute(MessageIdentity.PingTimeout)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Ping Timeout Message")]
    public class PingTimeoutMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PingTimeoutMessage(identity, ObjectFrameHelpers.CheckFrame<PingTimeoutFrame>(frame as ObjectFrame));
        }

        protected PingTimeoutMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public TimeSpan Timeout
        {
            get
            {
                // Returned as a TimeSpan, so callers choose units, for example TotalMilliseconds,
                // with no conversion factor applied here.
                return ((PingTimeoutFrame)Frame).Timeout;
            }
        }
    }
}
