using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_TrCH_Identity
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
        public const byte dch = 0, rachorcpch = 1, usch = 2;
        public byte _choice_2 { get; internal set; }
        public IeTransportChannelIdentity Optionaldch { get; internal set; }
        public IeUL_TrCH_Identity.Tagrachorcpch Optionalrachorcpch { get; internal set; }
        public IeTransportChannelIdentity Optionalusch { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            switch (_choice_2)
            {
                case 0:
                    {
                        var obj1 = new IeTransportChannelIdentity();
                        obj1.Decode(frame, cursor, context);
                        Optionaldch = obj1;
                    }
                    break;
                case 1:
                    {
                        var obj2 = new IeUL_TrCH_Identity.Tagrachorcpch();
                        obj2.Decode(frame, cursor, context);
                        Optionalrachorcpch = obj2;
                    }
                    break;
                case 2:
                    {
                        var obj3 = new IeTransportChannelIdentity();
                        obj3.Decode(frame, cursor, context);
                        Optionalusch = obj3;
                    }
                    break;
            }

        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrachorcpch
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

            }
        }
    }
}
