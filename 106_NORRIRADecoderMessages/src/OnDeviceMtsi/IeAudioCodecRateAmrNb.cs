using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAudioCodecRateAmrNb
    {
        private ushort m_AudioCodecRateAmrNb;
        
        public ushort AudioCodecRateAmrNb { get { return m_AudioCodecRateAmrNb; } internal set { m_AudioCodecRateAmrNb = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AudioCodecRateAmrNb = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
