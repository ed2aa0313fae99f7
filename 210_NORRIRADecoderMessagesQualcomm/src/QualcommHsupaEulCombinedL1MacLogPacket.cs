using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using Identity = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [DisplayName("HSUPA Combined L1/MAC Log Packet")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(Identity.Message_QualcommHsupaEulCombinedL1MacLogPacket)]
    [ParentMessage(Identity.Message_QualcommWcdmaLogrecordMessage, typeof(QualcommWcdmaLogrecordMessage))]
    public class QualcommHsupaEulCombinedL1MacLogPacket : QualcommWcdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommHsupaEulCombinedL1MacLogPacket));
        }

        protected static Message CreateMessage(Identity identity, Frame data)
        {
            return new QualcommHsupaEulCombinedL1MacLogPacket(identity, data);
        }

        protected QualcommHsupaEulCombinedL1MacLogPacket(Identity identity, Frame data)
            : base(identity, data)
        {
        }

        private byte etfciTbl;
        public byte ETFCI_TBL
        {
            get { return etfciTbl; }
            internal set
            {
                etfciTbl = value;
            }
        }

        private byte eulTti;
        public byte EUL_TTI
        {
            get { return eulTti; }
            internal set
            {
                eulTti = value;
            }
        }

        private byte numSamples;
        public byte NUM_SAMPLES
        {
            get { return numSamples; }
            internal set
            {
                numSamples = value;
            }
        }

        private byte startHarqId;
        public byte START_HARQ_ID
        {
            get { return startHarqId; }
            internal set
            {
                startHarqId = value;
            }
        }

        private ushort startFrameNum;
        public ushort START_FRAME_NUM
        {
            get { return startFrameNum; }
            internal set
            {
                startFrameNum = value;
            }
        }

        private byte servCell;
        public byte SERV_CELL
        {
            get { return servCell; }
            internal set
            {
                servCell = value;
            }
        }

        private byte numEdchCells;
        public byte NUM_EDCH_CELLS
        {
            get { return numEdchCells; }
            internal set
            {
                numEdchCells = value;
            }
        }

        private ReadOnlyCollection<MacL1InfoElement> m_macL1Info;
        public ReadOnlyCollection<MacL1InfoElement> MacL1Info
        {
            get
            {
                if (m_macL1Info == null)
                {
                    m_macL1Info = new ReadOnlyCollection<MacL1InfoElement>(new List<MacL1InfoElement>());
                }
                return m_macL1Info;
            }
            internal set { m_macL1Info = value; }
        }

        private ReadOnlyCollection<DchCellInfoElement> m_dchCellInfo;
        public ReadOnlyCollection<DchCellInfoElement> DchCellInfo
        {
            get
            {
                if (m_dchCellInfo == null)
                {
                    m_dchCellInfo = new ReadOnlyCollection<DchCellInfoElement>(new List<DchCellInfoElement>());
                }
                return m_dchCellInfo;
            }
            internal set { m_dchCellInfo = value; }
        }

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            ETFCI_TBL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            EUL_TTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            NUM_SAMPLES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            
            if (NUM_SAMPLES > 50)
            {
                context.AddRangeFaultWarning("NUM_SAMPLES", NUM_SAMPLES, "Range: 0 ... 50", cursor.BitPosition - 6, cursor.BitPosition - 1);
            }

            {
                uint value1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] byte2 = new byte[2];
                byte2[0] = (byte)((value1 >> 8) & 0xFF);
                byte2[1] = (byte)(value1 & 0xFF);

                Cursor byte2Cursor = new NORRIRA.DataModel.Cursor<byte>(16, true);
                byte2Cursor.Move(1);
                START_HARQ_ID = (byte)DataBitConverter.ToUInt32BigEndian(byte2, byte2Cursor, 3);
                START_FRAME_NUM = (ushort)DataBitConverter.ToUInt32BigEndian(byte2, byte2Cursor, 12);
                cursor.Move(4);
            }

            SERV_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            
            if (SERV_CELL > 3)  // 2 bits value.
            {
                context.AddRangeFaultWarning("SERV_CELL", SERV_CELL, "Range: 0 ... 3", cursor.BitPosition - 2, cursor.BitPosition - 1);
            }

            NUM_EDCH_CELLS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            if (NUM_EDCH_CELLS > 3)
            {
                context.AddRangeFaultWarning("NUM_EDCH_CELLS", NUM_EDCH_CELLS, "Range: 0 ... 3", cursor.BitPosition - 2, cursor.BitPosition - 1);
            }

            int macL1Count = NUM_SAMPLES > 50 ? 50 : NUM_SAMPLES;
            List<MacL1InfoElement> macL1List = new List<MacL1InfoElement>(macL1Count);
            
            for (int i = 0; i < 50 && i < NUM_SAMPLES; i++)
            {
                MacL1InfoElement macL1InfoElement = new MacL1InfoElement();
                macL1InfoElement.Decode(frame, cursor, context);
                macL1List.Add(macL1InfoElement);
            }

            MacL1Info = new ReadOnlyCollection<MacL1InfoElement>(macL1List);

            int dchCellCount = NUM_EDCH_CELLS + 1 <= 4 ? NUM_EDCH_CELLS + 1 : 4;
            List<DchCellInfoElement> dchCellList = new List<DchCellInfoElement>(dchCellCount);
            
            for (int i = 0; i < 4; i++)
            {
                if (i < NUM_EDCH_CELLS + 1)
                {
                    DchCellInfoElement dchCellInfoElement = new DchCellInfoElement();
                    dchCellInfoElement.Decode(frame, cursor, context);
                    dchCellList.Add(dchCellInfoElement);
                }
            }

            DchCellInfo = new ReadOnlyCollection<DchCellInfoElement>(dchCellList);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MacL1InfoElement
        {
            private byte cmol;
            public byte CM_OLAP
            {
              get { return cmol; }
              internal set 
              { 
                cmol = value;
              } 
            }

            private byte hBit;
            public byte H_BIT
            {
              get { return hBit; }
              internal set { hBit = value; } 
            }

            private byte dtx;
            public byte DTX
            {
              get { return dtx; }
              internal set {
                  dtx = value;
              } 
            }

            private byte combRgch;
            public byte COMB_RGCH
            {
              get { return combRgch; }
              internal set 
              { 
                combRgch = value;
              } 
            }

            private byte combHich;
            public byte COMB_HICH
            {
              get { return combHich; }
              internal set { combHich = value; } 
            }

            private byte hich3;
            public byte HICH_3
            {
              get { return hich3; }
              internal set 
              { 
                hich3 = value;
              } 
            }

            private byte hich2;
            public byte HICH_2
            {
              get { return hich2; }
              internal set 
              { 
                hich2 = value;
              } 
            }

            private byte hich1;
            public byte HICH_1
            {
              get { return hich1; }
              internal set 
              { 
                hich1 = value;
              } 
            }

            private byte hich0;
            public byte HICH_0
            {
              get { return hich0; }
              internal set 
              { 
                hich0 = value;
              } 
            }

            private byte rgch3;
            public byte RGCH_3
            {
              get { return rgch3; }
              internal set 
              { 
                rgch3 = value;
              } 
            }

            private byte rgch2;
            public byte RGCH_2
            {
              get { return rgch2; }
              internal set 
              { 
                rgch2 = value;
              } 
            }

            private byte rgch1;
            public byte RGCH_1
            {
              get { return rgch1; }
              internal set 
              { 
                rgch1 = value;
              } 
            }

            private byte rgch0;
            public byte RGCH_0
            {
              get { return rgch0; }
              internal set 
              {
                rgch0 = value;
              } 
            }

            private byte pOrS;
            public byte P_OR_S
            {
              get { return pOrS; }
              internal set { pOrS = value; } 
            }

            private byte agScope;
            public byte AG_SCOPE
            {
              get { return agScope; }
              internal set
              {
                  agScope = value;
              }
            }

            private byte agVal;
            public byte AG_VAL
            {
              get { return agVal; }
              internal set
              {
                  agVal = value;
              }
            }

            private byte agchFlag;
            public byte AGCH_FLAG
            {
              get { return agchFlag; }
              internal set { agchFlag = value; } 
            }

            private byte macdPresent;
            public byte MacdPresent
            {
                get { return macdPresent; }
                internal set
                {
                    macdPresent = value;
                }
            }

            private byte srvPldFmt;
            public byte SRV_PLD_FMT
            {
              get { return srvPldFmt; }
              internal set 
              {
                srvPldFmt = value;
              } 
            }

            private byte retransCnt;
            public byte RETRANS_CNT
            {
              get { return retransCnt; }
              internal set
              {
                  retransCnt = value;
              } 
            }

            private byte nsRgch;
            public byte NS_RGCH
            {
              get { return nsRgch; }
              internal set 
              { 
                nsRgch = value;
              } 
            }

            private byte sgIdx;
            public byte SG_IDX
            {
              get { return sgIdx; }
              internal set 
              { 
                sgIdx = value;
              } 
            }

            private byte si;
            public byte SI
            {
              get { return si; }
              internal set { si = value; } 
            }

            private byte lupr;
            public byte LUPR
            {
              get { return lupr; }
              internal set { lupr = value; } 
            }

            private byte etfci;
            public byte ETFCI
            {
              get { return etfci; }
              internal set { etfci = value; } 
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CM_OLAP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                H_BIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                cursor.Move(1);

                DTX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                COMB_RGCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                COMB_HICH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                HICH_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                HICH_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                
                HICH_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                HICH_0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                RGCH_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                RGCH_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                RGCH_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                RGCH_0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                P_OR_S = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                AG_SCOPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                AG_VAL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                if (AG_VAL > 31)
                {
                    context.AddRangeFaultWarning("AG_VAL", AG_VAL, "Range: 0 ... 19", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                AGCH_FLAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                MacdPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                SRV_PLD_FMT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                RETRANS_CNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                NS_RGCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                SG_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                LUPR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                cursor.Move(1);

                ETFCI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DchCellInfoElement
        {
            private byte tpcIndex;
            public byte TPC_INDEX
            {
                get { return tpcIndex; }
                internal set 
                { 
                    tpcIndex = value;
                } 
            }

            private ushort psc;
            public ushort PSC
            {
              get { return psc; }
              internal set 
              { 
                psc = value;
              } 
            }

            private byte rlsIdEdch;
            public byte RLS_ID_EDCH
            {
                get { return rlsIdEdch; }
                internal set
                {
                    rlsIdEdch = value;
                } 
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint value1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] byte2 = new byte[2];

                byte2[0] = (byte)((value1 >> 8) & 0xFF);
                byte2[1] = (byte)(value1 & 0xFF);

                Cursor byte2Cursor = new NORRIRA.DataModel.Cursor<byte>(16, true);
                byte2Cursor.Move(1);

                TPC_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(byte2, byte2Cursor, 3);
                if (TPC_INDEX > 7)
                {
                    context.AddRangeFaultWarning("TPC_INDEX", TPC_INDEX, "Range: 0 ... 7", cursor.BitPosition - 3, cursor.BitPosition - 1);
                }

                PSC = (ushort)DataBitConverter.ToUInt32BigEndian(byte2, byte2Cursor, 9);
                if (PSC > 511)
                {
                    context.AddRangeFaultWarning("PSC", PSC, "Range: 0 ... 511", cursor.BitPosition - 9, cursor.BitPosition - 1);
                }

                RLS_ID_EDCH = (byte)DataBitConverter.ToUInt32BigEndian(byte2, byte2Cursor, 3);
            }
        }
    }
}
