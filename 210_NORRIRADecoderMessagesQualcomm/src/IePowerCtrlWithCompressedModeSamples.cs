using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePowerCtrlWithCompressedModeSamples

    {
        private ushort fieldA;
        private ushort fieldB;
        private ushort fieldC;
        private uint fieldD;
        private ushort reserved;
        private byte slotFmt;
        private byte dlTpcHistBit16;
        private byte dlTpcHistBit15;
        private byte dlTpcHistBit14;
        private byte dlTpcHistBit13;
        private byte dlTpcHistBit12;
        private byte dlTpcHistBit11;
        private byte dlTpcHistBit10;
        private byte dlTpcHistBit09;
        private byte dlTpcHistBit08;
        private byte dlTpcHistBit07;
        private byte dlTpcHistBit06;
        private byte dlTpcHistBit05;
        private byte dlTpcHistBit04;
        private byte dlTpcHistBit03;
        private byte dlTpcHistBit02;
        private byte dlTpcHistBit01;
        private short txAgcAccu;
        private byte ulTpcHistBit16;
        private byte ulTpcHistBit15;
        private byte ulTpcHistBit14;
        private byte ulTpcHistBit13;
        private byte ulTpcHistBit12;
        private byte ulTpcHistBit11;
        private byte ulTpcHistBit10;
        private byte ulTpcHistBit09;
        private byte ulTpcHistBit08;
        private byte ulTpcHistBit07;
        private byte ulTpcHistBit06;
        private byte ulTpcHistBit05;
        private byte ulTpcHistBit04;
        private byte ulTpcHistBit03;
        private byte ulTpcHistBit02;
        private byte ulTpcHistBit01;
        private short reserved2;
        private byte tpcDecisionValidBit16;
        private byte tpcDecisionValidBit15;
        private byte tpcDecisionValidBit14;
        private byte tpcDecisionValidBit13;
        private byte tpcDecisionValidBit12;
        private byte tpcDecisionValidBit11;
        private byte tpcDecisionValidBit10;
        private byte tpcDecisionValidBit09;
        private byte tpcDecisionValidBit08;
        private byte tpcDecisionValidBit07;
        private byte tpcDecisionValidBit06;
        private byte tpcDecisionValidBit05;
        private byte tpcDecisionValidBit04;
        private byte tpcDecisionValidBit03;
        private byte tpcDecisionValidBit02;
        private byte tpcDecisionValidBit01;
        public ushort FieldA
        {
            get { return this.fieldA; }
            internal set
            {
                this.fieldA = value;
            }
        }
        public ushort FieldB
        {
            get
            {
                return this.fieldB;
            }
            internal set
            {
                this.fieldB = value;
            }
        }
        public ushort FieldC
        {
            get
            {
                return this.fieldC;
            }
            internal set
            {
                this.fieldC = value;
            }
        }
        public uint FieldD
        {
            get
            {
                return this.fieldD;
            }
            internal set
            {
                this.fieldD = value;
            }
        }
        public ushort Reserved
        {
            get
            {
                return this.reserved;
            }
            internal set
            {
                this.reserved = value;
            }
        }
        public byte SlotFmt
        {
            get
            {
                return this.slotFmt;
            }
            internal set
            {
                this.slotFmt = value;
            }
        }
        public byte DlTpcHist_bit16
        {
            get
            {
                return this.dlTpcHistBit16;
            }
            internal set
            {
                this.dlTpcHistBit16 = value;
            }
        }
        public byte DlTpcHist_bit15
        {
            get
            {
                return this.dlTpcHistBit15;
            }
            internal set
            {
                this.dlTpcHistBit15 = value;
            }
        }
        public byte DlTpcHist_bit14
        {
            get
            {
                return this.dlTpcHistBit14;
            }
            internal set
            {
                this.dlTpcHistBit14 = value;
            }
        }
        public byte DlTpcHist_bit13
        {
            get
            {
                return this.dlTpcHistBit13;
            }
            internal set
            {
                this.dlTpcHistBit13 = value;
            }
        }
        public byte DlTpcHist_bit12
        {
            get
            {
                return this.dlTpcHistBit12;
            }
            internal set
            {
                this.dlTpcHistBit12 = value;
            }
        }
        public byte DlTpcHist_bit11
        {
            get
            {
                return this.dlTpcHistBit11;
            }
            internal set
            {
                this.dlTpcHistBit11 = value;
            }
        }
        public byte DlTpcHist_bit10
        {
            get
            {
                return this.dlTpcHistBit10;
            }
            internal set
            {
                this.dlTpcHistBit10 = value;
            }
        }
        public byte DlTpcHist_bit09
        {
            get
            {
                return this.dlTpcHistBit09;
            }
            internal set
            {
                this.dlTpcHistBit09 = value;
            }
        }
        public byte DlTpcHist_bit08
        {
            get
            {
                return this.dlTpcHistBit08;
            }
            internal set
            {
                this.dlTpcHistBit08 = value;
            }
        }
        public byte DlTpcHist_bit07
        {
            get
            {
                return this.dlTpcHistBit07;
            }
            internal set
            {
                this.dlTpcHistBit07 = value;
            }
        }
        public byte DlTpcHist_bit06
        {
            get
            {
                return this.dlTpcHistBit06;
            }
            internal set
            {
                this.dlTpcHistBit06 = value;
            }
        }
        public byte DlTpcHist_bit05
        {
            get
            {
                return this.dlTpcHistBit05;
            }
            internal set
            {
                this.dlTpcHistBit05 = value;
            }
        }
        public byte DlTpcHist_bit04
        {
            get
            {
                return this.dlTpcHistBit04;
            }
            internal set
            {
                this.dlTpcHistBit04 = value;
            }
        }
        public byte DlTpcHist_bit03
        {
            get
            {
                return this.dlTpcHistBit03;
            }
            internal set
            {
                this.dlTpcHistBit03 = value;
            }
        }
        public byte DlTpcHist_bit02
        {
            get
            {
                return this.dlTpcHistBit02;
            }
            internal set
            {
                this.dlTpcHistBit02 = value;
            }
        }
        public byte DlTpcHist_bit01
        {
            get
            {
                return this.dlTpcHistBit01;
            }
            internal set
            {
                this.dlTpcHistBit01 = value;
            }
        }
        public Int16 TxAgcAccu
        {
            get
            {
                return this.txAgcAccu;
            }
            internal set
            {
                this.txAgcAccu = value;
            }
        }
        public byte UlTpcHist_bit16
        {
            get
            {
                return this.ulTpcHistBit16;
            }
            internal set
            {
                this.ulTpcHistBit16 = value;
            }
        }
        public byte UlTpcHist_bit15
        {
            get
            {
                return this.ulTpcHistBit15;
            }
            internal set
            {
                this.ulTpcHistBit15 = value;
            }
        }
        public byte UlTpcHist_bit14
        {
            get
            {
                return this.ulTpcHistBit14;
            }
            internal set
            {
                this.ulTpcHistBit14 = value;
            }
        }
        public byte UlTpcHist_bit13
        {
            get
            {
                return this.ulTpcHistBit13;
            }
            internal set
            {
                this.ulTpcHistBit13 = value;
            }
        }
        public byte UlTpcHist_bit12
        {
            get
            {
                return this.ulTpcHistBit12;
            }
            internal set
            {
                this.ulTpcHistBit12 = value;
            }
        }
        public byte UlTpcHist_bit11
        {
            get
            {
                return this.ulTpcHistBit11;
            }
            internal set
            {
                this.ulTpcHistBit11 = value;
            }
        }
        public byte UlTpcHist_bit10
        {
            get
            {
                return this.ulTpcHistBit10;
            }
            internal set
            {
                this.ulTpcHistBit10 = value;
            }
        }
        public byte UlTpcHist_bit09
        {
            get
            {
                return this.ulTpcHistBit09;
            }
            internal set
            {
                this.ulTpcHistBit09 = value;
            }
        }
        public byte UlTpcHist_bit08
        {
            get
            {
                return this.ulTpcHistBit08;
            }
            internal set
            {
                this.ulTpcHistBit08 = value;
            }
        }
        public byte UlTpcHist_bit07
        {
            get
            {
                return this.ulTpcHistBit07;
            }
            internal set
            {
                this.ulTpcHistBit07 = value;
            }
        }
        public byte UlTpcHist_bit06
        {
            get
            {
                return this.ulTpcHistBit06;
            }
            internal set
            {
                this.ulTpcHistBit06 = value;
            }
        }
        public byte UlTpcHist_bit05
        {
            get
            {
                return this.ulTpcHistBit05;
            }
            internal set
            {
                this.ulTpcHistBit05 = value;
            }
        }
        public byte UlTpcHist_bit04
        {
            get
            {
                return this.ulTpcHistBit04;
            }
            internal set
            {
                this.ulTpcHistBit04 = value;
            }
        }
        public byte UlTpcHist_bit03
        {
            get
            {
                return this.ulTpcHistBit03;
            }
            internal set
            {
                this.ulTpcHistBit03 = value;
            }
        }
        public byte UlTpcHist_bit02
        {
            get
            {
                return this.ulTpcHistBit02;
            }
            internal set
            {
                this.ulTpcHistBit02 = value;
            }
        }
        public byte UlTpcHist_bit01
        {
            get
            {
                return this.ulTpcHistBit01;
            }
            internal set
            {
                this.ulTpcHistBit01 = value;
            }
        }
        public Int16 Reserved2
        {
            get
            {
                return this.reserved2;
            }
            internal set
            {
                this.reserved2 = value;
            }
        }
        public byte TpcDecisionValid_bit16
        {
            get
            {
                return this.tpcDecisionValidBit16;
            }
            internal set
            {
                this.tpcDecisionValidBit16 = value;
            }
        }
        public byte TpcDecisionValid_bit15
        {
            get
            {
                return this.tpcDecisionValidBit15;
            }
            internal set
            {
                this.tpcDecisionValidBit15 = value;
            }
        }
        public byte TpcDecisionValid_bit14
        {
            get
            {
                return this.tpcDecisionValidBit14;
            }
            internal set
            {
                this.tpcDecisionValidBit14 = value;
            }
        }
        public byte TpcDecisionValid_bit13
        {
            get
            {
                return this.tpcDecisionValidBit13;
            }
            internal set
            {
                this.tpcDecisionValidBit13 = value;
            }
        }
        public byte TpcDecisionValid_bit12
        {
            get
            {
                return this.tpcDecisionValidBit12;
            }
            internal set
            {
                this.tpcDecisionValidBit12 = value;
            }
        }
        public byte TpcDecisionValid_bit11
        {
            get
            {
                return this.tpcDecisionValidBit11;
            }
            internal set
            {
                this.tpcDecisionValidBit11 = value;
            }
        }
        public byte TpcDecisionValid_bit10
        {
            get
            {
                return this.tpcDecisionValidBit10;
            }
            internal set
            {
                this.tpcDecisionValidBit10 = value;
            }
        }
        public byte TpcDecisionValid_bit09
        {
            get
            {
                return this.tpcDecisionValidBit09;
            }
            internal set
            {
                this.tpcDecisionValidBit09 = value;
            }
        }
        public byte TpcDecisionValid_bit08
        {
            get
            {
                return this.tpcDecisionValidBit08;
            }
            internal set
            {
                this.tpcDecisionValidBit08 = value;
            }
        }
        public byte TpcDecisionValid_bit07
        {
            get
            {
                return this.tpcDecisionValidBit07;
            }
            internal set
            {
                this.tpcDecisionValidBit07 = value;
            }
        }
        public byte TpcDecisionValid_bit06
        {
            get
            {
                return this.tpcDecisionValidBit06;
            }
            internal set
            {
                this.tpcDecisionValidBit06 = value;
            }
        }
        public byte TpcDecisionValid_bit05
        {
            get
            {
                return this.tpcDecisionValidBit05;
            }
            internal set
            {
                this.tpcDecisionValidBit05 = value;
            }
        }
        public byte TpcDecisionValid_bit04
        {
            get
            {
                return this.tpcDecisionValidBit04;
            }
            internal set
            {
                this.tpcDecisionValidBit04 = value;
            }
        }
        public byte TpcDecisionValid_bit03
        {
            get
            {
                return this.tpcDecisionValidBit03;
            }
            internal set
            {
                this.tpcDecisionValidBit03 = value;
            }
        }
        public byte TpcDecisionValid_bit02
        {
            get
            {
                return this.tpcDecisionValidBit02;
            }
            internal set
            {
                this.tpcDecisionValidBit02 = value;
            }
        }
        public byte TpcDecisionValid_bit01
        {
            get
            {
                return this.tpcDecisionValidBit01;
            }
            internal set
            {
                this.tpcDecisionValidBit01 = value;
            }
        }
        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            FieldA = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FieldB = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FieldC = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FieldD = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Reserved = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SlotFmt = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            uint transsrc_2311 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] tempspc_8719_2 = new byte[2];
            NORRIRA.DataModel.Cursor Fspc_4840 = new NORRIRA.DataModel.Cursor<byte>(16, true);
            tempspc_8719_2[0] = (byte)((transsrc_2311 >> 8) & 0xFF);
            tempspc_8719_2[1] = (byte)((transsrc_2311) & 0xFF);
            DlTpcHist_bit16 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit15 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit14 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit13 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit12 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit11 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit10 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit09 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit08 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit07 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit06 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit05 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit04 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit03 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit02 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            DlTpcHist_bit01 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_8719_2, Fspc_4840, 1);
            uint transsrc_4965 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] tempspc_8832_2 = new byte[2];
            NORRIRA.DataModel.Cursor Fspc_7065 = new NORRIRA.DataModel.Cursor<byte>(16, true);
            tempspc_8832_2[0] = (byte)((transsrc_4965 >> 8) & 0xFF);
            tempspc_8832_2[1] = (byte)((transsrc_4965) & 0xFF);
            Fspc_7065.Move(3);
            TxAgcAccu = (Int16)NORRIRA.DataModel.DataBitConverter.ToInt32BigEndian(tempspc_8832_2, Fspc_7065, 13);

            uint transsrc_3349 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] tempspc_9363_2 = new byte[2];
            NORRIRA.DataModel.Cursor Fspc_5763 = new NORRIRA.DataModel.Cursor<byte>(16, true);
            tempspc_9363_2[0] = (byte)((transsrc_3349 >> 8) & 0xFF);
            tempspc_9363_2[1] = (byte)((transsrc_3349) & 0xFF);
            UlTpcHist_bit16 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit15 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit14 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit13 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit12 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit11 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit10 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit09 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit08 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit07 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit06 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit05 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit04 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit03 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit02 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            UlTpcHist_bit01 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_9363_2, Fspc_5763, 1);
            Reserved2 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            uint transsrc_6145 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] tempspc_7076_2 = new byte[2];
            NORRIRA.DataModel.Cursor Fspc_1881 = new NORRIRA.DataModel.Cursor<byte>(16, true);
            tempspc_7076_2[0] = (byte)((transsrc_6145 >> 8) & 0xFF);
            tempspc_7076_2[1] = (byte)((transsrc_6145) & 0xFF);
            TpcDecisionValid_bit16 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit15 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit14 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit13 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit12 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit11 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit10 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit09 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit08 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit07 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit06 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit05 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit04 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit03 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit02 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            TpcDecisionValid_bit01 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempspc_7076_2, Fspc_1881, 1);
            cursor.Move(96);
        }
    }
}
