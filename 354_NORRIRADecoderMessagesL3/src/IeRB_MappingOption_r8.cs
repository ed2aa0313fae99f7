using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_MappingOption_r8
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUL_LogicalChannelMappings_r8 Optionalul_LogicalChannelMappings { get; internal set; }
        public IeDL_LogicalChannelMappingList_r7 Optionaldl_LogicalChannelMappingList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var obj2 = new IeAsn1OptionalBitmap();
                obj2.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlags = obj2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var obj3 = new IeUL_LogicalChannelMappings_r8();
                obj3.Decode(frame, cursor, context);
                Optionalul_LogicalChannelMappings = obj3;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var obj4 = new IeDL_LogicalChannelMappingList_r7();
                obj4.Decode(frame, cursor, context);
                Optionaldl_LogicalChannelMappingList = obj4;
            }
        }
    }
}
