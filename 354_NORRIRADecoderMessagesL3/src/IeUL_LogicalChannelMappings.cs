using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_LogicalChannelMappings
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
        public const byte oneLogicalChannel = 0, twoLogicalChannels = 1;
        public byte _choice_2 { get; internal set; }
        public IeUL_LogicalChannelMapping OptionaloneLogicalChannel { get; internal set; }
        public IeUL_LogicalChannelMappingList OptionaltwoLogicalChannels { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                case 0:
                    {
                        var obj1 = new IeUL_LogicalChannelMapping();
                        obj1.Decode(frame, cursor, context);
                        OptionaloneLogicalChannel = obj1;
                    }
                    break;
                case 1:
                    {
                        var obj2 = new IeUL_LogicalChannelMappingList();
                        obj2.Decode(frame, cursor, context);
                        OptionaltwoLogicalChannels = obj2;
                    }
                    break;
            }

        }
    }
}
