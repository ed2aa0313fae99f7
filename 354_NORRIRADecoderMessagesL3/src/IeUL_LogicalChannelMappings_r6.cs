using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_LogicalChannelMappings_r6
    {
        public byte _choice_2 { get; internal set; }
        public IeUL_LogicalChannelMapping_r6 OptionaloneLogicalChannel { get; internal set; }
        public IeUL_LogicalChannelMappingList_r6 OptionaltwoLogicalChannels { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                case 0:
                    {
                        var obj1 = new IeUL_LogicalChannelMapping_r6();
                        obj1.Decode(frame, cursor, context);
                        OptionaloneLogicalChannel = obj1;
                    }
                    break;
                case 1:
                    {
                        var obj2 = new IeUL_LogicalChannelMappingList_r6();
                        obj2.Decode(frame, cursor, context);
                        OptionaltwoLogicalChannels = obj2;
                    }
                    break;
            }

        }
    }
}
