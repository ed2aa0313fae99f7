using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /*    Choice structure:
    
    InitialUE_Identity ::= CHOICE {
        s_TMSI 0,
        randomValue 1
    }*/

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInitialUE_Identity
    {
        private byte choice;
        private IeS_TMSI s_TMSI;
        private System.Nullable<UInt64> randomValue;

        public byte _choice_2
        {
            get
            {
                return choice;
            }

            internal set
            {
                choice = value;
            }
        }

        public IeS_TMSI Optionals_TMSI
        {
            get
            {
                return s_TMSI;
            }

            internal set
            {
                s_TMSI = value;
            }
        }

        public System.Nullable<UInt64> OptionalRandomValue
        {
            get
            {
                return randomValue;
            }

            internal set
            {
                randomValue = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IeS_TMSI localOptionals_TMSI = new IeS_TMSI();
                    localOptionals_TMSI.Decode(frame, cursor, context);
                    Optionals_TMSI = localOptionals_TMSI;
                    return;
                case 1:
                    OptionalRandomValue = new System.Nullable<UInt64>(NORRIRA.DataModel.DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 40));
                    return;
                default:
                    return;
            }
        }
    }
}
