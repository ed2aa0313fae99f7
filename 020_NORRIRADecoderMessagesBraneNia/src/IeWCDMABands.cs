using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeWCDMABands
    {
        private byte band_backingfield;
        public byte band
        {
            get
            {
                return band_backingfield;
            }
            internal set
            {
                band_backingfield = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
