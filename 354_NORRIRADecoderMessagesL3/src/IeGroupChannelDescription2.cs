namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGroupChannelDescription2
    {
        public byte Length
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2_ChannelTypeAndTdmaOffset chType
        {
            get;
            internal set;
        }

        public byte TN
        {
            get;
            internal set;
        }

        public byte TSC
        {
            get;
            internal set;
        }

        public byte spare
        {
            get;
            internal set;
        }

        public byte MAIO
        {
            get;
            internal set;
        }

        public byte HSN
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeFrequencyShortList2 frequencyShortList2
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2_ChannelTypeAndTdmaOffset iE_ChannelTypeAndTdmaOffset = new NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2_ChannelTypeAndTdmaOffset();
            iE_ChannelTypeAndTdmaOffset.Decode(frame, cursor, context);
            this.chType = iE_ChannelTypeAndTdmaOffset;
            this.TN = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.TSC = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.spare = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.MAIO = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.HSN = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            NORRIRA.Decoder.Messages.L3.IeFrequencyShortList2 iE_FrequencyShortList = new NORRIRA.Decoder.Messages.L3.IeFrequencyShortList2();
            iE_FrequencyShortList.Decode(frame, cursor, context);
            this.frequencyShortList2 = iE_FrequencyShortList;
        }
    }
}
