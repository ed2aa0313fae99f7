namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeDlMapHarqData
    {
        
        private IeBoostingType m_boosting;
        
        private byte m_regionUseInd;
        
        private ushort m_ofdmaSymbolOffset;
        
        private ushort m_subchannelOffset;
        
        private ushort m_numOfdmaSymbols;
        
        private ushort m_numSubchannels;
        
        private ushort m_regionId;
        
        private ushort m_subBurstIeLength;
        
        private IeDlMapSubBurstIeUnion m_subBurstIeInfo;

        public IeBoostingType Boosting
        {
            get
            {
                return m_boosting;
            }
            internal set
            {
                m_boosting = value;
            }
        }
        
        public byte RegionUseInd
        {
            get
            {
                return m_regionUseInd;
            }
            internal set
            {
                m_regionUseInd = value;
            }
        }
        
        public ushort OfdmaSymbolOffset
        {
            get
            {
                return m_ofdmaSymbolOffset;
            }
            internal set
            {
                m_ofdmaSymbolOffset = value;
            }
        }
        
        public ushort SubchannelOffset
        {
            get
            {
                return m_subchannelOffset;
            }
            internal set
            {
                m_subchannelOffset = value;
            }
        }
        
        public ushort NumOfdmaSymbols
        {
            get
            {
                return m_numOfdmaSymbols;
            }
            internal set
            {
                m_numOfdmaSymbols = value;
            }
        }
        
        public ushort NumSubchannels
        {
            get
            {
                return m_numSubchannels;
            }
            internal set
            {
                m_numSubchannels = value;
            }
        }
        
        public ushort RegionId
        {
            get
            {
                return m_regionId;
            }
            internal set
            {
                m_regionId = value;
            }
        }
        
        public ushort SubBurstIeLength
        {
            get
            {
                return m_subBurstIeLength;
            }
            internal set
            {
                m_subBurstIeLength = value;
            }
        }
        
        public IeDlMapSubBurstIeUnion SubBurstIeInfo
        {
            get
            {
                return m_subBurstIeInfo;
            }
            internal set
            {
                m_subBurstIeInfo = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeBoostingType boosting = new IeBoostingType();
            boosting.Decode(frame, cursor, context);
            Boosting = boosting;
            RegionUseInd = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            OfdmaSymbolOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SubchannelOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumOfdmaSymbols = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumSubchannels = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RegionId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SubBurstIeLength = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeDlMapSubBurstIeUnion subBurstIeInfo = new IeDlMapSubBurstIeUnion();
            subBurstIeInfo.Decode(frame, cursor, context);
            SubBurstIeInfo = subBurstIeInfo;
        }
    }
}
