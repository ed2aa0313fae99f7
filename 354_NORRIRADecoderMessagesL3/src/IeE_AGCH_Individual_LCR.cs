using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeE_AGCH_Individual_LCR
    {
        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagdefaultMidamble
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagcommonMidamble
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        public IeTimeslotNumber_LCR_r4 timeslotNumber
        {
            get;
            internal set;
        }

        public HS_ChannelisationCode_LCR firstChannelisationCode
        {
            get;
            internal set;
        }

        public HS_ChannelisationCode_LCR secondChannelisationCode
        {
            get;
            internal set;
        }

        public byte _choice_2
        {
            get;
            internal set;
        }

        public TagdefaultMidamble OptionaldefaultMidamble
        {
            get;
            internal set;
        }

        public TagcommonMidamble OptionalcommonMidamble
        {
            get;
            internal set;
        }

        public byte? OptionalueSpecificMidamble
        {
            get;
            internal set;
        }

        public byte midambleConfiguration
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTimeslotNumber_LCR_r4 timeslotNumberTmp = new IeTimeslotNumber_LCR_r4();
            timeslotNumberTmp.Decode(frame, cursor, context);
            timeslotNumber = timeslotNumberTmp;
            HS_ChannelisationCode_LCR firstChannelisationCodeTmp;
            firstChannelisationCodeTmp = (HS_ChannelisationCode_LCR) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 4);
            firstChannelisationCode = firstChannelisationCodeTmp;
            HS_ChannelisationCode_LCR secondChannelisationCodeTmp;
            secondChannelisationCodeTmp = (HS_ChannelisationCode_LCR) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 4);
            secondChannelisationCode = secondChannelisationCodeTmp;
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 2);
            switch(_choice_2)
            {
                case 0:
                {
                    TagdefaultMidamble OptionaldefaultMidambleTmp = new TagdefaultMidamble();
                    OptionaldefaultMidambleTmp.Decode(frame, cursor, context); 
                    OptionaldefaultMidamble = OptionaldefaultMidambleTmp;
                }
                    break;
                case 1:
                {
                    TagcommonMidamble OptionalcommonMidambleTmp = new TagcommonMidamble();
                    OptionalcommonMidambleTmp.Decode(frame, cursor, context); 
                    OptionalcommonMidamble = OptionalcommonMidambleTmp;
                }
                    break;
                case 2:
                {
                    OptionalueSpecificMidamble = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 4);
                }
                    break;
                default:
                    break;
            }
            midambleConfiguration = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 3) + 1);
        }
    }
}
