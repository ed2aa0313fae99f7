using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>Represents SetFtpConfigurationRequest message.</summary>
    [Serializable]
    [Message(OnDeviceMessageIdentity.OnDeviceSetFtpConfigurationRequest)]
    [DisplayName(@"Set FTP Configuration Request")]
    [MessagePath(@"Mode Reports;OnDevice;FTP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(34, 1, typeof(OnDeviceFtpMessage))]
    public class OnDeviceSetFtpConfigurationRequest : OnDeviceFtpMessage
    {
        private byte runWithoutSniffer;
        private uint socketTimeout;
        private uint receiveBufferSize;
        private uint sendBufferSize;

        #region Identification and Construction
        /// <summary>Identifies the message from the specified header</summary>
        /// <param name="manager"> The hierachy manager.</param>
        /// <param name="cursor"> The cursor representing where to begin parsing.</param>
        /// <param name="data"> The binary data where this bitstream exists.</param>
        /// <param name="context"> The decode context, allowing informed decisions based on KPI/KQI definitions.</param>
        /// <returns> An instance of the message type that was identified.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(OnDeviceSetFtpConfigurationRequest));
        }

        /// <summary>Constructs the specified message.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The binary data where this bitstream exists.</param>
        /// <returns>An instance of the message type being constructed.</returns> 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetFtpConfigurationRequest(identity, data);
        }

        /// <summary>Creates a new instance of the OnDeviceSetFtpConfigurationRequest class.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The binary data where this bitstream exists.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected OnDeviceSetFtpConfigurationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Message Fields
        /// <summary> Value of field 'runWithoutSniffer'.</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("Run Without Sniffer", typeof(byte), 1)]
        [ValidRange("RunWithoutSniffer", 0, 1)]
        [Informative]
        public byte RunWithoutSniffer
        {
            get { return runWithoutSniffer; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.runWithoutSniffer = value; }
        }

        /// <summary> Value of field 'socketTimeout'.</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("Socket Timeout", typeof(uint), 2)]
        [ValidRange("SocketTimeout", 0, 4294967295UL)]
        [Informative]
        public uint SocketTimeout
        {
            get { return socketTimeout; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.socketTimeout = value; }
        }

        /// <summary> Value of field 'receiveBufferSize'.</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("Receive Buffer Size", typeof(uint), 3)]
        [ValidRange("ReceiveBufferSize", 0, 4294967295UL)]
        [Informative]
        public uint ReceiveBufferSize
        {
            get { return receiveBufferSize; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.receiveBufferSize = value; }
        }

        /// <summary> Value of field 'sendBufferSize'.</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("Send Buffer Size", typeof(uint), 4)]
        [ValidRange("SendBufferSize", 0, 4294967295UL)]
        [Informative]
        public uint SendBufferSize
        {
            get { return sendBufferSize; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.sendBufferSize = value; }
        }
        #endregion

        #region Encode/Decode Logic
        /// <summary>Decodes the message.</summary>
        /// <param name="frame">The frame in which the message is contained.</param>
        /// <param name="cursor">The cursor representing where to begin parsing.</param>
        /// <param name="context">The decode context, allowing informed decisions based on KPI/KQI definitions.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            RunWithoutSniffer = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            SocketTimeout = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ReceiveBufferSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SendBufferSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion

    }
}
