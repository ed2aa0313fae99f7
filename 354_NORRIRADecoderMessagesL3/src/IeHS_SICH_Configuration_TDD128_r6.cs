using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SICH_Configuration_TDD128_r6
    {
        public IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }
        public HS_ChannelisationCode_LCR channelisationCode { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IeHS_SICH_Configuration_TDD128_r6.TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }
        public IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift { get; internal set; }
        public byte midambleConfiguration { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var obj2 = new IeTimeslotNumber_LCR_r4();
                obj2.Decode(frame, cursor, context);
                timeslotNumber = obj2;
            }
            {
                var value3 = (HS_ChannelisationCode_LCR)Convert.ToInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                channelisationCode = value3;
            }
            _choice_2 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                case 0:
                    {
                        var obj4 = new IeHS_SICH_Configuration_TDD128_r6.TagdefaultMidamble();
                        obj4.Decode(frame, cursor, context);
                        OptionaldefaultMidamble = obj4;
                    }
                    break;
                case 1:
                    {
                        var obj5 = new IeMidambleShiftLong();
                        obj5.Decode(frame, cursor, context);
                        OptionalueSpecificMidamblemidambleShift = obj5;
                    }
                    break;
            }
            {
                var value6 = (Byte)(Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
                midambleConfiguration = value6;
            }

        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdefaultMidamble
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

            }
        }
    }
}
