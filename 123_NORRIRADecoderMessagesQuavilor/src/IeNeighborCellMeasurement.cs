using System;

namespace NORRIRA.Decoder.Messages.Quavilor
{    
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighborCellMeasurement
    {
        ushort p_SrcCode;
        short p_CpichRscp;
        short p_CpichEcNo;
        ushort p_Pathloss;
        ushort p_Off;
        ushort p_Tm;

        public ushort SrcCode
        {
            get { return p_SrcCode; }

            internal set { p_SrcCode = value; }
        }

        public short CpichRscp
        {
            get { return p_CpichRscp; }

            internal set { p_CpichRscp = value; }
        }

        public short CpichEcNo
        {
            get { return p_CpichEcNo; }

            internal set { p_CpichEcNo = value; }
        }

        public ushort Pathloss
        {
            get { return p_Pathloss; }

            internal set { p_Pathloss = value; }
        }

        public ushort Off
        {
            get { return p_Off; }

            internal set { p_Off = value; }
        }

        public ushort Tm
        {
            get { return p_Tm; }

            internal set { p_Tm = value; }
        }

        public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            p_SrcCode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
            p_CpichRscp = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian (frame.Data, cursor);
            p_CpichEcNo = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian (frame.Data, cursor);
            p_Pathloss = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
            p_Off = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
            p_Tm = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
        }
    }
}
