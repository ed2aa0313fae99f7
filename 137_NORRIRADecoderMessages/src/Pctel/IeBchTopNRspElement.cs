using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeBchTopNRspElement
    {
        private ushort m_BCHTOPN_RSP_Element_Length;
        private short m_Io_x100;
        private uint? m_OptionalRequested_L3_Message_Type_Bit;
        private uint? m_OptionalDwelling_time;
        private ushort? m_OptionalEx_Flex_Requested_L3_Message_Type_Bit;
        private ushort? m_OptionalEx_Flex_Dwelling_time;

        public ushort BCHTOPN_RSP_Element_Length
        {
            get { return m_BCHTOPN_RSP_Element_Length; }
            internal set { m_BCHTOPN_RSP_Element_Length = value; }
        }

        public short Io_x100
        {
            get { return m_Io_x100; }
            internal set { m_Io_x100 = value; }
        }

        public uint? OptionalRequested_L3_Message_Type_Bit
        {
            get { return m_OptionalRequested_L3_Message_Type_Bit; }
            internal set { m_OptionalRequested_L3_Message_Type_Bit = value; }
        }

        public uint? OptionalDwelling_time
        {
            get { return m_OptionalDwelling_time; }
            internal set { m_OptionalDwelling_time = value; }
        }

        public ushort? OptionalEx_Flex_Requested_L3_Message_Type_Bit
        {
            get { return m_OptionalEx_Flex_Requested_L3_Message_Type_Bit; }
            internal set { m_OptionalEx_Flex_Requested_L3_Message_Type_Bit = value; }
        }

        public ushort? OptionalEx_Flex_Dwelling_time
        {
            get { return m_OptionalEx_Flex_Dwelling_time; }
            internal set { m_OptionalEx_Flex_Dwelling_time = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BCHTOPN_RSP_Element_Length = frame.Data.ToUInt16LittleEndian(cursor);
            cursor.Move(16);
            Io_x100 = frame.Data.ToInt16LittleEndian(cursor);
            if ((int)BCHTOPN_RSP_Element_Length == 12)
            {
                OptionalRequested_L3_Message_Type_Bit = new uint?(frame.Data.ToUInt32LittleEndian(cursor));
                OptionalDwelling_time = new uint?(frame.Data.ToUInt32LittleEndian(cursor));
            }
            else
            {
                OptionalEx_Flex_Requested_L3_Message_Type_Bit = new ushort?(frame.Data.ToUInt16LittleEndian(cursor));
                OptionalEx_Flex_Dwelling_time = new ushort?(frame.Data.ToUInt16LittleEndian(cursor));
            }
        }
    }
}
