using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SICH_Configuration_TDD128
    {
        public IeTimeslotNumber_LCR_r4 timeslotNumber
        {
            get;
            internal set;
        }

        public HS_ChannelisationCode_LCR channelisationCode
        {
            get;
            internal set;
        }
        public byte _choice_2
        {
            get;
            internal set;
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdefaultMidamble
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        public TagdefaultMidamble OptionaldefaultMidamble
        {
            get;
            internal set;
        }
        public IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift
        {
            get;
            internal set;
        }
        public byte midambleConfiguration
        {
            get;
            internal set;
        }
        public sbyte nack_ack_power_offset
        {
            get;
            internal set;
        }
        public sbyte power_level_HSSICH
        {
            get;
            internal set;
        }
        public byte tpc_step_size
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            timeslotNumber = new IeTimeslotNumber_LCR_r4();
            timeslotNumber.Decode(frame, cursor, context);
            channelisationCode = (HS_ChannelisationCode_LCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            case 0:
                {
                    OptionaldefaultMidamble = new TagdefaultMidamble();
                    OptionaldefaultMidamble.Decode(frame, cursor, context);
                    break;
                }
            case 1:
                {
                    OptionalueSpecificMidamblemidambleShift = new IeMidambleShiftLong();
                    OptionalueSpecificMidamblemidambleShift.Decode(frame, cursor, context);
                    break;
                }
            }
            midambleConfiguration = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1); // '000'B
            nack_ack_power_offset = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 7L); // '0000'B
            power_level_HSSICH = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 120L); // '000000'B
            tpc_step_size = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
