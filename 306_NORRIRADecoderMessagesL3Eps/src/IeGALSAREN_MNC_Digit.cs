using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    //This GALSAREN_MNC_Digit IE includes a single GALSAREN or MNC digit value that is encoded as per 3GPP TS 36.413 [15] subclause 9.2.3.
    //--ASN1START
    //GALSAREN-MNC-Digit ::= INTEGER (0..9)
    //--ASN1STOP
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGALSAREN_MNC_Digit
    {
        byte galsaRen_MNC_Digit;

        public byte GALSAREN_MNC_Digit
        {
            get
            {
                return galsaRen_MNC_Digit;
            }
            internal set
            {
                galsaRen_MNC_Digit = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.GALSAREN_MNC_Digit = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
        }
    }
}
