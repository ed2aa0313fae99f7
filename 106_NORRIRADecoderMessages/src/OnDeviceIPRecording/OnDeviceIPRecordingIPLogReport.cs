using NORRIRA.Core;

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
    /// <MessageTextName xml:lang="en-US">IP Log Report</MessageTextName>
    /// <Description>&lt;HTML&gt;&#39;IP Log Report&#39; Message is used for sending TCP / UDP packets through the packet logging device (PLD).&lt;br&gt; For UDP packets, content of the IP Message will be preceded with a 12 byte Host IP header, which consists of three 4-bytes wide fields :&lt;br&gt;&#xd;&#xa;&lt;br&gt;&#xd;&#xa;1) Source IP address, &lt;br&gt;&#xd;&#xa;2) Destination IP address,&lt;br&gt;&#xd;&#xa;3) Source / Destination Port Number.&lt;br&gt;&#xd;&#xa;&lt;/HTML&gt;</Description>
    [Serializable()]
    [DisplayName("IP Log Report")]
    [MessagePath("Debug;Mode Reports;OnDevice;IPRecording")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(35855)))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            17,
            4}, typeof(OnDeviceIPRecordingMessage))]
    public class OnDeviceIPRecordingIPLogReport : OnDeviceIPRecordingMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_iPMessage;
        
        private ushort il;
        /// <summary>
        /// Covers IP logging is an Internal Only Message
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingIPLogReport));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceIPRecordingIPLogReport(identity, data);
        }
        
        protected OnDeviceIPRecordingIPLogReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <internalRange>0 - *</internalRange>
        /// <AssociatedMessageParameter>OriginalLengthOfPacket</AssociatedMessageParameter>
        /// <bitLength>16</bitLength>
        public ushort IPRecordingLengthOfIPMessage
        {
            get
            {
                return this.il;
            }
            internal set
            {
                this.il = value;
            }
        }
        
        /// <summary>
        /// Contains the packets payload
        /// </summary>
        /// <AssociatedMessageParameter>PacketContents</AssociatedMessageParameter>
        /// <bitLength>-1</bitLength>
        public ReadOnlyCollection<byte> IPMessage
        {
            get
            {
                if ((this.m_iPMessage == null)) {
                    this.m_iPMessage = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_iPMessage;
            }
            internal set
            {
                this.m_iPMessage = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.IPRecordingLengthOfIPMessage = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<byte> iPMessage = new List<byte>();
            while ((cursor.BitsLeft > 0)) {
                iPMessage.Add(NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            }
            this.IPMessage = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(iPMessage);
        }
    }
}
