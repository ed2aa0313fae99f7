using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents Group Channel Description Subchannel.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel
    {
        public byte subChannel { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte subChannel)
        {
            this.subChannel = subChannel;
        }
    }
}
