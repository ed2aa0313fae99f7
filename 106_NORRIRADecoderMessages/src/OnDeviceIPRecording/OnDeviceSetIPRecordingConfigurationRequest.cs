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
    
    
    /// <Category>Sent</Category>
    /// <MessageTextName xml:lang="en-US">Set IP Recording Configuration Request</MessageTextName>
    /// <Description>Set IPRecording Configuration Request for L7 and L3 test cases.</Description>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Set IP Recording Configuration Request")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(35846)))]
    [ParentMessageAttribute(new byte[] {
            19,
            1}, typeof(OnDeviceIPRecordingMessage))]
    public class OnDeviceSetIPRecordingConfigurationRequest : OnDeviceIPRecordingMessage
    {
        
        private OnDeviceIPRecordingFilter ih;
        
        private ushort ii;
        
        private OnDeviceIPRecordingProtocols ij;
        
        private OndeviceIPRecordingInterfaces ik;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetIPRecordingConfigurationRequest));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceSetIPRecordingConfigurationRequest(identity, data);
        }
        
        protected OnDeviceSetIPRecordingConfigurationRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// IP Recording Filter to be turned on / off for IP Recording. octet#n and bit#b.  Bit 0: Serving Cell Filter&#xd;&#xa;Bit 1: Neighbour Cell Filter&#xd;&#xa;Bit 2: Packet Size Filter
        /// </summary>
        /// <AssociatedMessageParameter>Filter</AssociatedMessageParameter>
        /// <bitLength>32</bitLength>
        /// <validValues>0..*</validValues>
        public OnDeviceIPRecordingFilter filter
        {
            get
            {
                return this.ih;
            }
            internal set
            {
                this.ih = value;
            }
        }
        
        /// <summary>
        /// number of packets to capture for logging (in addition to initial successful connect when AGPS packets are not logged)NOTE:  the DUT even has to accept this argument. It may not be relevant for some platforms (e.g. 'Packet Count').
        /// </summary>
        /// <internalRange>0 - *</internalRange>
        /// <AssociatedMessageParameter>Packet Size</AssociatedMessageParameter>
        /// <bitLength>16</bitLength>
        /// <validValues>0..*</validValues>
        public ushort packetSize
        {
            get
            {
                return this.ii;
            }
            internal set
            {
                this.ii = value;
            }
        }
        
        /// <summary>
        /// Logging attempt should log network packets over device’s TCP or UDP ports.
        /// </summary>
        /// <AssociatedMessageParameter>Capabilities</AssociatedMessageParameter>
        /// <bitLength>32</bitLength>
        /// <validValues>0..*</validValues>
        public OnDeviceIPRecordingProtocols protocols
        {
            get
            {
                return this.ij;
            }
            internal set
            {
                this.ij = value;
            }
        }
        
        /// <summary>
        /// Referring to the interface to collect the packet.  octet#n and bit#b.  Bit 0: UE interface (private interface in EDM  e.g. Core Framework Api packets, diag packets, ...) &#xd;&#xa;Bit 1: Network connection (public desktop interface)
        /// </summary>
        /// <AssociatedMessageParameter>Interfaces</AssociatedMessageParameter>
        /// <bitLength>32</bitLength>
        /// <validValues>0..*</validValues>
        public OndeviceIPRecordingInterfaces interfaces
        {
            get
            {
                return this.ik;
            }
            internal set
            {
                this.ik = value;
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
