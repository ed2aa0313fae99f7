namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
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
    /// <MessageTextName xml:lang="en-US">Query MAC Address Information Response Failure</MessageTextName>
    /// <Description>&lt;HTML&gt;Gets all Network Interface information such as Interface Name, MAC address and Interface Status.&#xd;&lt;br&gt;&#xd;The failure response message is sent when the Query MAC Address Information Request message fails on device&lt;br&gt;&lt;/HTML&gt;</Description>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Query MAC Address Information Response Failure")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(35862)))]
    [ParentMessageAttribute(new byte[] {
            23,
            3}, typeof(OnDeviceIPRecordingMessage))]
    public class OnDeviceIPRecordingQueryMacAddressInformationResponseFailure : OnDeviceIPRecordingMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceIPRecordingQueryMacAddressInformationResponseFailure.ArrayOfMacAddressesElement> m_arrayOfMacAddresses;
        
        private byte im;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingQueryMacAddressInformationResponseFailure));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceIPRecordingQueryMacAddressInformationResponseFailure(identity, data);
        }
        
        protected OnDeviceIPRecordingQueryMacAddressInformationResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Shall be set to 0x00 in the this query for network interface information .&#xd;&#xa;Shall be set to 0x00 in failure response .
        /// </summary>
        /// <internalRange>0-255</internalRange>
        /// <AssociatedMessageParameter>NumberOfEntriesInMacAddressArray</AssociatedMessageParameter>
        /// <bitLength>8</bitLength>
        /// <validValues>0 - 255</validValues>
        public byte NumberOfEntriesInMacAddressArray
        {
            get
            {
                return this.im;
            }
            internal set
            {
                this.im = value;
            }
        }
        
        public ReadOnlyCollection<OnDeviceIPRecordingQueryMacAddressInformationResponseFailure.ArrayOfMacAddressesElement> ArrayOfMacAddresses
        {
            get
            {
                if ((this.m_arrayOfMacAddresses == null)) {
                    this.m_arrayOfMacAddresses = new System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceIPRecordingQueryMacAddressInformationResponseFailure.ArrayOfMacAddressesElement>(new List<OnDeviceIPRecordingQueryMacAddressInformationResponseFailure.ArrayOfMacAddressesElement>());
                }
                return this.m_arrayOfMacAddresses;
            }
            internal set
            {
                this.m_arrayOfMacAddresses = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumberOfEntriesInMacAddressArray = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            int index1;
            List<OnDeviceIPRecordingQueryMacAddressInformationResponseFailure.ArrayOfMacAddressesElement> arrayOfMacAddresses = new List<OnDeviceIPRecordingQueryMacAddressInformationResponseFailure.ArrayOfMacAddressesElement>(((this.NumberOfEntriesInMacAddressArray <= 256))
                            ? this.NumberOfEntriesInMacAddressArray
                            : 256);
            for (index1 = 0; (index1 < this.NumberOfEntriesInMacAddressArray); index1 = (index1 + 1)) {
                ArrayOfMacAddressesElement arrayOfMacAddressesItem = new ArrayOfMacAddressesElement();
                arrayOfMacAddressesItem.Decode(frame, cursor, context);
                arrayOfMacAddresses.Add(arrayOfMacAddressesItem);
            }
            this.ArrayOfMacAddresses = new System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceIPRecordingQueryMacAddressInformationResponseFailure.ArrayOfMacAddressesElement>(arrayOfMacAddresses);
        }
        
        /// <Category>Received</Category>
        /// <Description>&lt;HTML&gt;Shall be set to 0x00 in failure response messages.&lt;/HTML&gt;</Description>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ArrayOfMacAddressesElement
        {
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit io;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit ip;
            
            /// <summary>
            /// StringLength : Variable(8 bits)&#xd;&#xa;String Encoding : ISO-8859-1 / ASCII&#xd;&#xa;Network interface name such as wlan0, eth0 etc.
            /// </summary>
            /// <AssociatedMessageParameter>ArrayOfMacAddresses.InterfaceName</AssociatedMessageParameter>
            /// <bitLength>8</bitLength>
            public NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit InterfaceName
            {
                get
                {
                    return this.io;
                }
                internal set
                {
                    this.io = value;
                }
            }
            
            /// <internalRange>00:00:00:00:00:00-ff:ff:ff:ff:ff:ff</internalRange>
            /// <AssociatedMessageParameter>ArrayOfMacAddresses.MacAddress</AssociatedMessageParameter>
            /// <bitLength>8</bitLength>
            public NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit MacAddress
            {
                get
                {
                    return this.ip;
                }
                internal set
                {
                    this.ip = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit iNTERFACENAMEItem = new IeLength8AsciiString_8bit();
                iNTERFACENAMEItem.Decode(frame, cursor, context);
                this.InterfaceName = iNTERFACENAMEItem;
                NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit mACADDRESSItem = new IeLength8AsciiString_8bit();
                mACADDRESSItem.Decode(frame, cursor, context);
                this.MacAddress = mACADDRESSItem;
            }
        }
    }
}
