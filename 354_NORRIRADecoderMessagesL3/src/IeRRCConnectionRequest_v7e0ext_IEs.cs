using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRRCConnectionRequest_v7e0ext_IEs 
    
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDummyIE OptionalsupportForCSVoiceoverHSPA { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            {
                var ie = new IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = ie;
            }


            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ie = new IeDummyIE();
                ie.Decode(frame, cursor, context);
                this.OptionalsupportForCSVoiceoverHSPA = ie;
            }

        }

        
    }
}
