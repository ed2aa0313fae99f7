using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeServingCellInformation
    {       
        private byte m_length;
        private ushort m_earfcnDl;
        private ushort m_earfcnUl;
        private ushort m_phyCellId;
        private byte m_dlBandwidth;
        private byte m_ulBandwidth;
        private IePlmnIdentity m_plmnIdentity;
        private ushort m_cellIdRatInfoPart1;
        private ushort m_cellIdRatInfoPart2;
        private ushort m_tac;
        private byte m_plmnIndex;

        public byte Length
        {
            get
            {
                return m_length;
            }

            internal set
            {
                m_length = value;
            }
        }

        public ushort EARFCN_DL
        {
            get
            {
                return m_earfcnDl;
            }

            internal set
            {
                m_earfcnDl = value;
            }
        }

        public ushort EARFCN_UL
        {
            get
            {
                return m_earfcnUl;
            }

            internal set
            {
                m_earfcnUl = value;
            }
        }

        public ushort PHY_CellId
        {
            get
            {
                return m_phyCellId;
            }

            internal set
            {
                m_phyCellId = value;
            }
        }

        public byte DL_Bandwidth
        {
            get
            {
                return m_dlBandwidth;
            }

            internal set
            {
                m_dlBandwidth = value;
            }
        }

        public byte UL_Bandwidth
        {
            get
            {
                return m_ulBandwidth;
            }

            internal set
            {
                m_ulBandwidth = value;
            }
        }

        public IePlmnIdentity plmnIdentity
        {
            get
            {
                return m_plmnIdentity;
            }

            internal set
            {
                m_plmnIdentity = value;
            }
        }

        public ushort CellIdRatInfoPart1
        {
            get
            {
                return m_cellIdRatInfoPart1;
            }

            internal set
            {
                m_cellIdRatInfoPart1 = value;
            }
        }

        public ushort CellIdRatInfoPart2
        {
            get
            {
                return m_cellIdRatInfoPart2;
            }

            internal set
            {
                m_cellIdRatInfoPart2 = value;
            }
        }

        public ushort TAC
        {
            get
            {
                return m_tac;
            }

            internal set
            {
                m_tac = value;
            }
        }

        public byte PlmnIndex
        {
            get
            {
                return m_plmnIndex;
            }

            internal set
            {
                m_plmnIndex = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EARFCN_DL = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            EARFCN_UL = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PHY_CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DL_Bandwidth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            UL_Bandwidth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IePlmnIdentity iePLMNId = new IePlmnIdentity();
            iePLMNId.Decode(frame, cursor, context);

            plmnIdentity = iePLMNId;

            CellIdRatInfoPart1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CellIdRatInfoPart2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TAC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PlmnIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        public IeServingCellInformation()
        {
        }
    }
}
