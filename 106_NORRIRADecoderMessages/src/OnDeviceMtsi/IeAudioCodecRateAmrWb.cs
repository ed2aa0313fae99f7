using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAudioCodecRateAmrWb
    {
        private ushort m_AudioCodecRateAmrWb;

        public ushort AudioCodecRateAmrWb { get { return m_AudioCodecRateAmrWb; } internal set { m_AudioCodecRateAmrWb = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AudioCodecRateAmrWb = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
