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
    
    public class IeDlMapRegionDataClMimo
    {
        #region Public Properties
    
        private UInt16 m_ofdmaSymbolOffset;
        public UInt16 OfdmaSymbolOffset
        {
            get { return m_ofdmaSymbolOffset; }
            internal set
            {
                m_ofdmaSymbolOffset = value;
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
        
        private IeBoostingType m_boosting;
        public IeBoostingType Boosting
        {
            get { return m_boosting; }
            internal set
            {
                m_boosting = value;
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
        
        private IeDlMapMatrixDataUnion m_matrixData;
        public IeDlMapMatrixDataUnion MatrixData
        {
            get { return m_matrixData; }
            internal set
            {
                m_matrixData = value;
            }
        }
        
        #endregion Public Properties
        #region Implementing IPayload related members
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            IeBoostingType boosting;
            boosting = new IeBoostingType();
            boosting.Decode(frame, cursor, context);
            Boosting = boosting;
            
            NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            IeDlMapMatrixDataUnion matrixData;
            matrixData = new IeDlMapMatrixDataUnion();
            matrixData.Decode(frame, cursor, context);
            MatrixData = matrixData;
            
        }

        #endregion Implementing IPayload related members
    }

   
}
