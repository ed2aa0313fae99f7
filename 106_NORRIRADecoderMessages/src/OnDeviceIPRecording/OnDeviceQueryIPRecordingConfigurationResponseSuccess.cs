using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    /// <Category>Received</Category>
    /// <MessageTextName xml:lang="en-US">Query IP Recording Configuration Response Success</MessageTextName>
    /// <Description>Provides current configuration for IP Recording settings.</Description>
    [Serializable()]
    [DisplayName("Query IP Recording Configuration Response Success")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;OnDevice;IPRecording")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(35850)))]
    [ParentMessageAttribute(new byte[] {
            20,
            2}, typeof(OnDeviceIPRecordingMessage))]
    public class OnDeviceQueryIPRecordingConfigurationResponseSuccess : OnDeviceIPRecordingMessage
    {
        
        private OnDeviceIPRecordingFilter iq;
        
        private ushort ir;
        
        private OnDeviceIPRecordingProtocols it;
        
        private OndeviceIPRecordingInterfaces iu;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryIPRecordingConfigurationResponseSuccess));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceQueryIPRecordingConfigurationResponseSuccess(identity, data);
        }
        
        protected OnDeviceQueryIPRecordingConfigurationResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// IP Recording Filter for which IP Recording is on. octet#n and bit#b.  Bit 0: Serving Cell Filter)&#xd;&#xa;Bit 1: Neighbour Cell Filter&#xd;&#xa;Bit 2: Packet Size Filter&#xd;&#xa;
        /// </summary>
        /// <AssociatedMessageParameter>Filter</AssociatedMessageParameter>
        /// <bitLength>32</bitLength>
        /// <validValues>0..*</validValues>
        public OnDeviceIPRecordingFilter filter
        {
            get
            {
                return this.iq;
            }
            internal set
            {
                this.iq = value;
            }
        }
        
        /// <summary>
        /// Packet size of captures packet in bytes
        /// </summary>
        /// <AssociatedMessageParameter>Packet Size</AssociatedMessageParameter>
        /// <bitLength>16</bitLength>
        /// <validValues>0..*</validValues>
        public ushort packetSize
        {
            get
            {
                return this.ir;
            }
            internal set
            {
                this.ir = value;
            }
        }
        
        /// <summary>
        /// Logging attempt should log network packets over device’s TCP or UDP ports.
        /// </summary>
        /// <AssociatedMessageParameter>Capabilities</AssociatedMessageParameter>
        /// <bitLength>32</bitLength>
        /// <validValues>0 - 1</validValues>
        public OnDeviceIPRecordingProtocols protocols
        {
            get
            {
                return this.it;
            }
            internal set
            {
                this.it = value;
            }
        }
        
        /// <summary>
        /// Referring to the interfaces to collect the packet. octet#n and bit#b. Bit 0: UE interface (private interface in EDM where only EM80s can see e.g. Core Framework Api packets, diag packets, ...). Bit 1: Network connection (public desktop interface)
        /// </summary>
        /// <AssociatedMessageParameter>Interfaces</AssociatedMessageParameter>
        /// <bitLength>32</bitLength>
        /// <validValues>0..1</validValues>
        public OndeviceIPRecordingInterfaces interfaces
        {
            get
            {
                return this.iu;
            }
            internal set
            {
                this.iu = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.filter = ((OnDeviceIPRecordingFilter)(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8)));
            this.packetSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.protocols = ((OnDeviceIPRecordingProtocols)(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8)));
            this.interfaces = ((OndeviceIPRecordingInterfaces)(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8)));
        }
    }
}
