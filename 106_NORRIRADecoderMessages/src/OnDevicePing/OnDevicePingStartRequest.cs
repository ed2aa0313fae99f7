using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.OnDevicePing;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePing
{
    /// <summary>
    /// On Device Ping trigger request
    /// </summary>
    [MessagePath("Mode Reports;OnDevice;Ping")]
    [Serializable]
    [MessageAttribute(MessageIdentity.OnDevicePingStartRequest)]
    [DisplayName("Ping Start Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 0x10, 0x01 }, typeof(OnDevicePingMessage))]
    public partial class OnDevicePingStartRequest : OnDevicePingMessage
    {
        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // create the message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePingStartRequest));
        }

        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // create the message
            return new OnDevicePingStartRequest(identity, data);
        }

        public ushort NetworkAddressLength { get; internal set; }

        public IeUtf8StringNullTerminated OptionalNetworkAddress { get; internal set; }

        public uint PacketSize { get; internal set; }

        public uint IntervalTime { get; internal set; }

        public uint NumberOfPings { get; internal set; }

        public uint MaxResponseTime { get; internal set; }

        public byte AllowFragmentation { get; internal set; }

        /// <summary>
        /// Decodes a OnDevicePingStartRequest
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode the super message           
            base.DecodeMessage(frame, cursor, context);

            // NetworkAddressLength
            NetworkAddressLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (NetworkAddressLength > 0)
            {
                var networkAddress = new IeUtf8StringNullTerminated();
                networkAddress.Decode(frame, cursor, context);
                OptionalNetworkAddress = networkAddress;
            }
            
            PacketSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IntervalTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NumberOfPings = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            MaxResponseTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            AllowFragmentation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
