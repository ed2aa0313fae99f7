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
    /// Class OnDeviceIpRecordingEventReport.
    /// </summary>
    [DisplayName("IP Event Report"), ParentMessage(new Byte[] { 0x12,0x04 }, typeof(OnDeviceIPRecordingMessage)), Message(MessageIdentity.OnDeviceIpRecordingEventReport), MessagePath(@"Mode Reports;OnDevice;IPRecording"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceIPRecordingEventReport : OnDeviceIPRecordingMessage
    {
        // The only field of an event report. It stays zero until DecodeMessage fills it.
        private OnDeviceIPRecordingEvent m_Event;

        /// <summary>
        /// Internal method that identifies whether the data in an intermediate message should be translated into a message of this type.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor and context are ignored, so every frame passed here becomes an event
            // report.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingEventReport));
        }

        /// <summary>
        /// Allocates a message of this type.
        /// Message fields contents needs to be decoded.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceIPRecordingEventReport(identity, data);
        }

        protected OnDeviceIPRecordingEventReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Get the value of Event.
        /// </summary>
        public OnDeviceIPRecordingEvent Event
        {
            get { return m_Event; }
            internal set { m_Event = value; }
        }

        /// <summary>
        /// Decodes the message fields from the frame at the cursor position.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Base decoding runs first, so the event field is read from where the base leaves the
            // cursor.
            base.DecodeMessage(frame, cursor, context);
            // The enum cast keeps any number, including one with no named member, so the value
            // need not be a defined event.
            var tmpEventOndeviceiprecordingevent = (OnDeviceIPRecordingEvent)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            Event = tmpEventOndeviceiprecordingevent;
        }
    }
}
