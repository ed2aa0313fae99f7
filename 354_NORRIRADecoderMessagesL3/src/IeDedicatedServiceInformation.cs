/*
 * Decodes one octet split into 7 spare bits followed by a single sis bit. The spare bits are read
 * first so that the cursor reaches sis, which holds 0 or 1.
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
    public class IeDedicatedServiceInformation
    {
        public Byte spare { get; internal set; }
        public Byte sis { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
						this.spare = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
		this.sis = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
}
}
