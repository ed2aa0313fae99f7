using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    /// <summary>
    /// This class is a decoder for On Device PTT Message
    /// </summary>
    [Serializable()]
    [DisplayName("PTT Disable Service Response Failure")]
    [MessageAttribute(MessageIdentity.OnDevicePttDisablePttServiceResponseFailure)]
    [ParentMessageAttribute(new byte[] { 0x1A, 0x03 }, typeof(OnDevicePttMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePttDisablePttServiceResponseFailure : OnDevicePttMessage
    {
        /// <summary>
        /// Hierarchy Manager Callback function to identify the OnDevicePtt message
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttDisablePttServiceResponseFailure));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttDisablePttServiceResponseFailure(identity, data);
        }

        protected OnDevicePttDisablePttServiceResponseFailure(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets ErrorCode
        /// </summary>
        public uint ErrorCode
        {
            get { return errorCode; }
            internal set { errorCode = value; }
        }
        private uint errorCode;


        /// <summary>
        /// Gets or sets SubCause for the failure
        /// </summary>
        public PttFailureReason SubCause
        {
            get { return subCause; }
            internal set { subCause = value; }
        }
        private PttFailureReason subCause;


        /// <summary>
        /// Gets or sets Length of Reason
        /// </summary>
        public ushort ReasonLength
        {
            get { return reasonLength; }
            internal set { reasonLength = value; }
        }
        private ushort reasonLength;


        public IeAsciiString_NullTerminated OptionalReason
        {
            get { return optionalReason; }
            internal set { optionalReason = value; }
        }
        private IeAsciiString_NullTerminated optionalReason;

        /// <summary>
        /// This function is DecodeMessage method to decode the On Device Ptt Message.It also calls DecodeMessage method of ParentMessage.
        /// </summary>
        /// <param name="frame">Frame details</param>
        /// <param name="cursor">Cursor details</param>
        /// <param name="context"> Context details</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ErrorCode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SubCause = (PttFailureReason)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            ReasonLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if(ReasonLength > 0)
            {
                IeAsciiString_NullTerminated reason = new IeAsciiString_NullTerminated();
                reason.Decode(frame, cursor, context);
                OptionalReason = reason;
            }
        }
    }
}
