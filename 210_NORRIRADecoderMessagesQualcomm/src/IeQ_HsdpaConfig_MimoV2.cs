using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_HsdpaConfig_MimoV2
    {
        byte m_mimoPilotChanCode;
        byte m_mimoSCpichEnabled;
        byte m_mimoNDivMCqi;

        public byte MimoPilotChanCode
        {
            get { return m_mimoPilotChanCode; }
            internal set { m_mimoPilotChanCode = value; }
        }

        public byte MimoSCpichEnabled
        {
            get { return m_mimoSCpichEnabled; }
            internal set { m_mimoSCpichEnabled = value; }
        }

        public byte MimoNDivMCqi
        {
            get { return m_mimoNDivMCqi; }
            internal set { m_mimoNDivMCqi = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNumber)
        {
            uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] array = new byte[2];
            Cursor cursor2 = new Cursor<byte>(16, true);
            array[0] = (byte)((num >> 8) & 255);
            array[1] = (byte)(num & 255);
            cursor2.Move(3);
            MimoPilotChanCode = DataBitConverter.ToByteBigEndian(array, cursor2);
            MimoSCpichEnabled = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 1);
            MimoNDivMCqi = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 4);
        }
    }

}
