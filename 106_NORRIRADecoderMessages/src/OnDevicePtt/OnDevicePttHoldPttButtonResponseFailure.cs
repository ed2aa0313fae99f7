using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevicePtt;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    /// <summary>
    /// On Device PTT Button Hold Response Failure message
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.OnDevicePttHoldPttButtonResponseFailure)]
    [ParentMessageAttribute(new byte[] { 0x17, 0x03 }, typeof(OnDevicePttMessage))]
    [DisplayName("PTT Hold Button Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePttHoldPttButtonResponseFailure : OnDevicePttMessage
    {
        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // create the message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttHoldPttButtonResponseFailure));
        }

        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // create the message
            return new OnDevicePttHoldPttButtonResponseFailure(identity, data);
        }

        /// <summary>
        /// Default constructor that initializes Various variables.
        /// </summary>
        protected OnDevicePttHoldPttButtonResponseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// Error code
        /// </summary>		
        public uint ErrorCode { get; internal set; }

        /// <summary>
        /// <see cref="PttFailureReason"/>
        /// </summary>		
        public PttFailureReason SubCause { get; internal set; }

        /// <summary>
        /// Optional Informational
        /// </summary>		
        public ushort ReasonLength { get; internal set; }


        /// <summary>
        /// Optional Informational
        /// </summary>		
        public IeAsciiString_NullTerminated OptionalReason { get; internal set; }

        /// <summary>
        /// Decodes a PTT Hold button response failure.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode the super message           
            base.DecodeMessage(frame, cursor, context);

            // Error code
            ErrorCode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // Sub Cause
            SubCause = (PttFailureReason)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            // Optional Reason
            ReasonLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ReasonLength > 0)
            {
                var reason = new IeAsciiString_NullTerminated();
                reason.Decode(frame, cursor, context);
                OptionalReason = reason;
            }
        }
    }
}
