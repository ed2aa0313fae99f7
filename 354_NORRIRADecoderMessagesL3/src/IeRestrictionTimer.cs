/*
 * Decodes one octet as a 4-bit valuePart followed by 4 spare bits. Because valuePart is read
 * first, it ranges from 0 to 15, and the spare nibble is consumed after it.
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
    public class IeRestrictionTimer
    {
        public Byte valuePart { get; internal set; }
        public Byte spare { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
						this.valuePart = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
		this.spare = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
}
}
}
