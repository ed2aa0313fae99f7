/*
 * Decodes one 4-bit field as 3 spare bits followed by a single cr bit. Both are read from the
 * cursor in that order, so cr is always the fourth bit and holds 0 or 1.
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
    public class IeCipherResponse
    {
        public Byte spare { get; internal set; }
        public Byte cr { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
						this.spare = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
		this.cr = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
}
}
