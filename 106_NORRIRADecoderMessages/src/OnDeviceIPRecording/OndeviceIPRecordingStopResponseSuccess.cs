namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.OnDeviceAbm;


    /// <summary>
    /// Class OnDeviceIpRecordingStopResponseSuccess.
    /// </summary>
    [DisplayName("IP Recording Stop Response Success"), ParentMessage(new Byte[] { 0x12,0x02 }, typeof(OnDeviceIPRecordingMessage)), Message(MessageIdentity.OnDeviceIpRecordingStopResponseSuccess), MessagePath(@"Mode Reports;OnDevice;IPRecording"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceIPRecordingStopResponseSuccess : OnDeviceIPRecordingMessage
    {

        /// <summary>
        /// Internal method that identifies whether the data in an intermediate message should be translated into a message of this type.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor and context are ignored, so every frame passed here becomes a stop
            // success reply.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingStopResponseSuccess));
        }

        /// <summary>
        /// Allocates a message of this type.
        /// Message fields contents needs to be decoded.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceIPRecordingStopResponseSuccess(identity, data);
        }

        protected OnDeviceIPRecordingStopResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message fields from the frame at the cursor position.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This reply carries nothing beyond what the base decodes. Nothing further is read,
            // and any bytes after the base part stay unread.
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
