/*
 * Decodes a channel mode report by reading a length IE and then decoding the channel mode inside a
 * cursor bit limit of that many bytes, so the inner decoder cannot read past the declared length.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpChannelModeReportChannelModeType1
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 length = new IeTvpLength1_3();
            length.Decode(frame, cursor, context);
            this.IeiLength = length;
            // For a length of 1 the limit is 8 bits. The finally block pops the limit even if
            // decoding throws, which keeps every push paired with a pop.
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                IeChannelMode mode = new IeChannelMode();
                mode.Decode(frame, cursor, context);
                this.ChannelMode = mode;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        public IeTvpLength1_3 IeiLength { get; internal set; }

        public IeChannelMode ChannelMode { get; internal set; }
    }
}
