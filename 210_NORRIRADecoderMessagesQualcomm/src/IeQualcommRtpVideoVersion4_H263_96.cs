using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRtpVideoVersion4_H263_96
    {
        byte m_Marker;

        public byte Marker
        {
            get { return m_Marker; }
            internal set { m_Marker = value; }
        }
        byte m_FFlag;

        public byte FFlag
        {
            get { return m_FFlag; }
            internal set { m_FFlag = value; }
        }
        byte m_PFlag;

        public byte PFlag
        {
            get { return m_PFlag; }
            internal set { m_PFlag = value; }
        }
        byte m_SRCorQuant;

        public byte SRCorQuant
        {
            get { return m_SRCorQuant; }
            internal set { m_SRCorQuant = value; }
        }
        H263PictureCodingType m_L;

        public H263PictureCodingType L
        {
            get { return m_L; }
            internal set { m_L = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Marker = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            FFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            PFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            SRCorQuant = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            int n = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            L = (H263PictureCodingType)n;
           
        }

    }
    public enum H263PictureCodingType
    {
        INTRA = 0,
        INTER = 1
    }
}
