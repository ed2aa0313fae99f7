using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeVoiceCodec
    {
        private byte Codec_backingfield;
        public byte Codec
        {
            get
            {
                return Codec_backingfield;
            }
            internal set
            {
                Codec_backingfield = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Codec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
