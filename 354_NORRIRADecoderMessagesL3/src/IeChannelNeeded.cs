namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    /// <summary>Table 10.5.2.5 Channel Needed</summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeChannelNeeded
    {
        /// <summary>Channel Needed: CHANNEL_2</summary>
        public byte Channel2
        {
            get;
            internal set;
        }

        /// <summary>Channel Needed: CHANNEL_1</summary>
        public byte Channel1
        {
            get;
            internal set;
        }

        /// <summary>To decode tag IeChannelNeeded</summary>
        /// <param name="frame">value</param>
        /// <param name="cursor">value</param>
        /// <param name="context">value</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Channel2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.Channel1 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
        }
    }
}
