/*
 * Decodes one signed byte from the frame at the cursor into value, whose internal setter leaves
 * Decode as the only public way to fill it.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeC32
    {
        public sbyte value
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            value = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
}
