/*
 * Decodes a single whole octet into value through ToByteBigEndian, so value covers the full range
 * 0 to 255.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSuspensionCause
    {
        public Byte value { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
						this.value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
}
}
}
