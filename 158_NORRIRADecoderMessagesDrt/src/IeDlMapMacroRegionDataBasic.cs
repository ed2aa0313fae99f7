namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeDlMapMacroRegionDataBasic
    {
        
        private ReadOnlyCollection<IeDlMapLayerDataBasic> m_dlMapLayerDataBasicList;
        
        private ushort m_ofdmaSymbolOffset;
        
        private ushort m_subchannelOffset;
        
        private IeBoostingType m_boosting;
        
        private ushort m_numOfdmaSymbols;
        
        private ushort m_numSubchannels;
        
        private ushort m_packetIndex;
        
        private IeMatrixIndType m_matrixInd;
        
        private ushort m_numLayers;
        
        private ushort m_numberOfDlMapLayerDataBasic;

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
        
        public ushort PacketIndex
        {
            get
            {
                return m_packetIndex;
            }
            internal set
            {
                m_packetIndex = value;
            }
        }
        
        public IeMatrixIndType MatrixInd
        {
            get
            {
                return m_matrixInd;
            }
            internal set
            {
                m_matrixInd = value;
            }
        }
        
        public ushort NumLayers
        {
            get
            {
                return m_numLayers;
            }
            internal set
            {
                m_numLayers = value;
            }
        }
        
        public ushort numberOfDlMapLayerDataBasic
        {
            get
            {
                return m_numberOfDlMapLayerDataBasic;
            }
            internal set
            {
                m_numberOfDlMapLayerDataBasic = value;
            }
        }
        
        public ReadOnlyCollection<IeDlMapLayerDataBasic> DlMapLayerDataBasicList
        {
            get
            {
                if (m_dlMapLayerDataBasicList == null)
                {
                    m_dlMapLayerDataBasicList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapLayerDataBasic>((System.Collections.Generic.IList<IeDlMapLayerDataBasic>) new System.Collections.Generic.List<IeDlMapLayerDataBasic>());
                }

                return m_dlMapLayerDataBasicList;
            }
            internal set
            {
                m_dlMapLayerDataBasicList = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            OfdmaSymbolOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SubchannelOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeBoostingType boosting = new IeBoostingType();
            boosting.Decode(frame, cursor, context);
            Boosting = boosting;
            NumOfdmaSymbols = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumSubchannels = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PacketIndex = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeMatrixIndType matrixInd = new IeMatrixIndType();
            matrixInd.Decode(frame, cursor, context);
            MatrixInd = matrixInd;
            NumLayers = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfDlMapLayerDataBasic = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            int capacity = numberOfDlMapLayerDataBasic <= 65536 ? numberOfDlMapLayerDataBasic : 65536;
            List<IeDlMapLayerDataBasic> layers = new System.Collections.Generic.List<IeDlMapLayerDataBasic>(capacity);
            for (int index = 0; index < 65536 && index < numberOfDlMapLayerDataBasic; index++)
            {
                IeDlMapLayerDataBasic layer = new IeDlMapLayerDataBasic();
                layer.Decode(frame, cursor, context);
                layers.Add(layer);
            }

            DlMapLayerDataBasicList = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlMapLayerDataBasic>(layers);
        }
    }
}
