using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_HICH_Information_LCR
    {
        public byte ei { get; internal set; }

        public IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }

        public HS_ChannelisationCode_LCR channelisation_Code { get; internal set; }

        public byte _choice_2 { get; internal set; }

        public IeE_HICH_Information_LCR.TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }

        public byte? OptionalueSpecificMidamble { get; internal set; }

        public byte midambleConfiguration { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ei = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            IeTimeslotNumber_LCR_r4 timeslot = new IeTimeslotNumber_LCR_r4();
            timeslot.Decode(frame, cursor, context);
            this.timeslotNumber = timeslot;
            this.channelisation_Code = (HS_ChannelisationCode_LCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                    IeE_HICH_Information_LCR.TagdefaultMidamble defaultMidamble = new IeE_HICH_Information_LCR.TagdefaultMidamble();
                    defaultMidamble.Decode(frame, cursor, context);
                    this.OptionaldefaultMidamble = defaultMidamble;
                    break;
                case 1:
                    this.OptionalueSpecificMidamble = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                    break;
            }
            this.midambleConfiguration = (byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1UL);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdefaultMidamble
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
