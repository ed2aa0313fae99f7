using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public class IeDlMapHoActAnchorData
    {
        #region Public Properties
    
        private UInt16 m_activePreamble;
        public UInt16 ActivePreamble
        {
            get { return m_activePreamble; }
            internal set
            {
                m_activePreamble = value;
            }
        }
        
        private UInt16 m_anchorCid;
        public UInt16 AnchorCid
        {
            get { return m_anchorCid; }
            internal set
            {
                m_anchorCid = value;
            }
        }
        
        private UInt16 m_diuc;
        public UInt16 Diuc
        {
            get { return m_diuc; }
            internal set
            {
                m_diuc = value;
            }
        }
        
        private UInt16 m_ofdmaSymbolOffset;
        public UInt16 OfdmaSymbolOffset
        {
            get { return m_ofdmaSymbolOffset; }
            internal set
            {
                m_ofdmaSymbolOffset = value;
            }
        }
        
        private IeRepCodingIndType m_repCodingInd;
        public IeRepCodingIndType RepCodingInd
        {
            get { return m_repCodingInd; }
            internal set
            {
                m_repCodingInd = value;
            }
        }
        
        private UInt16 m_subchannelOffset;
        public UInt16 SubchannelOffset
        {
            get { return m_subchannelOffset; }
            internal set
            {
                m_subchannelOffset = value;
            }
        }
        
        private UInt16 m_numOfdmaSymbols;
        public UInt16 NumOfdmaSymbols
        {
            get { return m_numOfdmaSymbols; }
            internal set
            {
                m_numOfdmaSymbols = value;
            }
        }
        
        private UInt16 m_numSubchannels;
        public UInt16 NumSubchannels
        {
            get { return m_numSubchannels; }
            internal set
            {
                m_numSubchannels = value;
            }
        }
        
        private IeBoostingType m_boosting;
        public IeBoostingType Boosting
        {
            get { return m_boosting; }
            internal set
            {
                m_boosting = value;
            }
        }
        
        #endregion Public Properties
        #region Implementing IPayload related members
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ActivePreamble = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            AnchorCid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            IeRepCodingIndType repCodingInd;
            repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            RepCodingInd = repCodingInd;
            
            SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            IeBoostingType boosting;
            boosting = new IeBoostingType();
            boosting.Decode(frame, cursor, context);
            Boosting = boosting;
            
        }

        #endregion Implementing IPayload related members
    }

   
}
