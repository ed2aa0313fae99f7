namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRrPacketUplinkAssignment
    {
        ///<remarks/>
        public byte Length {get; internal set;}

        ///<remarks/>
        public IeRrPacketUplinkAssignment_ValuePart valuePart {get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                var element = new IeRrPacketUplinkAssignment_ValuePart();
                element.Decode(frame, cursor, context);
                this.valuePart = element;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
