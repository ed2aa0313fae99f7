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
    public class IeDownlinkAdditionalTimeslots
    {
        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagnewParameters
        {
            public IeIndividualTimeslotInfo individualTimeslotInfo
            {
                get;
                internal set;
            }

            public IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShort
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeIndividualTimeslotInfo individualTimeslotInfoTmp = new IeIndividualTimeslotInfo();
                individualTimeslotInfoTmp.Decode(frame, cursor, context);
                individualTimeslotInfo = individualTimeslotInfoTmp;
                IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShortTmp = new IeDL_TS_ChannelisationCodesShort();
                dl_TS_ChannelisationCodesShortTmp.Decode(frame, cursor, context);
                dl_TS_ChannelisationCodesShort = dl_TS_ChannelisationCodesShortTmp;
            }
        }

        public byte _choice_2
        {
            get;
            internal set;
        }

        public IeTimeslotNumber OptionalsameAsLasttimeslotNumber
        {
            get;
            internal set;
        }

        public TagnewParameters OptionalnewParameters
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 1);
            switch(_choice_2)
            {
                case 0:
                {
                    IeTimeslotNumber OptionalsameAsLasttimeslotNumberTmp = new IeTimeslotNumber();
                    OptionalsameAsLasttimeslotNumberTmp.Decode(frame, cursor, context); 
                    OptionalsameAsLasttimeslotNumber = OptionalsameAsLasttimeslotNumberTmp;
                }
                    break;
                case 1:
                {
                    TagnewParameters OptionalnewParametersTmp = new TagnewParameters();
                    OptionalnewParametersTmp.Decode(frame, cursor, context); 
                    OptionalnewParameters = OptionalnewParametersTmp;
                }
                    break;
                default:
                    break;
            }
        }
    }
}
