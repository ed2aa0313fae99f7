using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSetOfAmrCodecModes_SpeechVersion2
    {
        public Byte AmrCodecModes { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AmrCodecModes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
