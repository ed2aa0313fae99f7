namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    

    /// <summary>
    /// Logrecord 20981 (0x51f5): GPRS General Parameters (Qualcomm, generated)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    [DisplayName("GPRS General Parameters")]
    [ParentMessage(20981, typeof(QualcommGsmLogrecordMessage))]
    [Message(QualcommGsmLogrecordMessageIdentity.GprsGeneralParameters)]
    public class QualcommGprsGeneralParameters : QualcommGsmLogrecordMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGprsGeneralParameters));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommGprsGeneralParameters(identity, data);
        }
    
        protected QualcommGprsGeneralParameters(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
    
        private byte m_spgcCcchSupported;
        private byte m_priorityAccessThr;
        private byte m_networkControlOrder;
        private byte m_routingAreaCode;
        private byte m_sgsnr;
        public byte SPGC_CCCH_Supported { get { return this.m_spgcCcchSupported; } internal set { this.m_spgcCcchSupported = value; } }
        public byte PriorityAccessThr { get { return this.m_priorityAccessThr; } internal set { this.m_priorityAccessThr = value; } }
        public byte NetworkControlOrder { get { return this.m_networkControlOrder; } internal set { this.m_networkControlOrder = value; } }
        public byte RoutingAreaCode { get { return this.m_routingAreaCode; } internal set { this.m_routingAreaCode = value; } }
        public byte SGSNR { get { return this.m_sgsnr; } internal set { this.m_sgsnr = value; } }
    
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
    
            SPGC_CCCH_Supported = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PriorityAccessThr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NetworkControlOrder = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RoutingAreaCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SGSNR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
    }
}
