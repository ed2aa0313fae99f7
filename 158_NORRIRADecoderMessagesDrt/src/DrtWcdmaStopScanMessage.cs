namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    [MessagePath("Mode Reports;DRT;WCDMA")]
    [MessageAttribute(MessageIdentity.DrtWcdmaStopScanMessage)]
    [ParentMessage(561, typeof(DrtMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DRT WCDMA Stop Scan Message")]
    public class DrtWcdmaStopScanMessage : DrtMessage
    {
        
        private ushort m_configurationId;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtWcdmaStopScanMessage));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtWcdmaStopScanMessage(identity, data);
        }
        
        protected DrtWcdmaStopScanMessage(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public ushort ConfigurationId
        {
            get
            {
                return this.m_configurationId;
            }
            internal set
            {
                this.m_configurationId = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ConfigurationId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
