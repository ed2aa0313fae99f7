#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

#endregion


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTdscdmaL1HsdpaOuterLoopCQIContentsVersion1
    {
        private UInt16 m_globalSystemFrameNo;
        public UInt16 GlobalSystemFrameNo
        {
            get { return m_globalSystemFrameNo; }
            internal set { m_globalSystemFrameNo = value; }
        }
        private byte m_SeRestFlag;
        public byte SeRestFlag
        {
            get { return m_SeRestFlag; }
            internal set { m_SeRestFlag = value; }
        }
        private UInt16 m_BlerCalc;
        public UInt16 BlerCalc
        {
            get { return m_BlerCalc; }
            internal set { m_BlerCalc = value; }
        }
        private UInt16 m_SirAdjValue;
        public UInt16 SirAdjValue
        {
            get { return m_SirAdjValue; }
            internal set { m_SirAdjValue = value; }
        }


        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "The parameters are checked in the base class.")]
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Convert.ToDouble(System.String)", Justification = "The exceptions are handled by the base class.")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            GlobalSystemFrameNo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (GlobalSystemFrameNo > 8192)
            {
                context.AddRangeFaultWarning("Illegal GlobalSystemFrameNo [{0}] detected.", GlobalSystemFrameNo, "bits 23 to 8", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            cursor.Move(8);
            UInt32 tempData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            Byte[] data = new Byte[2];
            Cursor localCursor = new ReverseCursor(16, true);
            data[0] = (Byte)((tempData >> 8) & 0xFF);
            data[1] = (Byte)(tempData & 0xFF);
            SeRestFlag = (Byte)DataBitConverter.ToUInt32BigEndian(data, localCursor, 1);
            BlerCalc = (UInt16)DataBitConverter.ToUInt32BigEndian(data, localCursor, 15);
            SirAdjValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
