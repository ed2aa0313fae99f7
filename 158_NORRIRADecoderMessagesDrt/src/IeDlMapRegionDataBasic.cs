using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Resources;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Region Data
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapRegionDataBasic
    {
        private UInt16 m_ofdmaSymbolOffset;
        private UInt16 m_subchannelOffset;
        private IeBoostingType m_boosting;
        private UInt16 m_numOfdmaSymbols;
        private UInt16 m_numSubchannels;
        private IeMatrixIndType m_matrixInd;
        private UInt16 m_numLayers;
        private ReadOnlyCollection<IeDlMapLayerDataBasic> m_dlMapLayerDataBasicList;
        private UInt16 m_numberOfLayerDataBasic;

        /// <summary>
        /// The offset in OFDMA symbols of the region.
        /// </summary>
        public UInt16 OfdmaSymbolOffset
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

        /// <summary>
        /// Resources. This may be the offset in logical subchannels or physical subchannels depending on the CC option.
        /// </summary>
        public UInt16 SubchannelOffset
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

        /// <summary>
        /// Power boosting (default = none). The Subscriber shall apply the indicated power boosting for all data transmissions including the preamble in the region.
        /// </summary>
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

        /// <summary>
        /// The number of OFDMA symbols in the region.
        /// </summary>
        public UInt16 NumOfdmaSymbols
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

        /// <summary>
        /// Number of Subchannels in the allocation
        /// </summary>
        public UInt16 NumSubchannels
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

        /// <summary>
        /// MIMO matrix mode to be used by client. Matrix Indicator = 00 refer to Collaborative Spatial Multiplexing MIMO (The resource is shared by two Subscribers). Matrix Indicator = 01 refer to Matrix A (Tx Diversity) Matrix Indicator = 10 refer to Matrix B (Spatial Multiplexing) Matrix Indicator = 11 refer to Matrix C (STC Rate 1). Matrix Indicator='01' refers to Matrix A A-MIMO mode (The resource is used by a two cell A-MIMO Subscriber). Note: If the region overlaps with collaborative or Matrix A (TxDiv) resources and the MS not capable of Matrix B, the MS shall perform a X-MIMO Mode Decision as per Table 393 (Proposed updates) even though the mode decision is not explicitly given. When using Matrix A, if the physical resources for this region overlap the physical resources for another region for another MS, this region shall be a Matrix-A and signals with average gain 3dB lower than the overlapping region signal
        /// </summary>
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

        /// <summary>
        /// The number of layers specified.
        /// </summary>
        public UInt16 NumLayers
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

        /// <summary>
        /// Dl Map Layer Data Basic List
        /// </summary>
        public ReadOnlyCollection<IeDlMapLayerDataBasic> DlMapLayerDataBasicList
        {
            get
            {
                if (m_dlMapLayerDataBasicList == null)
                {
                    m_dlMapLayerDataBasicList = new ReadOnlyCollection<IeDlMapLayerDataBasic>(new List<IeDlMapLayerDataBasic>());
                }
                return m_dlMapLayerDataBasicList;
            }
            internal set
            {
                
                m_dlMapLayerDataBasicList = value;
            }
        }

        public UInt16 numberOfLayerDataBasic
        {
            get
            {
                
                return m_numberOfLayerDataBasic;
            }
            internal set
            {
                
                m_numberOfLayerDataBasic = value;
            }
        }

        /// <summary>
        /// Decodes region data.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor pointing to current position in data frame.</param>
        /// <param name="context">Decoder context.</param>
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
            IeMatrixIndType matrixInd;
            matrixInd = new IeMatrixIndType();
            matrixInd.Decode(frame, cursor, context);
            MatrixInd = matrixInd;
            NumLayers = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfLayerDataBasic = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeDlMapLayerDataBasic> dlMapLayerDataBasicList;
            dlMapLayerDataBasicList = new List<IeDlMapLayerDataBasic>(Math.Min(65536, numberOfLayerDataBasic));
            for (int i = 0; i < 65536 && i < numberOfLayerDataBasic; i++)
            {
                IeDlMapLayerDataBasic dlMapLayerDataBasic;
                dlMapLayerDataBasic = new IeDlMapLayerDataBasic();
                dlMapLayerDataBasic.Decode(frame, cursor, context);
                dlMapLayerDataBasicList.Add(dlMapLayerDataBasic);
            }
            DlMapLayerDataBasicList = new ReadOnlyCollection<IeDlMapLayerDataBasic>(dlMapLayerDataBasicList);
        }

    }
}
