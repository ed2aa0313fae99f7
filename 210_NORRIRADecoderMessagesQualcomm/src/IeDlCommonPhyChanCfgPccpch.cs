using System;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlCommonPhyChanCfgPccpch
    {
        byte cctrchID;

        ushort uarfcn;

        byte cpichTstd;

        PccpchDetetionType pccpchDetetoinType;

        tstdInd tstd;

        public byte CctrchID
        {
            get
            {
                return cctrchID;
            }
            internal set
            {
                cctrchID = value;
            }
        }

        public ushort Uarfcn
        {
            get
            {
                return uarfcn;
            }
            internal set
            {
                uarfcn = value;
            }
        }

        public byte Cpi
        {
            get
            {
                return cpichTstd;
            }
            internal set
            {
                cpichTstd = value;
            }
        }

        public PccpchDetetionType PccpchDetetionType
        {
            get
            {
                return pccpchDetetoinType;
            }
            internal set
            {
                pccpchDetetoinType = value;
            }
        }

        public tstdInd tstdInd
        {
            get
            {
                return tstd;
            }
            internal set
            {
                tstd = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(16);
            byte[] temp = new byte[4];
            UInt32 val = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            {
                Cursor reverseCursor = new ReverseCursor(32, true);
                temp[0] = (byte)((val >> 24) & 0xff);
                temp[1] = (byte)((val >> 16) & 0xff);
                temp[2] = (byte)((val >> 8) & 0xff);
                temp[3] = (byte)((val & 0xff));
                this.CctrchID = (byte)DataBitConverter.ToUInt32BigEndian(temp, reverseCursor, 4);
                this.Uarfcn = DataBitConverter.ToUInt16BigEndian(temp, reverseCursor);
                this.Cpi = DataBitConverter.ToByteBigEndian(temp, reverseCursor);
                if ((Cpi & 0x80) != 0)
                {
                    context.AddRangeFaultWarning("CPI bit-28 valid-field", (Object)Cpi, "Bit-28, value should be 0.", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                reverseCursor.Move(4);
            }
            this.PccpchDetetionType = (PccpchDetetionType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.tstdInd = (tstdInd)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
