/*
 * Decodes a single timing-advance value from a width-6 read at the shared cursor and stores it
 * narrowed to a byte.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUL_TimingAdvance
    {
        public byte UL_TimingAdvance { get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.UL_TimingAdvance = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }
}
