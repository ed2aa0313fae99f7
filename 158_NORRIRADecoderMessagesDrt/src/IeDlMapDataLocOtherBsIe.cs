using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Class to decode IeDlMapDataLocOtherBs
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapDataLocOtherBsIe
    {
        private ushort m_diuc;

        private ushort m_extendedDiuc;

        private ushort m_length;

        private ushort m_segment;

        private NORRIRA.Decoder.Messages.Drt.IeBitmap6Type m_usedSubchanBitmap;

        private ushort m_diucOtherBs;

        private ushort m_frameAdvance;

        private ushort m_ofdmaSymbolOffset;

        private ushort m_subchannelOffset;

        private NORRIRA.Decoder.Messages.Drt.IeBoostingType m_boosting;

        private ushort m_preambleIndex;

        private ushort m_numOfdmaSymbols;

        private ushort m_numSubchannels;

        private NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType m_repCodingInd;

        private ushort m_cid;

        /// <summary>
        /// Value of field Diuc
        /// </summary>
        public ushort Diuc
        {
            get
            {
                return this.m_diuc;
            }
            internal set
            {
                this.m_diuc = value;
            }
        }

        /// <summary>
        /// Value of field ExtendedDiuc
        /// </summary>
        public ushort ExtendedDiuc
        {
            get
            {
                return this.m_extendedDiuc;
            }
            internal set
            {
                this.m_extendedDiuc = value;
            }
        }

        /// <summary>
        /// Value of field Length
        /// </summary>
        public ushort Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }

        /// <summary>
        /// Value of field Segment
        /// </summary>
        public ushort Segment
        {
            get
            {
                return this.m_segment;
            }
            internal set
            {
                this.m_segment = value;
            }
        }

        /// <summary>
        /// Value of field UsedSubchanBitmap
        /// </summary>
        public NORRIRA.Decoder.Messages.Drt.IeBitmap6Type UsedSubchanBitmap
        {
            get
            {
                return this.m_usedSubchanBitmap;
            }
            internal set
            {
                this.m_usedSubchanBitmap = value;
            }
        }

        /// <summary>
        /// Value of field DiucOtherBs
        /// </summary>
        public ushort DiucOtherBs
        {
            get
            {
                return this.m_diucOtherBs;
            }
            internal set
            {
                this.m_diucOtherBs = value;
            }
        }

        /// <summary>
        /// Value of field FrameAdvance
        /// </summary>
        public ushort FrameAdvance
        {
            get
            {
                return this.m_frameAdvance;
            }
            internal set
            {
                this.m_frameAdvance = value;
            }
        }

        /// <summary>
        /// Value of field OfdmaSymbolOffset
        /// </summary>
        public ushort OfdmaSymbolOffset
        {
            get
            {
                return this.m_ofdmaSymbolOffset;
            }
            internal set
            {
                this.m_ofdmaSymbolOffset = value;
            }
        }

        /// <summary>
        /// Value of field SubchannelOffset
        /// </summary>
        public ushort SubchannelOffset
        {
            get
            {
                return this.m_subchannelOffset;
            }
            internal set
            {
                this.m_subchannelOffset = value;
            }
        }

        /// <summary>
        /// Value of field Boosting
        /// </summary>
        public NORRIRA.Decoder.Messages.Drt.IeBoostingType Boosting
        {
            get
            {
                return this.m_boosting;
            }
            internal set
            {
                this.m_boosting = value;
            }
        }

        /// <summary>
        /// Value of field PreambleIndex
        /// </summary>
        public ushort PreambleIndex
        {
            get
            {
                return this.m_preambleIndex;
            }
            internal set
            {
                this.m_preambleIndex = value;
            }
        }

        /// <summary>
        /// Value of field NumOfdmaSymbols
        /// </summary>
        public ushort NumOfdmaSymbols
        {
            get
            {
                return this.m_numOfdmaSymbols;
            }
            internal set
            {
                this.m_numOfdmaSymbols = value;
            }
        }

        /// <summary>
        /// Value of field NumSubchannels
        /// </summary>
        public ushort NumSubchannels
        {
            get
            {
                return this.m_numSubchannels;
            }
            internal set
            {
                this.m_numSubchannels = value;
            }
        }

        /// <summary>
        /// Value of field RepCodingInd
        /// </summary>
        public NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType RepCodingInd
        {
            get
            {
                return this.m_repCodingInd;
            }
            internal set
            {
                this.m_repCodingInd = value;
            }
        }

        /// <summary>
        /// Value of field Cid
        /// </summary>
        public ushort Cid
        {
            get
            {
                return this.m_cid;
            }
            internal set
            {
                this.m_cid = value;
            }
        }

        /// <summary>
        /// Decode the message payload
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Segment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UsedSubchanBitmap = new IeBitmap6Type();
            UsedSubchanBitmap.Decode(frame, cursor, context);
            DiucOtherBs = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FrameAdvance = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SubchannelOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Boosting = new IeBoostingType();
            Boosting.Decode(frame, cursor, context);
            PreambleIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumOfdmaSymbols = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumSubchannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RepCodingInd = new IeRepCodingIndType();
            RepCodingInd.Decode(frame, cursor, context);
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
