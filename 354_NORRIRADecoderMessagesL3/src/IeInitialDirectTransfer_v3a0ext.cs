using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    // InitialDirectTransfer-v3a0ext Information Element 

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class IeInitialDirectTransfer_v3a0ext
    {

        // Field to store the 'bitmap of optional fields' value.
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }

        // Field to store the 'optional field: start-Value' value.
        // presence bit: 0
        public IeSTART_Value Optionalstart_Value { get;  internal set; }


        // Structure decoding method.
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSTART_Value Optionalstart_Value_temp = new IeSTART_Value();
                Optionalstart_Value_temp.Decode(frame, cursor, context);
                this.Optionalstart_Value = Optionalstart_Value_temp;
            }

        }
    }
}
