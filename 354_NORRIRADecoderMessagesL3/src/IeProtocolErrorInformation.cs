using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    //--- Generated Lines ---
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeProtocolErrorInformation
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2Types { public const byte type1 = 0, spare = 1; }
        public byte _choice_2{ get; internal set; }
        public ProtocolErrorCause? Optionaltype1protocolErrorCause{ get; internal set; }
        public Tagspare Optionalspare{ get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    var valuetype1protocolErrorCause = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    Optionaltype1protocolErrorCause = (ProtocolErrorCause)valuetype1protocolErrorCause;
                    break;
                case 1:
                    var newIespare = new Tagspare();
                    newIespare.Decode(frame, cursor, context);
                    Optionalspare = newIespare;
                    break;
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
