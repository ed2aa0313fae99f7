namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [Serializable]
    [DisplayName("DRX Mode")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(16647, typeof(QualcommWcdmaLogrecordMessage))]
    [MessageAttribute(MessageIdentity.QualcommWcdmaL1DrxCfg)]
    public class QualcommDrxMode : QualcommWcdmaLogrecordMessage
    {
        private ushort drxCycleNum;
        
        private byte drxCycleLen;
        
        private byte piBit;
        
        private byte np;
        
        private uint reserved;
        
        private sbyte pichPwrOffset;
        
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDrxMode));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommDrxMode(identity, data);
        }
        
        protected QualcommDrxMode(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public ushort DrxCycle_Num
        {
            get
            {
                return drxCycleNum;
            }
            internal set
            {
                drxCycleNum = value;
            }
        }
        
        public byte DrxCycle_Len
        {
            get
            {
                return drxCycleLen;
            }
            internal set
            {
                drxCycleLen = value;
            }
        }
        
        public byte Pi_Bit
        {
            get
            {
                return piBit;
            }
            internal set
            {
                piBit = value;
            }
        }
        
        public byte Np
        {
            get
            {
                return np;
            }
            internal set
            {
                np = value;
            }
        }
        
        public uint Reserved
        {
            get
            {
                return reserved;
            }
            internal set
            {
                reserved = value;
            }
        }
        
        public sbyte PichPwr_Offset
        {
            get
            {
                return pichPwrOffset;
            }
            internal set
            {
                pichPwrOffset = value;
            }
        }
        
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            DrxCycle_Num = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DrxCycle_Len = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Pi_Bit = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Np = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Reserved = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PichPwr_Offset = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            if (PichPwr_Offset < -10 || PichPwr_Offset > 5)
            {
                context.AddRangeFaultWarning("PichPwr_Offset out of standard range", PichPwr_Offset, "digital", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}
