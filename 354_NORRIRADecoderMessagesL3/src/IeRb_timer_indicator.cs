namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRb_timer_indicator
    {
        public byte t314_expired { get; internal set;}

        public byte t315_expired { get; internal set;}


        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.t314_expired = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.t315_expired = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

        }
    }
}
