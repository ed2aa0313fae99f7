using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSpeechCodecItem
    {
        byte m_CodecListLen;

        public byte CodecListLen
        {
            get { return m_CodecListLen; }
            internal set { m_CodecListLen = value; }
        }
        ReadOnlyCollection<byte> m_Optionalcodec;

        public ReadOnlyCollection<byte> Optionalcodec
        {
            get { return m_Optionalcodec; }
            internal set { m_Optionalcodec = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CodecListLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (CodecListLen > 0)
            {
                List<byte> Optionalcodec = new List<byte>(CodecListLen <= 256 ? CodecListLen : 256);
                for (int i = 0; i < 256 && i < CodecListLen; i++)
                {
                    Optionalcodec.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.Optionalcodec = new ReadOnlyCollection<byte>(Optionalcodec);
            }
        }

    }
}
