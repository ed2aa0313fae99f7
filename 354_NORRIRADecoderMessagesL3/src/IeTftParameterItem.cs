using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTftParameterItem
    {
        public byte ParameterId { get; internal set; }
        public byte Length { get; internal set; }
        public IeHexString_8bit Optionalcontents { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ParameterId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Length > 0)
            {
                IeHexString_8bit Optionalcontents_temporary = new IeHexString_8bit();
                Optionalcontents_temporary.Decode(frame, cursor, context, (int)Length);
                Optionalcontents = Optionalcontents_temporary;
            }
        }
    }
}
