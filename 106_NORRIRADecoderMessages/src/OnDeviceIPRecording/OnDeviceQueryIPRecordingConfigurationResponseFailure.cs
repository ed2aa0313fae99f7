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
    /// Class OnDeviceQueryIpRecordingConfigurationResponseFailure.
    /// </summary>
    [DisplayName("Query IP Recording Configuration Response Failure"), ParentMessage(new Byte[] { 0x14,0x03 }, typeof(OnDeviceIPRecordingMessage)), Message(MessageIdentity.OnDeviceQueryIpRecordingConfigurationResponseFailure), MessagePath(@"Mode Reports;OnDevice;IPRecording"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQueryIPRecordingConfigurationResponseFailure : OnDeviceIPRecordingMessage
    {
        // Fields decoded from a failure reply to a configuration query. They keep their default
        // values until DecodeMessage has run on the frame.
        private OnDeviceIPRecordingFilter m_Filter;
        private UInt16 m_PacketSize;
        private OnDeviceIPRecordingProtocols m_Protocols;
        private OndeviceIPRecordingInterfaces m_Interfaces;

        /// <summary>
        /// Internal method that identifies whether the data in an intermediate message should be translated into a message of this type.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor and context are not consulted, so every frame handed to this method
            // yields an instance of this type.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryIPRecordingConfigurationResponseFailure));
        }

        /// <summary>
        /// Allocates a message of this type.
        /// Message fields contents needs to be decoded.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Only allocates the message. The filter, size, protocol and interface fields stay
            // zero until DecodeMessage runs.
            return new OnDeviceQueryIPRecordingConfigurationResponseFailure(identity, data);
        }

        protected OnDeviceQueryIPRecordingConfigurationResponseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Get the value of filter.
        /// </summary>
        public OnDeviceIPRecordingFilter filter
        {
            get { return m_Filter; }
            internal set { m_Filter = value; }
        }

        /// <summary>
        /// Get the value of packetSize.
        /// </summary>
        public UInt16 packetSize
        {
            get { return m_PacketSize; }
            internal set { m_PacketSize = value; }
        }

        /// <summary>
        /// Get the value of protocols.
        /// </summary>
        public OnDeviceIPRecordingProtocols protocols
        {
            get { return m_Protocols; }
            internal set { m_Protocols = value; }
        }

        /// <summary>
        /// Get the value of interfaces.
        /// </summary>
        public OndeviceIPRecordingInterfaces interfaces
        {
            get { return m_Interfaces; }
            internal set { m_Interfaces = value; }
        }

        /// <summary>
        /// Decodes the message fields from the frame at the cursor position.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base part is decoded first, so the fields below start where the base decoding
            // leaves the shared cursor.
            base.DecodeMessage(frame, cursor, context);
            // Fields are taken from the cursor in wire order: filter, packet size, protocols,
            // interfaces. Moving one read shifts every later field.
            var tmpFilter = (OnDeviceIPRecordingFilter)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            filter = tmpFilter;
            packetSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // An enum cast in C# does not check the value, so a number with no named member is
            // kept as it is.
            var tmpProtocolsOndeviceiprecordingprotocols = (OnDeviceIPRecordingProtocols)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            protocols = tmpProtocolsOndeviceiprecordingprotocols;
            var tmpInterfacesOndeviceiprecordinginterfaces = (OndeviceIPRecordingInterfaces)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            interfaces = tmpInterfacesOndeviceiprecordinginterfaces;
        }
    }
}
