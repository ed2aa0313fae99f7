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
    /// Logrecord 21032 (0x5228): MAC UL TBF Establish (Qualcomm, generated)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    [DisplayName("MAC UL TBF Establish")]
    [ParentMessage(21032, typeof(QualcommGsmLogrecordMessage))]
    [Message(QualcommGsmLogrecordMessageIdentity.DorbeTraTbfEstablish)]
    public class QualcommDorbeTraTbfEstablish : QualcommGsmLogrecordMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDorbeTraTbfEstablish));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommDorbeTraTbfEstablish(identity, data);
        }
    
        protected QualcommDorbeTraTbfEstablish(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
    
        private byte m_tbfReqCause;
        private byte m_accessGranted;
        private byte m_radioPriority;
        private byte m_peakThroughput;
        private byte m_ulTfi;
        private byte m_rlcMode;
        public byte TbfReqCause { get { return this.m_tbfReqCause; } internal set { this.m_tbfReqCause = value; } }
        public byte AccessGranted { get { return this.m_accessGranted; } internal set { this.m_accessGranted = value; } }
        public byte RadioPriority { get { return this.m_radioPriority; } internal set { this.m_radioPriority = value; } }
        public byte PeakThroughput { get { return this.m_peakThroughput; } internal set { this.m_peakThroughput = value; } }
        public byte UlTfi { get { return this.m_ulTfi; } internal set { this.m_ulTfi = value; } }
        public byte RlcMode { get { return this.m_rlcMode; } internal set { this.m_rlcMode = value; } }
    
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
    
            TbfReqCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((TbfReqCause > 7)) {
                context.AddRangeFaultWarning("Spare valued used for TbfReqCause: {0}", TbfReqCause, "Ref: 44.060 Table 11.2.28.2.1: 00=Establishment cause is \'Channel Request\' (Range=0-3)\n", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            AccessGranted = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((AccessGranted > 6)) {
                context.AddRangeFaultWarning("Spare valued used for AccessGranted: {0}", AccessGranted, "Ref: 44.060 Table 11.2.28.4.2: 000=Access Granted (Range=0-5)\n", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            RadioPriority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PeakThroughput = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((PeakThroughput > 9)) {
                context.AddRangeFaultWarning("Spare valued used for PeakThroughput: {0}", PeakThroughput, "Ref: 44.060 Table 11.2.28.6.3: 0000=< 8 kbps (Range=0-9)\n", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            UlTfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RlcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((RlcMode > 1)) {
                context.AddRangeFaultWarning("Spare valued used for RlcMode: {0}", RlcMode, "Ref: 44.060 Table 11.2.28.9.1: 0=RLC Mode Acknowledged (Range=0-1)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
        
    }
}
