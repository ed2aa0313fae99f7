using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel
    {
        public byte subChannelNumber
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte subChannelNumber)
        {
            this.subChannelNumber = subChannelNumber;
        }
    }
}
