/*
 * Reports a social network test's progress state and received byte count as a downlink data report
 * under DataObjectMessage. CreateMessage checks the frame as a SocialNetworkProgressUpdateFrame
 * before wrapping it, and both properties read that frame on every access. IdentifyMessage returns
 * null, so raw-byte identification never picks this type.
 */
using System;
using System.ComponentModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Equipment.Frames.Data.Enum;

namespace NORRIRA.Decoder.Messages.Data
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    [Message(MessageIdentity.SocialNetworkProgressUpdate, Direction = MessageAttributes.Direction.Downlink, GreenLedCode = (byte)114, GreenLedFlicker = (byte)64, RedLedCode = (byte)115, RedLedFlicker = (byte)96, BlueLedCode = (byte)116, BlueLedFlicker = (byte)64), ParentMessage(typeof(DataObjectMessage), Order.Standard), MessagePath("Data Reports", Order.Standard)]
    [DisplayName("Social Network Progress Update Message")]
    [Serializable]
    public partial class SocialNetworkProgressUpdateMessage : DataObjectMessage
    {
        /// <summary>
        /// Read from the frame on each access; a frame of another type makes the cast throw.
        /// </summary>
        public SocialNetworkProgressState ProgressState
        {
            get
            {
                return ((SocialNetworkProgressUpdateFrame)Frame).ProgressState;
            }
        }

        public long TotalBytesReceived
        {
            get
            {
                // A long, so byte counts beyond the int limit of about 2.1 billion fit without
                // overflow.
                return ((SocialNetworkProgressUpdateFrame)Frame).TotalBytesReceived;
            }
        }
        
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return null;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SocialNetworkProgressUpdateMessage(identity, ObjectFrameHelpers.CheckFrame<SocialNetworkProgressUpdateFrame>(frame as ObjectFrame));
        }
    }
}
