namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeGroupChannelDescription2_ChannelTypeAndTdmaOffset
    {
        ///<remarks/>
        public byte chTypeAndOffset {get; internal set;}

        ///<remarks/>
        public byte chType {get; internal set;}

        ///<remarks/>
        public IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel Optionalsc {get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            chTypeAndOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            chType = chTypeAndOffset;
            if(chTypeAndOffset == 0b00001)
            {
                chType = 1;
            }
            else if(chTypeAndOffset >> 1 == 0b001)
            {
                this.chType = 2;
                var element = new IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel();
                element.Decode(frame, cursor, context, (byte)(chTypeAndOffset & 0b1));
                this.Optionalsc = element;
            }
            else if(chTypeAndOffset == 16)
            {
                this.chType = 16;
            }
            else if(chTypeAndOffset >> 2 == 0b001)
            {
                this.chType = 4;
                var element = new IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel();
                element.Decode(frame, cursor, context, (byte)(chTypeAndOffset & 0b11));
                this.Optionalsc = element;
            }
            else if(chTypeAndOffset >> 3 == 0b001)
            {
                this.chType = 8;
                var element = new IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel();
                element.Decode(frame, cursor, context, (byte)(chTypeAndOffset & 0b111));
                this.Optionalsc = element;
            }
        }
    }
}
