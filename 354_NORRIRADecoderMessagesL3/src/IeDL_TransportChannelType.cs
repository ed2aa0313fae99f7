using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_TransportChannelType
    {
        public byte _choice_2
        {
            get;
            internal set;
        }

        public IeTransportChannelIdentity Optionaldch
        {
            get;
            internal set;
        } // 00000000 (a_choice)

        public Tagfach Optionalfach
        {
            get;
            internal set;
        } // 00000001 (a_choice)

        public IeTransportChannelIdentity Optionaldsch
        {
            get;
            internal set;
        } // 00000002 (a_choice)

        public IeTransportChannelIdentityDCHandDSCH Optionaldch_and_dsch
        {
            get;
            internal set;
        } // 00000003 (a_choice)

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            _choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            switch (_choice_2)
            {
                case 0:
                    IeTransportChannelIdentity tmpdch = new IeTransportChannelIdentity();
                    tmpdch.Decode(frame, cursor, context);
                    Optionaldch = tmpdch;
                    break;
                case 1:
                    Tagfach tmpfach = new Tagfach();
                    tmpfach.Decode(frame, cursor, context);
                    Optionalfach = tmpfach;
                    break;
                case 2:
                    IeTransportChannelIdentity tmpdsch = new IeTransportChannelIdentity();
                    tmpdsch.Decode(frame, cursor, context);
                    Optionaldsch = tmpdsch;
                    break;
                case 3:
                    IeTransportChannelIdentityDCHandDSCH tmpdch_and_dsch = new IeTransportChannelIdentityDCHandDSCH();
                    tmpdch_and_dsch.Decode(frame, cursor, context);
                    Optionaldch_and_dsch = tmpdch_and_dsch;
                    break;
                default:
                    break;
            }
        }

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfach
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
