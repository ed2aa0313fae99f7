using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAudioCodecRateEvrcB
    {
        private ushort m_AudioCodecRateEvrcB;

        public ushort AudioCodecRateEvrcB { get { return m_AudioCodecRateEvrcB; } internal set { m_AudioCodecRateEvrcB = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AudioCodecRateEvrcB = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
